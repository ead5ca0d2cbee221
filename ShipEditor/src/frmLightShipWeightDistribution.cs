/*
 * Keeps the global light-ship weight table (Program.gLgtWgt, length Program.gShip.iNoLgtWgt) and a
 * four-column spreadsheet in step. Cell edits are parsed back into the array by two handlers. The
 * toolbar's New, Add, Insert and Delete actions rebuild the array and then call frmLgtWgtDisp to
 * redraw the whole sheet from it. Insert and Delete act on preRNo, the last row the cursor
 * entered. CheckData validates each entry against the frame table and the ship's LBP, and lists
 * the results in the shared error window.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
 
using ShipEditor.Properties;
 
namespace ShipEditor
{
  /// <summary>
  /// Light Ship Weight Distribution Form
  /// </summary>
  public partial class frmLightShipWeightDistribution : Form
	{
    /// <summary>
    /// Row index last entered in the sheet, set by fpsLgtWgt_EnterCell; it is 0 until a cell is
    /// entered.
    /// </summary>
    int preRNo;

    public frmLightShipWeightDistribution()
    {
      InitializeComponent();
      this.Icon = new System.Drawing.Icon(Program.ICON_SHIP_EDITOR_PATH);

      // The sheet is filled before the data-model handler below is attached, so this first fill
      // does not go through model_DataModelChanged.
      frmLgtWgtDisp();

      ((FarPoint.Win.Spread.Model.BaseSheetDataModel)this.fpsLgtWgt.ActiveSheet.Models.Data).
        Changed += model_DataModelChanged;
    }
    
    /// <summary>
    /// Copies an edited cell back into the matching array field, by column: 0 after frame, 1 fore
    /// frame, 2 weight, 3 LCG. Negative indices are skipped because header or whole-sheet changes
    /// report them. An empty cell is stored as 0.
    /// </summary>
    private void model_DataModelChanged(object sender, FarPoint.Win.Spread.Model.SheetDataModelEventArgs e)
    {
      if (0 <= e.Row && 0 <= e.Column)
      {
        switch (e.Column)
        {
          case 0 : Program.gLgtWgt[e.Row].fAfFrame = 
                        float.Parse(this.fpsLgtWgt.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : this.fpsLgtWgt.Sheets[0].Cells[e.Row, e.Column].Text);
                        break;
          case 1 : Program.gLgtWgt[e.Row].fFrFrame = 
                        float.Parse(this.fpsLgtWgt.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : this.fpsLgtWgt.Sheets[0].Cells[e.Row, e.Column].Text);
                        break;
          case 2 : Program.gLgtWgt[e.Row].fWgt = 
                        float.Parse(this.fpsLgtWgt.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : this.fpsLgtWgt.Sheets[0].Cells[e.Row, e.Column].Text);
                        break;
          case 3 : Program.gLgtWgt[e.Row].fLcg = 
                        float.Parse(this.fpsLgtWgt.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : this.fpsLgtWgt.Sheets[0].Cells[e.Row, e.Column].Text);
                        break;
        }
      }
    }

    private void frmLgtWgtDisp()
    {
      // All four columns share one numeric cell type with three decimal places.
      FarPoint.Win.Spread.CellType.NumberCellType t = new FarPoint.Win.Spread.CellType.NumberCellType();
      t.DecimalPlaces = 3;
      
      // Column and row counts are reset on every call, so after any resize of the array the sheet
      // has exactly iNoLgtWgt rows.
      this.fpsLgtWgt.Sheets[0].Columns.Count = 4;
      this.fpsLgtWgt.Sheets[0].Rows.Count = Program.gShip.iNoLgtWgt;
       
      this.fpsLgtWgt.Sheets[0].ColumnHeader.Cells[0, 0].Text = "After Frame";
      this.fpsLgtWgt.Sheets[0].ColumnHeader.Cells[0, 1].Text = "Fore Frame";
      this.fpsLgtWgt.Sheets[0].ColumnHeader.Cells[0, 2].Text = "Weight";
      this.fpsLgtWgt.Sheets[0].ColumnHeader.Cells[0, 3].Text = "LCG(m)";

      for (int i = 0; i < 4; i++)
      {
        this.fpsLgtWgt.Sheets[0].Columns[i].CellType = t;
        this.fpsLgtWgt.Sheets[0].Columns[i].Width = 80;
      }

      for (int i = 0; i < Program.gShip.iNoLgtWgt; i++)
      {
        this.fpsLgtWgt.Sheets[0].Cells[i, 0].Text = Program.gLgtWgt[i].fAfFrame.ToString();
        this.fpsLgtWgt.Sheets[0].Cells[i, 1].Text = Program.gLgtWgt[i].fFrFrame.ToString();
        this.fpsLgtWgt.Sheets[0].Cells[i, 2].Text = Program.gLgtWgt[i].fWgt.ToString();
        this.fpsLgtWgt.Sheets[0].Cells[i, 3].Text = Program.gLgtWgt[i].fLcg.ToString();
      }
    }
    
    /// <summary>
    /// Replaces the whole table with iNoLgt default entries. For example, an input of 5 gives five
    /// rows of default values, and 0 gives an empty sheet.
    /// </summary>
    private void clickNew(int iNoLgt)
    {
      Program.gShip.iNoLgtWgt = iNoLgt;
      Program.gLgtWgt = new Classes.LgtWgtInfo[Program.gShip.iNoLgtWgt];
      for (int i = 0; i < Program.gShip.iNoLgtWgt; i++)
      {
        Program.gLgtWgt[i] = new Classes.LgtWgtInfo();
      }

      frmLgtWgtDisp();
    }

    /// <summary>
    /// Grows the table by one default entry at the end. For example, a count of 3 becomes 4: old
    /// entries 0 to 2 are copied into a new array and index 3 gets a new LgtWgtInfo.
    /// </summary>
    public void clickAdd()
    {
      ArrayList lgtWgt = new ArrayList();
      lgtWgt.Clear();

      for (int i = 0; i < Program.gShip.iNoLgtWgt; i++)
      {
        lgtWgt.Add(Program.gLgtWgt[i]);
      }

      Program.gShip.iNoLgtWgt += 1;

      Program.gLgtWgt = new Classes.LgtWgtInfo[Program.gShip.iNoLgtWgt];

      for (int i = 0; i < Program.gShip.iNoLgtWgt - 1; i++)
      {
        Program.gLgtWgt[i] = (Classes.LgtWgtInfo)lgtWgt[i];
      }
      Program.gLgtWgt[Program.gShip.iNoLgtWgt - 1] = new Classes.LgtWgtInfo();
      
      frmLgtWgtDisp();
    }

    /// <summary>
    /// Inserts a default entry at preRNo and shifts the later ones down. For example, with 3 rows
    /// and preRNo 1, old rows 1 and 2 become rows 2 and 3. Nothing happens on an empty sheet.
    /// </summary>
    public void clickInsert()
    {
      ArrayList lgtWgt = new ArrayList();
      lgtWgt.Clear();

      if (fpsLgtWgt.Sheets[0].Rows.Count > 0)
      {
        for (int i = 0; i < Program.gShip.iNoLgtWgt; i++)
        {
          lgtWgt.Add(Program.gLgtWgt[i]);
        }

        lgtWgt.Insert(this.preRNo, new Classes.LgtWgtInfo());

        Program.gShip.iNoLgtWgt += 1;

        Program.gLgtWgt = new Classes.LgtWgtInfo[Program.gShip.iNoLgtWgt];
        for (int i = 0; i < Program.gShip.iNoLgtWgt; i++)
        {
          Program.gLgtWgt[i] = (Classes.LgtWgtInfo)lgtWgt[i];
        }

        frmLgtWgtDisp();
      }
    }

    /// <summary>
    /// Removes the entry at preRNo. When preRNo equals the row count it steps back to the last row.
    /// The remaining entries are written back into the existing array in place, and the reduced
    /// iNoLgtWgt decides how many rows are shown.
    /// </summary>
    public void clickDel()
    {
      ArrayList lgtWgt = new ArrayList();
      lgtWgt.Clear();

      if (this.preRNo == this.fpsLgtWgt.Sheets[0].Rows.Count)
        this.preRNo--;
      if (this.preRNo > -1 && this.fpsLgtWgt.Sheets[0].Rows.Count > 0)
      {
        for (int i = 0; i < Program.gShip.iNoLgtWgt; i++)
        {
          lgtWgt.Add(Program.gLgtWgt[i]);
        }

        lgtWgt.RemoveAt(this.preRNo);

        Program.gShip.iNoLgtWgt -= 1;

        for (int i = 0; i < Program.gShip.iNoLgtWgt; i++)
        {
          Program.gLgtWgt[i] = (Classes.LgtWgtInfo)lgtWgt[i];
        }

        frmLgtWgtDisp();
      }
    }

    private void fpsLgtWgt_EnterCell(object sender, FarPoint.Win.Spread.EnterCellEventArgs e)
    {
      preRNo = e.Row;
    }

    private void ultraToolbarsManager1_ToolClick_1(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
    {
      switch (e.Tool.Key)
      {
        case "btnNew":
          // New asks for a count, asks for confirmation, then rejects negative counts. A
          // non-numeric entry reaches this point as -1, so it is rejected here.
          string lgtWgtTitle = "New LightShip Weight Distribution";
          int valNoLgt = 0;

          if (kNInputBox(lgtWgtTitle, ref valNoLgt) == DialogResult.OK)
          {
            DialogResult dlgRes = MessageBox.Show("Are you sure to new setting?", lgtWgtTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dlgRes == DialogResult.Yes)
            {
              if (valNoLgt < 0)
              {
                MessageBox.Show("Total count has to over zero.", "Number Value Error!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
              }

              clickNew(valNoLgt);
            }
          }
          break;
        case "btnAdd":
          clickAdd();
          break;
        case "btnInsert":
          clickInsert();
          break;
        case "btnDel":
          DialogResult res = MessageBox.Show("Are you sure to delete selected row(s)?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

          if (res == DialogResult.Yes)
          {
            clickDel();
          }
          break;
        case "btnCheckData":
          // The error list is cleared before chkLgtWgt appends to it. The window is created as an
          // MDI child of Program.frm when none is visible, and otherwise reused.
          Program.arrErrWin.Clear();
          if (Program.frmErWin == null || !Program.frmErWin.Visible)
          {
            Program.frmErWin = new frmErrorWindow();
            Program.frmErWin.MdiParent = Program.frm;
            Program.frmErWin.Left = 0;
            Program.frmErWin.Top = 0;
            Program.frmErWin.Show();
          }
          chkLgtWgt();
          Program.frmErWin.Focus();
          Program.frmErWin.Refresh();
          break;
        case "btnClose":
          // Disposes the shared form instance in Program.frmLgtWgt rather than this, which then
          // raises FormClosed and closes the error window as well.
          if (Program.frmLgtWgt.Visible)
            Program.frmLgtWgt.Dispose();
          break;
      }
    }

    /// <summary>
    /// Writes back to the array in the same way as model_DataModelChanged, but without the
    /// negative-index guard.
    /// </summary>
    private void fpsLgtWgt_Change(object sender, FarPoint.Win.Spread.ChangeEventArgs e)
    {
      switch (e.Column)
      {
        case 0:
          Program.gLgtWgt[e.Row].fAfFrame =
            float.Parse(this.fpsLgtWgt.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : this.fpsLgtWgt.Sheets[0].Cells[e.Row, e.Column].Text);
          break;
        case 1:
          Program.gLgtWgt[e.Row].fFrFrame =
            float.Parse(this.fpsLgtWgt.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : this.fpsLgtWgt.Sheets[0].Cells[e.Row, e.Column].Text);
          break;
        case 2:
          Program.gLgtWgt[e.Row].fWgt =
            float.Parse(this.fpsLgtWgt.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : this.fpsLgtWgt.Sheets[0].Cells[e.Row, e.Column].Text);
          break;
        case 3:
          Program.gLgtWgt[e.Row].fLcg =
            float.Parse(this.fpsLgtWgt.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : this.fpsLgtWgt.Sheets[0].Cells[e.Row, e.Column].Text);
          break;
      }
    }
    
    /// <summary>
    /// Builds a modal dialog in code with one text box and OK and Cancel buttons, and returns the
    /// button result. The text is parsed even after Cancel. Text that is not an integer sets
    /// valNoLgt to -1, so callers have to check both the result and the sign.
    /// </summary>
    public static DialogResult kNInputBox(string lgtWgtTitle, ref int valNoLgt)
    {
      Form form = new Form();
      Label label = new Label();
      TextBox textBox = new TextBox();
      Button buttonOk = new Button();
      Button buttonCancel = new Button();

      form.Text = lgtWgtTitle;
      label.Text = "Number of Items :";
      textBox.Text = "0";
      buttonOk.Text = "OK";
      buttonCancel.Text = "Cancel";
      buttonOk.DialogResult = DialogResult.OK;
      buttonCancel.DialogResult = DialogResult.Cancel;

      label.SetBounds(9, 20, 120, 20);
      textBox.SetBounds(130, 20, 200, 20);
      buttonOk.SetBounds(175, 55, 75, 23);
      buttonCancel.SetBounds(255, 55, 75, 23);

      label.AutoSize = false;
      label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
      buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

      form.ClientSize = new System.Drawing.Size(340, 85);
      form.Controls.AddRange(new System.Windows.Forms.Control[] { label, textBox, buttonOk, buttonCancel });
      // Widens the dialog only if the label would extend past 300 pixels.
      form.ClientSize = new System.Drawing.Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
      form.FormBorderStyle = FormBorderStyle.FixedDialog;
      form.StartPosition = FormStartPosition.CenterScreen;
      form.MinimizeBox = false;
      form.MaximizeBox = false;
      form.AcceptButton = buttonOk;
      form.CancelButton = buttonCancel;

      DialogResult dialogResult = form.ShowDialog();
      if (!int.TryParse(textBox.Text, out valNoLgt))
        valNoLgt = -1;
      return dialogResult;
    }

    /// <summary>
    /// Copies the array into a new array of length iNoLgtWgt and redraws the sheet, so the grid
    /// shows the current global data each time the form is entered. An empty sheet is left as it
    /// is.
    /// </summary>
    private void frmLgtWgtRefresh()
    {
      ArrayList lgtWgt = new ArrayList();
      lgtWgt.Clear();

      if (this.fpsLgtWgt.Sheets[0].Rows.Count > 0)
      {
        for (int i = 0; i < Program.gShip.iNoLgtWgt; i++)
        {
          lgtWgt.Add(Program.gLgtWgt[i]);
        }

        Program.gLgtWgt = new Classes.LgtWgtInfo[Program.gShip.iNoLgtWgt];

        for (int i = 0; i < Program.gShip.iNoLgtWgt; i++)
        {
          Program.gLgtWgt[i] = (Classes.LgtWgtInfo)lgtWgt[i];
        }

        frmLgtWgtDisp();
      }
    }

    private void frmLightShipWeightDistribution_Enter(object sender, EventArgs e)
    {
      frmLgtWgtRefresh();
    }

    private void chkLgtWgt()
    {
      string s;
      float bCLBp;
      float numDist = 0;
      float numDist2 = 0;
      // LCG values are shifted by half the LBP before they are compared with frame distances.
      bCLBp = Program.gShip.fLbp / 2; // 0.5 * LBP

      #region control Value
      float pv1 = 0;
      // checking
      for (int iLgtWgt = 0; iLgtWgt < Program.gShip.iNoLgtWgt; iLgtWgt++)
      {
        s = "";
        bool afFlg = false;
        bool frFlg = false;
        // An after frame numbered above the fore frame is flagged as crossed.
        if (Program.gLgtWgt[iLgtWgt].fAfFrame > Program.gLgtWgt[iLgtWgt].fFrFrame)
          s = "  Cross Frame";

        // Frame numbers must match a frame's fFmNo exactly, as floats. The matching frame's fDist
        // values become the aft and fore bounds.
        for (int iFrame = 0; iFrame < Program.gShip.iNoFrame; iFrame++)
        {
          // af Frame 
          if (Program.gLgtWgt[iLgtWgt].fAfFrame == Program.gFrame[iFrame].fFmNo)
          {
            numDist = Program.gFrame[iFrame].fDist;
            afFlg = true;
          }
          // fr Frame
          if (Program.gLgtWgt[iLgtWgt].fFrFrame == Program.gFrame[iFrame].fFmNo)
          {
            numDist2 = Program.gFrame[iFrame].fDist;
            frFlg = true;
          }
        }
        if (afFlg == false)
          s = s + " Not Exist Af Fr";
        if (frFlg == false)
          s = s + " Not Exist Fr Fr";

        // Flags the LCG when the shifted value falls outside the aft and fore distances. For
        // example, with LBP 100 and LCG -10, the value 40 passes for bounds 30 and 45.
        if (!(numDist <= Program.gLgtWgt[iLgtWgt].fLcg + bCLBp - pv1 &&
              Program.gLgtWgt[iLgtWgt].fLcg + bCLBp - pv1 <= numDist2))
          s = s + " LCG";

        if (s != "")
        {
          // Message format is the 1-based row number, the three values, the flags, then "Error".
          s = (iLgtWgt + 1).ToString() + " : Af Fr=" + Program.gLgtWgt[iLgtWgt].fAfFrame.ToString() +
                                    " Fr Fr=" + Program.gLgtWgt[iLgtWgt].fFrFrame.ToString() +
                                    " LCG=" + Program.gLgtWgt[iLgtWgt].fLcg.ToString() +
                                      s + " Error";

          Program.arrErrWin.Add(s);
        }
      }
      #endregion

      // Adds the two-line O.K. entry only when no error was recorded, which relies on the caller
      // having cleared the list first.
      if (Program.arrErrWin.Count == 0)
      {
        s = "Light Ship Weight Distribution";
        Program.arrErrWin.Add(s);

        s = "O.K.";
        Program.arrErrWin.Add(s);
      }
    }

    /// <summary>
    /// Closes the error window together with this form so that its results do not outlive the
    /// table.
    /// </summary>
    private void frmLightShipWeightDistribution_FormClosed(object sender, FormClosedEventArgs e)
    {
      if (Program.frmErWin != null && Program.frmErWin.Visible)
        Program.frmErWin.Dispose();
    }
	}
}
