/*
 * Runs a two-page wizard that creates a new vessel: page 1 collects the general, structure and
 * weight figures, and the second Next turns them into the Program-wide ship, bay, hatch,
 * dead-weight and IMDG records. Key filters limit what most number boxes accept, and the
 * TextChanged handlers of the code, name and count boxes decide through checkNext whether Next is
 * enabled. The first Next parses the boxes into Program.newShip, then Define builds one template
 * bay and one template hatch sized from those counts, and a picDefaultBay is placed on the drawing
 * panel under a toolbar. The second Next clears the global records with addressNull, clones the
 * templates into gBay and gHatch, numbers bays and hatches, and allocates gDeadWgt and gImgdInfo.
 * nextIndex carries the page between the Next and Back handlers, and Program's static fields carry
 * the data out of the form.
 */
namespace ShipEditor
{
    #region DECLARE

    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinToolbars;//#_# for toolbar
    using Infragistics.Win.UltraWinTree;


    #endregion
    /// <summary>
    /// Public fields such as nextIndex, the toolbar flags and newsRate can be read from other
    /// classes, while the data for the new vessel itself goes into static fields of Program.
    /// </summary>
    public class frmWizard : Form
    {
        #region Variable declarations

        /// <summary>
        /// The wizard page: 1 for the entry page, 2 once the layout page is shown. FormLoad sets 1,
        /// and NextClick case 1 sets 2.
        /// </summary>
        public int nextIndex = 0;
        /// <summary>
        /// drawIdx and eraseidx are 0/1 flags flipped by the toolbar. Turning one on clears the
        /// other.
        /// </summary>
        public int drawIdx = 0;
        public int eraseidx = 0;
        /// <summary>
        /// cguideidx, hcvridx and rshiftidx flip between 0 and 1 on each click of their toolbar
        /// button.
        /// </summary>
        public int cguideidx = 0;
        public int hcvridx = 0;
        public int rshiftidx = 0;
        /// <summary>
        /// Stays 0 until the name box sees a 4-character code and a non-empty name, then becomes 1,
        /// which lets the count boxes update Next.
        /// </summary>
        public int txtVCodeandName = 0;


        /// <summary>
        /// Matches item 0 of cboboxsnap (25%).
        /// </summary>
        public float newsRate = 0.25F; //Rate of Snap
        /// <summary>
        /// 1 until a vessel code matching an existing one is typed, then 0.
        /// </summary>
        public int RepeatCode = 1; //Double Check
        /// <summary>
        /// Set to 562 x 504 when page 2 opens.
        /// </summary>
        public int defaultWid;
        /// <summary>
        /// FormLoad does not touch these two, so after Back they still hold 562 and 504.
        /// </summary>
        public int defaultHgt;

        /// <summary>
        /// Null until page 2 opens.
        /// </summary>
        private picDefaultBay defaultBay; //General bay

        /// <summary>
        /// Read in txtsVCodeNew_TextChanged for iCountofLV entries.
        /// </summary>
        ArrayList alfName = new ArrayList(); //store vesselname                      
        public FileInfo[] fList;
        /// <summary>
        /// Bounds the duplicate-code loop in txtsVCodeNew_TextChanged. It is public and only read
        /// in this form, so its value has to be set from outside; at its default of 0 no code is
        /// compared.
        /// </summary>
        public int iCountofLV;

        string DBPath;
        #endregion
        #region Constructor
        /// <summary>
        /// The constructor only prepares controls; the reset of Program.newShip, the tab order and
        /// the choice of page happen later in frmWizard_Load.
        /// </summary>
        public frmWizard()
        {
            // Creates every control and wires the KeyPress, TextChanged, Click, Load and ToolClick
            // handlers used below.
            InitializeComponent();
            // new Icon(path) reads the file from disk; if it cannot be opened the constructor
            // throws and the form is not built.
            this.Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
            // setInit reads cboboxsnap and the toolbar tools, so it has to follow
            // InitializeComponent.
            setInit();
        }
        #endregion
        #region Method definitions

        /// <summary>
        /// Shows page 1 at a fixed 562 x 425 and sets nextIndex to 1. Used on load and by Back.
        /// </summary>
        public void FormLoad()
        {
            // Page 1 uses a window 425 high, shorter than page 2's 594, so returning with Back
            // shrinks the form again.
            this.Size = new Size(562, 425);
            this.MaximumSize = new Size(562, 425);
            this.MinimumSize = new Size(562, 425);
            // The input panel takes the top-left corner that page 2 later gives to pnlPic.
            pnlNew.Location = new Point(0, 0);
            // The button strip sits at y 362, just under the input panel; page 2 moves it to
            // defaultHgt.
            pnlButton.Location = new Point(0, 362);

            // The drawing panel and the toolbar belong to page 2 only; with the toolbar hidden,
            // its Left and Right tools, which need defaultBay, cannot be clicked on page 1.
            this.pnlPic.Visible = false;
            this.utbWizard.Visible = false;
            this.pnlNew.Visible = true;
            // Puts the caret in the vessel code box, the first required field.
            txtsVCodeNew.Select();
            // Back has nothing to do on page 1.
            btnBack.Enabled = false;

            // The next press of Next runs case 1 of NextClick.
            nextIndex = 1;
        }

        /// <summary>
        /// Runs when the form first loads: gives Program fresh new-ship objects, sets the tab
        /// order, shows page 1 and leaves Next disabled.
        /// </summary>
        private void frmWizard_Load(object sender, System.EventArgs e)
        {
            // Each load starts from empty Ship and DeadWgtInfo objects.
            Program.newShip = new ShipEditor.Classes.Ship();
            Program.newDeadWgt = new ShipEditor.Classes.DeadWgtInfo();

            //1.Tab order setting
            txtsVCodeNew.TabIndex = 0;
            // The designer leaves most boxes at TabIndex 1, so the order is set here field by
            // field.
            txtsVNameNew.TabIndex = 1;
            txtsCallSign.TabIndex = 2;
            txtsInmarset.TabIndex = 3;
            txtsLloyd.TabIndex = 4;
            txtiDMaxRows.TabIndex = 5;
            txtiDMaxTiers.TabIndex = 6;
            txtiHMaxRows.TabIndex = 7;
            txtiHMaxTiers.TabIndex = 8;
            txtiNoHatchs.TabIndex = 9;
            txtiBgHatch.TabIndex = 10;
            txtfLoa.TabIndex = 11;
            txtfLbp.TabIndex = 12;
            txtfVWidth.TabIndex = 13;
            txtfVDepth.TabIndex = 14;
            txtfTopHgt.TabIndex = 15;
            txtfAntHgt.TabIndex = 16;
            txtMDisplace.TabIndex = 17;
            txtMDraft.TabIndex = 18;
            txtLsWgt.TabIndex = 19;
            txtLsLCG.TabIndex = 20;
            txtLsVCG.TabIndex = 21;
            txtLsTCG.TabIndex = 22;
            txtCWgt.TabIndex = 23;
            txtCLCG.TabIndex = 24;
            txtCVCG.TabIndex = 25;
            txtCTCG.TabIndex = 26;
            // The designer gives all three buttons TabIndex 0; here they follow the last constant
            // box in the order Back, Next, Cancel.
            btnBack.TabIndex = 27;
            btnNext.TabIndex = 28;
            // txtfBgRefPos, txtfStemclr, txtfSternclr and cboboxsnap are not set here and keep
            // their designer values.
            btnCancel.TabIndex = 29;

            // FormLoad below selects the same box again.
            txtsVCodeNew.Select();

            // FormLoad also sets nextIndex to 1, so the first Next reads page 1.
            FormLoad();

            // Next stays off until the code, name and counts are valid; the count boxes start at
            // "0".
            this.btnNext.Enabled = false;

        }

        /// <summary>
        /// Advances the wizard by nextIndex. At 1 it reads page 1 into Program.newShip and opens
        /// the layout page. At 2 it builds the global bay, hatch, dead-weight and IMDGInfo records
        /// from the templates made in Define.
        /// </summary>
        public void NextClick()
        {
            // Only the values 1 and 2 have a case; any other value leaves the form unchanged.
            switch (nextIndex)
            {
                //New Hull General information
                case 1:
                    // The five text fields are copied before the try block, so they reach newShip
                    // even when a number below fails to parse. The code has already been compared
                    // with alfName by txtsVCodeNew_TextChanged.
                    Program.newShip.sVCode = txtsVCodeNew.Text;
                    Program.newShip.sVName = txtsVNameNew.Text;
                    Program.newShip.sCallsign = txtsCallSign.Text;
                    Program.newShip.sInmarsat = txtsInmarset.Text;
                    Program.newShip.sLloyd = txtsLloyd.Text;

                    try
                    {
                        // float.Parse reads the text with the current culture's number format,
                        // while the key filters let only '.' through as a separator. Empty text, a
                        // lone '-' or a '-' after digits throws FormatException and lands in the
                        // catch below.
                        Program.newShip.fLoa = float.Parse(txtfLoa.Text);
                        Program.newShip.fLbp = float.Parse(txtfLbp.Text);
                        Program.newShip.fVWidth = float.Parse(txtfVWidth.Text);
                        Program.newShip.fVDepth = float.Parse(txtfVDepth.Text);
                        Program.newShip.fTopHgt = float.Parse(txtfTopHgt.Text);
                        Program.newShip.fAntHgt = float.Parse(txtfAntHgt.Text);

                        // The count boxes accept only digits and checkNext has required them
                        // non-empty and above zero, so these parses normally succeed. A digit
                        // string too large for int would throw OverflowException, which the catch
                        // below does not take.
                        Program.newShip.iDMaxRows = int.Parse(txtiDMaxRows.Text);
                        Program.newShip.iHMaxRows = int.Parse(txtiHMaxRows.Text);
                        Program.newShip.iDMaxTiers = int.Parse(txtiDMaxTiers.Text);
                        Program.newShip.iHMaxTiers = int.Parse(txtiHMaxTiers.Text);
                        Program.newShip.iNoHatches = int.Parse(txtiNoHatchs.Text);
                        // Every hatch gets three bay records, and the bay and hatch numbering in
                        // step 2 is built on this. 8 hatches give 24 bays.
                        Program.newShip.iNoBays = Program.newShip.iNoHatches * 3;
                        // Here iBgHatch lies between 1 and iNoHatches: checkNext needs it above
                        // zero and btnNext_Click refuses anything larger.
                        Program.newShip.iBgHatch = int.Parse(txtiBgHatch.Text);
                        // txtfBgRefPos has no key filter, so any text in it that is not a number
                        // ends in the FormatException branch.
                        Program.newShip.fBgRefPos = float.Parse(txtfBgRefPos.Text);
                        // The displacement and draft boxes feed fVDisp and fVMaxDraft.
                        Program.newShip.fVDisp = float.Parse(txtMDisplace.Text);
                        Program.newShip.fVMaxDraft = float.Parse(txtMDraft.Text);

                        // The light-ship boxes feed the fLight fields and the constant boxes the
                        // fConst fields, each as weight, LCG, VCG and TCG.
                        Program.newShip.fLightWgt = float.Parse(txtLsWgt.Text);
                        Program.newShip.fLightLcg = float.Parse(txtLsLCG.Text);
                        Program.newShip.fLightVcg = float.Parse(txtLsVCG.Text);
                        Program.newShip.fLightTcg = float.Parse(txtLsTCG.Text);
                        Program.newShip.fConstWgt = float.Parse(txtCWgt.Text);
                        Program.newShip.fConstLcg = float.Parse(txtCLCG.Text);
                        Program.newShip.fConstVcg = float.Parse(txtCVCG.Text);
                        Program.newShip.fConstTcg = float.Parse(txtCTCG.Text);

                        // Values not entered in the wizard start at zero.
                        Program.newShip.fProHgt = 0f;
                        Program.newShip.fProDp = 0f;
                        Program.newShip.fProToAp = 0f;
                        
                        Program.newShip.fDrfAft = 0f;
                        Program.newShip.fDrfMid = 0f;
                        Program.newShip.fDrfFore = 0f;
                    }
                    catch (FormatException)
                    {

                        System.Windows.Forms.MessageBox.Show("Please Input Only Number", "CAUTION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        // On a bad number the wizard stays on page 1 with nextIndex still at 1.
                        // Any field parsed before the failing one is already written to newShip.
                        break;
                    }
                    // Reached only when every parse above succeeded.
                    nextIndex = 2;
                    // Back is enabled only from page 2, where btnBack_Click can undo this step.
                    btnBack.Enabled = true;

                    // Swaps the input panel for the drawing panel and shows the toolbar.
                    this.pnlNew.Visible = false;
                    this.pnlPic.Visible = true;
                    this.utbWizard.Visible = true;
                    defaultWid = 562;
                    defaultHgt = 504;
                    // The form height is the drawing panel plus three fixed strips: 504 + 29 + 26
                    // + 35 = 594. Equal minimum and maximum sizes lock it.
                    this.Size = new Size(562, defaultHgt + 29 + 26 + 35);
                    this.MaximumSize = new Size(562, defaultHgt + 29 + 26 + 35);
                    this.MinimumSize = new Size(562, defaultHgt + 29 + 26 + 35);
                    // pnlPic spans the width of the window and the 504-pixel height above the
                    // buttons.
                    this.pnlPic.Size = new Size(defaultWid, defaultHgt);

                    this.pnlPic.Location = new Point(0, 0);
                    // The button panel sits directly under the drawing panel.
                    this.pnlButton.Location = new Point(0, defaultHgt);

                    this.utbWizard.Visible = true;
                    
                    // Define sizes its arrays from the counts just stored, so it has to follow the
                    // parse.
                    Define();
                    // Returns the snap combo to 25%. If it is already at index 0 no change event
                    // fires, and newsRate still holds the 0.25 it got for that index.
                    this.cboboxsnap.SelectedIndex = 0;

                    // A new bay page is made each time page 2 opens; Back removes the previous one
                    // from pnlPic.
                    defaultBay = new picDefaultBay();
                    // Added after pnlPic has its final size and location.
                    this.pnlPic.Controls.Add(defaultBay);
                    break;

                // Commits the wizard. nextIndex is not changed, and every global record built here
                // comes from the templates and counts set by case 1.
                case 2:
                    // addressNull clears every global record, so it has to run before gShip and
                    // the arrays are set; called later, it would wipe them.
                    addressNull();
                    // From here on, the ship parsed on page 1 is the one the global records
                    // describe.
                    Program.gShip = Program.newShip;
                    // The bay and hatch arrays are sized from the counts parsed on page 1, the
                    // same counts Define used for the templates.
                    Program.gBay = new ShipEditor.Classes.BayInfo[Program.newShip.iNoBays];
                    // One HatchInfo slot per hatch; each is filled from newHatch further down.
                    Program.gHatch = new ShipEditor.Classes.HatchInfo[Program.newShip.iNoHatches];
                    // gDeadWgt gets one slot per deck row; this method allocates the array but
                    // fills none of its entries.
                    Program.gDeadWgt = new ShipEditor.Classes.DeadWgtInfo[Program.newShip.iDMaxRows];

                    // The loop runs iNoBays times, three per hatch.
                    for (int i = 0; i < Program.newShip.iNoBays; i++)
                    {
                        // Each bay starts as a clone of the template made in Define. Its cell
                        // grids and row/tier arrays are then replaced with new arrays and filled, so no
                        // bay keeps the template's arrays.
                        Program.gBay[i] = (ShipEditor.Classes.BayInfo)Program.newBay.Clone();

                        // The new grids have the same dimensions as the template's, since both
                        // come from the same counts.
                        Program.gBay[i].dCell = new ShipEditor.Classes.CellInfo[Program.newShip.iDMaxRows, Program.newShip.iDMaxTiers];
                        Program.gBay[i].hCell = new ShipEditor.Classes.CellInfo[Program.newShip.iHMaxRows, Program.newShip.iHMaxTiers];
                        // Every bay starts with an empty user number and size "2"; the loop after
                        // this one raises the middle bay of each group to "4".
                        Program.gBay[i].sUserNo = "";
                        Program.gBay[i].sSize = "2";
                        // Define filled every slot of these four template arrays, so each Clone
                        // call has an object to work on. hRowInf copies iHMaxRows + 1 entries, the
                        // unnumbered slot 0 included.
                        Program.gBay[i].hRowInf = Array.ConvertAll(Program.newBay.hRowInf, r => (ShipEditor.Classes.HoldRowInfo)r.Clone());
                        Program.gBay[i].dRowInf = Array.ConvertAll(Program.newBay.dRowInf, r => (ShipEditor.Classes.DeckRowInfo)r.Clone());
                        Program.gBay[i].hTierInf = Array.ConvertAll(Program.newBay.hTierInf, t => (TierInfo)t.Clone());
                        Program.gBay[i].dTierInf = Array.ConvertAll(Program.newBay.dTierInf, t => (TierInfo)t.Clone());

                        // Every template cell was created in Define's nested loops, so each [m, n]
                        // here has an object to clone.
                        for (int m = 0; m < Program.newShip.iDMaxRows; m++)
                        {
                            for (int n = 0; n < Program.newShip.iDMaxTiers; n++)
                            {
                                Program.gBay[i].dCell[m, n] = (ShipEditor.Classes.CellInfo)Program.newBay.dCell[m, n].Clone();
                            }
                        }
                        // Hold cells are cloned the same way over the iHMaxRows by iHMaxTiers
                        // grid.
                        for (int x = 0; x < Program.newShip.iHMaxRows; x++)
                        {
                            for (int y = 0; y < Program.newShip.iHMaxTiers; y++)
                            {
                                Program.gBay[i].hCell[x, y] = (ShipEditor.Classes.CellInfo)Program.newBay.hCell[x, y].Clone();
                            }
                        }
                    }
                    // The middle bay of every group of three (index 1, 4, 7 ...) gets size "4",
                    // and the other two keep "2". Two hatches give the sizes 2, 4, 2, 2, 4, 2.
                    for (int t = 1; t < Program.newShip.iNoBays; t = t + 3)
                    {
                        // With 24 bays the loop touches t = 1, 4, ..., 22, which are 8 bays, one
                        // per hatch.
                        Program.gBay[t].sSize = "4";
                    }
                    //Insert value for bay
                    int iLcHatchNo = 0;
                    // c runs from 1, and the hatch number goes up at c = 1, 4, 7 ..., so each
                    // hatch owns three bays in a row. The bay number c - 1 + hatch skips every
                    // multiple of 4: hatch 1 gets 01, 02, 03, hatch 2 gets 05, 06, 07, and hatch 3
                    // gets 09, 10, 11.
                    for (int c = 1; c <= Program.newShip.iNoBays; c++)
                    {
                        if (c % 3 == 1)
                        {
                            iLcHatchNo = iLcHatchNo + 1;
                        }
                        // Bay numbers below 10 are padded to two digits. Numbers from 10 up are
                        // written as they are.
                        if (c - 1 + iLcHatchNo < 10)
                        {
                            // The pad test uses the bay number itself: c = 7 with hatch 3 gives 9
                            // and "09", while c = 8 gives 10 and "10".
                            Program.gBay[c - 1].sBayNo = "0" + (c - 1 + iLcHatchNo).ToString();
                        }
                        else
                        {
                            // Bay numbers from 10 up are written as they are; 4 hatches reach 15
                            // at c = 12.
                            Program.gBay[c - 1].sBayNo = (c - 1 + iLcHatchNo).ToString();
                        }
                        // Hatch numbers use the same two-digit form as Program.currentHatchNo =
                        // "01" in addressNull.
                        if (iLcHatchNo < 10)
                        {
                            for (int f = 0; f < 3; f++)
                            {
                                // Every bay of a group carries its hatch's number, so bays 05, 06
                                // and 07 all get "02".
                                Program.gBay[c - 1].sHatchNo = "0" + iLcHatchNo.ToString();
                            }
                        }
                        else
                        {
                            for (int f = 0; f < 3; f++)
                            {
                                // Hatch numbers from 10 on are written as they are, for example
                                // "10" for bays 37, 38 and 39.
                                Program.gBay[c - 1].sHatchNo = iLcHatchNo.ToString();
                            }
                        }

                    }

                    // Hatches are cloned from the template made in Define. The Cover array is
                    // sized by the template's iNoCovers. fHRowClr is read for iHMaxRows entries,
                    // so the template must hold at least that many.
                    for (int i = 0; i < Program.newShip.iNoHatches; i++)
                    {
                        Program.gHatch[i] = (ShipEditor.Classes.HatchInfo)Program.newHatch.Clone();
                        Program.gHatch[i].Cover = new ShipEditor.Classes.HatchCover[Program.newHatch.iNoCovers];
                        // fHRowClr is a new array per hatch, so editing one hatch's values reaches
                        // neither the other hatches nor the template.
                        Program.gHatch[i].fHRowClr = new float[Program.gShip.iHMaxRows];

                        for (int x = 0; x < Program.gShip.iHMaxRows; x++)
                        {
                            Program.gHatch[i].fHRowClr[x] = Program.newHatch.fHRowClr[x];
                        }

                        for (int j = 0; j < Program.newHatch.iNoCovers; j++)
                        {
                            // Each hatch gets its own clone of every template cover.
                            Program.gHatch[i].Cover[j] = (ShipEditor.Classes.HatchCover)Program.newHatch.Cover[j].Clone();
                        }
                    }
                    // There are two IMDGInfo records per bay, indexed [n, bay] with n being 0 or
                    // 1.
                    Program.gImgdInfo = new ShipEditor.Classes.IMDGInfo[2, Program.gShip.iNoBays];

                    // The outer loop walks the bays and the inner one the two records of each bay.
                    for (int m = 0; m < Program.gShip.iNoBays; m++)
                    {
                        for (int n = 0; n < 2; n++)
                        {
                            // Both records of every bay are new objects, not clones of a template.
                            Program.gImgdInfo[n, m] = new ShipEditor.Classes.IMDGInfo();
                            // Each record has 30 code slots, all set to "" so that none of them is
                            // null.
                            Program.gImgdInfo[n, m].iNoImdg = 30;
                            // The array length and iNoImdg both hold 30, and the loop below runs
                            // to iNoImdg, so the two have to change together.
                            Program.gImgdInfo[n, m].imdgCode = new string[30];
                            for (int x = 0; x < Program.gImgdInfo[n, m].iNoImdg; x++)
                            {
                                Program.gImgdInfo[n, m].imdgCode[x] = "";
                            }
                        }
                    }

                    // Called only once every global record has been rebuilt.
                    Program.frm.closeMDIChildren();
                    break;
            }
        }

        /// <summary>
        /// Checks the bridge hatch against the hatch count before advancing. These parses run
        /// outside NextClick's try block; checkNext has required both boxes to be non-empty digit
        /// strings before Next could be enabled. Example: with 8 hatches a bridge hatch of 9 is
        /// refused and the box becomes "8", while 8 itself passes.
        /// </summary>
        private void btnNext_Click(object sender, System.EventArgs e)
        {
            // The bridge hatch may equal the hatch count; only a larger value is refused. The box
            // is then reset to the hatch count and the user has to press Next again. This check
            // runs on every step, including page 2.
            if (int.Parse(txtiBgHatch.Text) > int.Parse(txtiNoHatchs.Text))
            {
                System.Windows.Forms.MessageBox.Show("Input the number smaller than hatch count.", "CAUTION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                // Setting Text raises TextChanged, which runs checkNext once the code and name
                // have been entered.
                txtiBgHatch.Text = txtiNoHatchs.Text;
                // Returning here keeps nextIndex unchanged, so the next press retries the same
                // step.
                return;
            }
            else
            {
                NextClick();
            }
        }
        /// <summary>
        /// Closing keeps whatever NextClick has already written to Program.newShip, newBay and
        /// newHatch; nothing is rolled back here.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the template bay (Program.newBay) and template hatch that step 2 clones for every
        /// bay and hatch. Every array here is sized from the counts, so this must run after they
        /// are parsed.
        /// </summary>
        private void Define()
        {
            //1.Define the set structure of Bay.
            Program.newBay = new ShipEditor.Classes.BayInfo();
            // Deck cells form an iDMaxRows by iDMaxTiers grid; the objects in it are created
            // inside the row loop below.
            Program.newBay.dCell = new ShipEditor.Classes.CellInfo[Program.newShip.iDMaxRows, Program.newShip.iDMaxTiers];
            // Hold cells form an iHMaxRows by iHMaxTiers grid, filled in the last loop of this
            // method.
            Program.newBay.hCell = new ShipEditor.Classes.CellInfo[Program.newShip.iHMaxRows, Program.newShip.iHMaxTiers];
            // One deck row record per deck row, numbered in the loop below.
            Program.newBay.dRowInf = new ShipEditor.Classes.DeckRowInfo[Program.newShip.iDMaxRows];
            Program.newBay.hRowInf = new ShipEditor.Classes.HoldRowInfo[Program.newShip.iHMaxRows + 1];
            // The tier arrays hold one record per tier, filled in the loops below.
            Program.newBay.dTierInf = new TierInfo[Program.newShip.iDMaxTiers];
            Program.newBay.hTierInf = new TierInfo[Program.newShip.iHMaxTiers];

            // Deck rows are numbered from the highest even number down, then through the odd
            // numbers going up. With 5 rows (an odd count) the order is 04, 02, 00, 01, 03. With 4
            // rows (an even count) it is 04, 02, 01, 03, so only an odd count gets a 00 row.
            for (int i = 0; i < Program.newShip.iDMaxRows; i++)
            {
                Program.newBay.dRowInf[i] = new ShipEditor.Classes.DeckRowInfo();
                // Odd count: v = rows - 1 - 2i runs down through the even numbers to 0. Once v is
                // negative, -v - 1 gives the odd numbers 1, 3, 5 ...
                if (Program.newShip.iDMaxRows % 2 != 0)
                {
                    // Example with 3 rows: v is 2, 0, -2, giving 02, 00, 01.
                    if (Program.newShip.iDMaxRows - 1 - i * 2 >= 0)
                    {
                        // With 11 rows v starts at 10 and is written as "10"; every smaller even
                        // value is padded.
                        if (Program.newShip.iDMaxRows - 1 - i * 2 < 10)
                        {
                            Program.newBay.dRowInf[i].sNo = "0" + (Program.newShip.iDMaxRows - 1 - i * 2).ToString();
                        }
                        else
                        {
                            Program.newBay.dRowInf[i].sNo = (Program.newShip.iDMaxRows - 1 - i * 2).ToString();
                        }
                    }
                    else
                    {
                        // Here -v is at most 10, so -v - 1 is at most 9 and still takes the
                        // leading zero. When -v is 12 the result is 11, with no pad.
                        if ((Program.newShip.iDMaxRows - 1 - i * 2) * -1 <= 10)
                        {
                            Program.newBay.dRowInf[i].sNo = "0" + ((Program.newShip.iDMaxRows - 1 - i * 2) * -1 - 1).ToString();
                        }
                        else
                        {
                            Program.newBay.dRowInf[i].sNo = ((Program.newShip.iDMaxRows - 1 - i * 2) * -1 - 1).ToString();
                        }
                    }
                }
                else
                {
                    // Example with 6 rows: v is 6, 4, 2, 0, -2, -4, giving 06, 04, 02, 01, 03, 05.
                    if (Program.newShip.iDMaxRows - i * 2 > 0)
                    {
                        if (Program.newShip.iDMaxRows - i * 2 < 10)
                        {
                            Program.newBay.dRowInf[i].sNo = "0" + (Program.newShip.iDMaxRows - i * 2).ToString();
                        }
                        else
                        {
                            Program.newBay.dRowInf[i].sNo = (Program.newShip.iDMaxRows - i * 2).ToString();
                        }
                    }
                    else
                    {
                        // While -v is below 10, -v + 1 is at most 9 and is padded. When -v is 10
                        // the result is 11.
                        if ((Program.newShip.iDMaxRows - i * 2) * -1 < 10)
                        {
                            Program.newBay.dRowInf[i].sNo = "0" + ((Program.newShip.iDMaxRows - i * 2) * -1 + 1).ToString();
                        }
                        else
                        {
                            Program.newBay.dRowInf[i].sNo = ((Program.newShip.iDMaxRows - i * 2) * -1 + 1).ToString();
                        }
                    }
                }

                // Every deck tier gets the number 82 + 2j: 82, 84, 86 ... Both branches give 82 at
                // j = 0. The tier records are rebuilt on every pass of the row loop, so the last
                // pass is the one that stays.
                for (int j = 0; j < Program.newShip.iDMaxTiers; j++)
                {
                    // Each pass of the row loop replaces these tier records with new objects.
                    Program.newBay.dTierInf[j] = new TierInfo();
                    // Unlike the tier records, each cell is created once, for its own row and tier
                    // pair.
                    Program.newBay.dCell[i, j] = new ShipEditor.Classes.CellInfo();

                    if (j == 0)
                    {
                        Program.newBay.dTierInf[j].sNo = (j + 82).ToString();
                    }
                    else
                    {
                        // Example: j = 3 gives 88.
                        Program.newBay.dTierInf[j].sNo = (j * 2 + 82).ToString();
                    }
                }
            }
            // The hold row array has one slot more than the hold row count. Slot 0 gets a record
            // but no sNo. Slots 1 to rows are numbered like the deck rows with k = i - 1, so 5
            // hold rows give 04, 02, 00, 01, 03 in slots 1 to 5.
            for (int i = 0; i < Program.newShip.iHMaxRows + 1; i++)
            {
                // Every slot, slot 0 included, gets a HoldRowInfo object, so NextClick can clone
                // the whole array.
                Program.newBay.hRowInf[i] = new ShipEditor.Classes.HoldRowInfo();
                if (i >= 1)
                {
                    if (Program.newShip.iHMaxRows % 2 != 0)
                    {
                        // Example with 3 hold rows: slots 1, 2, 3 take v = 2, 0, -2 and get 02,
                        // 00, 01.
                        if (Program.newShip.iHMaxRows - 1 - (i - 1) * 2 >= 0)
                        {
                            if (Program.newShip.iHMaxRows - 1 - (i - 1) * 2 < 10)
                            {
                                Program.newBay.hRowInf[i].sNo = "0" + (Program.newShip.iHMaxRows - 1 - (i - 1) * 2).ToString();
                            }
                            else
                            {
                                Program.newBay.hRowInf[i].sNo = (Program.newShip.iHMaxRows - 1 - (i - 1) * 2).ToString();
                            }
                        }
                        else
                        {
                            // v >= -10 is the same test as -v <= 10 in the deck branch.
                            if (Program.newShip.iHMaxRows - 1 - (i - 1) * 2 >= -10)
                            {
                                Program.newBay.hRowInf[i].sNo = "0" + ((Program.newShip.iHMaxRows - 1 - (i - 1) * 2) * -1 - 1).ToString();
                            }
                            else
                            {
                                Program.newBay.hRowInf[i].sNo = ((Program.newShip.iHMaxRows - 1 - (i - 1) * 2) * -1 - 1).ToString();
                            }
                        }
                    }
                    else
                    {
                        // Example with 4 hold rows: slots 1 to 4 take v = 4, 2, 0, -2 and get 04,
                        // 02, 01, 03.
                        if (Program.newShip.iHMaxRows - (i - 1) * 2 > 0)
                        {
                            if (Program.newShip.iHMaxRows - (i - 1) * 2 < 10)
                            {
                                Program.newBay.hRowInf[i].sNo = "0" + (Program.newShip.iHMaxRows - (i - 1) * 2).ToString();
                            }
                            else
                            {
                                Program.newBay.hRowInf[i].sNo = (Program.newShip.iHMaxRows - (i - 1) * 2).ToString();
                            }
                        }
                        else
                        {
                            // v > -10 is the same test as -v < 10 in the deck branch.
                            if (Program.newShip.iHMaxRows - (i - 1) * 2 > -10)
                            {
                                Program.newBay.hRowInf[i].sNo = "0" + ((Program.newShip.iHMaxRows - (i - 1) * 2) * -1 + 1).ToString();
                            }
                            else
                            {
                                Program.newBay.hRowInf[i].sNo = ((Program.newShip.iHMaxRows - (i - 1) * 2) * -1 + 1).ToString();
                            }
                        }
                    }
                }
            }
            // Created ahead of the cell loop, which writes sNo into these records.
            for (int j = 0; j < Program.newShip.iHMaxTiers; j++)
            {
                Program.newBay.hTierInf[j] = new TierInfo();
            }
            // Each hold tier gets the number 2(j + 1): 02, 04, 06, 08, then 10, 12 ... Only the
            // first four need the leading zero. The numbers are set inside the row loop, and
            // checkNext keeps that loop from being empty.
            for (int i = 0; i < Program.newShip.iHMaxRows; i++)
            {
                for (int j = 0; j < Program.newShip.iHMaxTiers; j++)
                {
                    // Example: 5 hold tiers give 02, 04, 06, 08, 10.
                    Program.newBay.hCell[i, j] = new ShipEditor.Classes.CellInfo();
                    if (j < 4)
                    {
                        Program.newBay.hTierInf[j].sNo = "0" + ((j + 1) * 2).ToString();
                    }
                    else
                    {
                        Program.newBay.hTierInf[j].sNo = ((j + 1) * 2).ToString();
                    }
                }
            }

            //2.Define the set structure of Hatch.
            Program.newHatch = new ShipEditor.Classes.HatchInfo(Program.newShip.iHMaxRows);

            //3.Activate the vessel profile button.
            Program.frm.utmMain.Tools["btnVessel"].SharedProps.Enabled = true;

        }

        /// <summary>
        /// Next is enabled only when all six count boxes are non-empty and above zero. The length
        /// test comes first, so int.Parse is not handed an empty box.
        /// </summary>
        public void checkNext()
        {
            // checkNext does not look at the code and name boxes; the code and name handlers test
            // those before calling it, and the count-box handlers rely on txtVCodeandName.
            if (txtiDMaxRows.Text.Length != 0 && txtiDMaxTiers.Text.Length != 0 && txtiHMaxRows.Text.Length != 0
                && txtiHMaxTiers.Text.Length != 0 && txtiNoHatchs.Text.Length != 0 && txtiBgHatch.Text.Length != 0)
            {
                // The digit-only key filter means these parses see digit strings; a value beyond
                // int range would throw OverflowException here. Example: rows "4" and tiers "0"
                // fail the second test and turn Next off.
                if (int.Parse(txtiDMaxRows.Text) > 0 && int.Parse(txtiDMaxTiers.Text) > 0
                && int.Parse(txtiHMaxRows.Text) > 0 && int.Parse(txtiHMaxTiers.Text) > 0
                && int.Parse(txtiNoHatchs.Text) > 0 && int.Parse(txtiBgHatch.Text) > 0)
                {
                    this.btnNext.Enabled = true;
                }
                else
                {
                    this.btnNext.Enabled = false;
                }
            }
            else
            {
                this.btnNext.Enabled = false;
            }
        }
        /// <summary>
        /// Only page 2 can go back. newShip and newDeadWgt are replaced with empty objects and page
        /// 1 is shown again. The text boxes keep what was typed, and the next Next parses them
        /// again.
        /// </summary>
        private void btnBack_Click(object sender, System.EventArgs e)
        {
            // On page 1 nextIndex is 1 and this switch does nothing, matching the disabled Back
            // button.
            switch (nextIndex)
            {
                case 2:
                    // Program.newBay and newHatch are left as Define built them; the next case 1
                    // of NextClick rebuilds both.
                    Program.newShip = new ShipEditor.Classes.Ship();
                    Program.newDeadWgt = new ShipEditor.Classes.DeadWgtInfo();

                    // Takes the bay page off pnlPic. defaultBay still refers to it until page 2
                    // opens again.
                    this.pnlPic.Controls.Remove(defaultBay);

                    // FormLoad also sets nextIndex to 1 and shrinks the window back to page 1's
                    // size.
                    FormLoad();

                    break;
                case 3:
                    nextIndex = 2;
                    NextClick();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Checks the toolbar button that matches Program.defmode. The three defmode buttons share
        /// the "defmode" option set with AllowAllUp false, so checking one releases the others. The
        /// buttons for Program.defd have no option set and are only unchecked here.
        /// </summary>
        public void setInit()
        {
            // A change to index 0 raises SelectedIndexChanged, which sets newsRate to 0.25.
            this.cboboxsnap.SelectedIndex = 0;
            // Only the defmode tool matching Program.defmode is checked; any other value changes
            // nothing.
            switch (Program.defmode)
            {
                case Program.defmodeConst.Move:
                    // The casts rely on these keys naming StateButtonTool entries, which is how
                    // InitializeComponent registers them.
                    StateButtonTool def = (StateButtonTool)this.utbWizard.Tools["tbtnDefault"];
                    def.Checked = true;
                    break;
                case Program.defmodeConst.Draw:
                    StateButtonTool draw = (StateButtonTool)this.utbWizard.Tools["tbtnDraw"];
                    draw.Checked = true;
                    break;
                case Program.defmodeConst.Erase:
                    StateButtonTool erase = (StateButtonTool)this.utbWizard.Tools["tbtnErase"];
                    erase.Checked = true;
                    break;
                default:
                    break;
            }

            switch (Program.defd)
            {
                case Program.defdmodeConst.Hcvr:
                    StateButtonTool hc = (StateButtonTool)this.utbWizard.Tools["tbtnHcvr"];
                    // Unchecks the tool for the current defd; Program.defd itself is left as it
                    // is.
                    hc.Checked = false;
                    break;
                case Program.defdmodeConst.cGuide:
                    StateButtonTool cg = (StateButtonTool)this.utbWizard.Tools["tbtncGuide"];
                    cg.Checked = false;
                    break;
                case Program.defdmodeConst.rShift:
                    StateButtonTool rs = (StateButtonTool)this.utbWizard.Tools["tbtnrShift"];
                    rs.Checked = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The Draw and Erase flags exclude each other: turning one on clears the other. hcvridx,
        /// cguideidx and rshiftidx flip on each click and do not clear one another.
        /// </summary>
        private void utbWizard_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Each case sets a mode in Program's static fields as well as a flag on this form.
            switch (e.Tool.Key)
            {
                case "tbtnDefault":
                    Program.defmode = Program.defmodeConst.Move;
                    // setInit also sets the snap combo to index 0, so choosing the default cursor
                    // brings newsRate back to 0.25 if it had changed.
                    setInit();
                    break;
                case "tbtnDraw":
                    // defmode becomes Draw on every click, while drawIdx alternates. Example: two
                    // clicks leave defmode at Draw and drawIdx back at 0.
                    Program.defmode = Program.defmodeConst.Draw;
                    this.eraseidx = 0;
                    if (this.drawIdx == 0) { this.drawIdx = 1; }
                    else { this.drawIdx = 0; }
                    break;
                case "tbtnErase":
                    // Same pattern as Draw: Erase is set on every click and eraseidx alternates,
                    // with drawIdx cleared first.
                    Program.defmode = Program.defmodeConst.Erase;
                    this.drawIdx = 0;
                    if (this.eraseidx == 0) { this.eraseidx = 1; }
                    else { this.eraseidx = 0; }
                    break;
                case "tbtnHcvr":
                    // Program.defd is set on every click, even the one that turns hcvridx back to
                    // 0.
                    Program.defd = Program.defdmodeConst.Hcvr;
                    if (this.hcvridx == 0) { this.hcvridx = 1; }
                    else { this.hcvridx = 0; }
                    break;
                case "tbtncGuide":
                    // Same as the hatch cover tool, for cguideidx.
                    Program.defd = Program.defdmodeConst.cGuide;
                    if (this.cguideidx == 0) { this.cguideidx = 1; }
                    else { this.cguideidx = 0; }
                    break;
                case "tbtnrShift":
                    // Same as the hatch cover tool, for rshiftidx.
                    Program.defd = Program.defdmodeConst.rShift;
                    if (this.rshiftidx == 0) { this.rshiftidx = 1; }
                    else { this.rshiftidx = 0; }
                    break;
                case "tbtnLeft":
                    // defaultBay is null until page 2 has opened once, and the toolbar stays
                    // hidden until then.
                    this.defaultBay.leftMove();
                    break;
                case "tbtnRight":
                    // Like tbtnLeft, this relies on defaultBay having been created when page 2
                    // opened.
                    this.defaultBay.RightMove();
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Each of the six count boxes has a handler like this one, all calling checkNext under the
        /// same flag.
        /// </summary>
        private void txtiDMaxRows_TextChanged(object sender, System.EventArgs e)
        {
            // The count boxes update Next only after the name box has set txtVCodeandName to 1.
            // This form never sets it back to 0.
            if (this.txtVCodeandName == 1)
            {
                checkNext();
            }
        }

        private void txtiDMaxTiers_TextChanged(object sender, System.EventArgs e)
        {
            if (this.txtVCodeandName == 1)
            {
                checkNext();
            }
        }

        private void txtiHMaxRows_TextChanged(object sender, System.EventArgs e)
        {
            if (this.txtVCodeandName == 1)
            {
                checkNext();
            }
        }

        private void txtiHMaxTiers_TextChanged(object sender, System.EventArgs e)
        {
            if (this.txtVCodeandName == 1)
            {
                checkNext();
            }
        }

        private void txtiDMaxRows_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and backspace only. Convert.ToChar(Keys.Back) is '\b'.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                e.Handled = true;
        }

        private void txtiDMaxTiers_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                e.Handled = true;
        }

        private void txtiHMaxRows_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                e.Handled = true;
        }

        private void txtiHMaxTiers_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                e.Handled = true;
        }

        /// <summary>
        /// With MaxLength 2 in the designer, the hatch count is at most 99, which makes at most 297
        /// bays.
        /// </summary>
        private void txtiNoHatchs_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                e.Handled = true;
        }

        /// <summary>
        /// The bridge hatch box also has MaxLength 2.
        /// </summary>
        private void txtiBgHatch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                e.Handled = true;
        }

        /// <summary>
        /// Filters keys for signed decimal input. The counts are taken on the current text plus the
        /// new key, whatever the caret or selection. Once the result would hold a second '.' or
        /// '-', only digits and backspace get through.
        /// </summary>
        private void txtfLbp_KeyPress(object sender, KeyPressEventArgs e)
        {
            //설계치수를 (m)로해서 이 Code는 막지 않기로 한다.
            //Start of (-) sign & Decimal point control
            if (getDotCount(txtfLbp.Text + e.KeyChar) >= 2) // Preventing multiple decimals
            {
                //the second period
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    // Example: with "1.5" in the box a second '.' makes the count 2 and is
                    // dropped, while a digit still goes in. Text accepted here becomes
                    // Program.newShip.fLbp in NextClick.
                    e.Handled = true;
                }
            }
            else if (getMinusCount(txtfLbp.Text + e.KeyChar) >= 2) // Preventing multiple (-) sign
            {
                //the second hyphen online
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    // Example: "-5" plus another '-' counts 2, so the key is dropped.
                    e.Handled = true;
                }
            }
            else
            {
                // At the start (empty box, whole text selected, or caret at 0) a '-' is allowed
                // and a '.' is not, so a number cannot begin with a dot.
                if (txtfLbp.Text.Length == 0 || txtfLbp.Text == txtfLbp.SelectedText || txtfLbp.SelectionStart == 0)
                {
                    //the first character as a hyphen to allow
                    if (e.KeyChar == '-')
                        return;

                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    // Past the first position, digits, backspace, '.' and '-' pass. The counts
                    // above stop a second dot or minus.
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.'
                    && e.KeyChar != '-') // Allowing only numbers, decimals ('.'), and negative (-)
                    {
                        e.Handled = true;
                    }
                }
            }
            //End of (-) sign & Decimal point control
        }

        /// <summary>
        /// Same key rules as txtfLbp_KeyPress.
        /// </summary>
        private void txtfVWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            //설계치수를 (m)로해서 이 Code는 막지 않기로 한다.
            //Start of (-) sign & Decimal point control
            if (getDotCount(txtfVWidth.Text + e.KeyChar) >= 2) // Preventing multiple decimals
            {
                //the second period
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else if (getMinusCount(txtfVWidth.Text + e.KeyChar) >= 2) // Preventing multiple (-) sign
            {
                //the second hyphen online
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else
            {
                // Text accepted here becomes Program.newShip.fVWidth in NextClick.
                if (txtfVWidth.Text.Length == 0 || txtfVWidth.Text == txtfVWidth.SelectedText || txtfVWidth.SelectionStart == 0)
                {
                    //the first character as a hyphen to allow
                    if (e.KeyChar == '-')
                        return;

                    // At the start a '.' is dropped, so a value such as 0.5 has to be typed with
                    // its leading zero.
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    // Example: "-2" with the caret at the end accepts '.', giving "-2."; a second
                    // '.' then counts 2 and is dropped.
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.'
                    && e.KeyChar != '-') // Allowing only numbers, decimals ('.'), and negative (-)
                    {
                        e.Handled = true;
                    }
                }
            }
            //End of (-) sign & Decimal point control
        }

        /// <summary>
        /// Same key rules as txtfLbp_KeyPress.
        /// </summary>
        private void txtfVDepth_KeyPress(object sender, KeyPressEventArgs e)
        {
            //설계치수를 (m)로해서 이 Code는 막지 않기로 한다.
            //Start of (-) sign & Decimal point control
            if (getDotCount(txtfVDepth.Text + e.KeyChar) >= 2) // Preventing multiple decimals
            {
                //the second period
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else if (getMinusCount(txtfVDepth.Text + e.KeyChar) >= 2) // Preventing multiple (-) sign
            {
                //the second hyphen online
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else
            {
                // Text accepted here becomes Program.newShip.fVDepth in NextClick.
                if (txtfVDepth.Text.Length == 0 || txtfVDepth.Text == txtfVDepth.SelectedText || txtfVDepth.SelectionStart == 0)
                {
                    //the first character as a hyphen to allow
                    if (e.KeyChar == '-')
                        return;

                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.'
                    && e.KeyChar != '-') // Allowing only numbers, decimals ('.'), and negative (-)
                    {
                        e.Handled = true;
                    }
                }
            }
            //End of (-) sign & Decimal point control
        }

        /// <summary>
        /// Same key rules as txtfLbp_KeyPress.
        /// </summary>
        private void txtfTopHgt_KeyPress(object sender, KeyPressEventArgs e)
        {
            //설계치수를 (m)로해서 이 Code는 막지 않기로 한다.
            //Start of (-) sign & Decimal point control
            if (getDotCount(txtfTopHgt.Text + e.KeyChar) >= 2) // Preventing multiple decimals
            {
                //the second period
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else if (getMinusCount(txtfTopHgt.Text + e.KeyChar) >= 2) // Preventing multiple (-) sign
            {
                //the second hyphen online
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else
            {
                // Text accepted here becomes Program.newShip.fTopHgt in NextClick.
                if (txtfTopHgt.Text.Length == 0 || txtfTopHgt.Text == txtfTopHgt.SelectedText || txtfTopHgt.SelectionStart == 0)
                {
                    //the first character as a hyphen to allow
                    if (e.KeyChar == '-')
                        return;

                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.'
                    && e.KeyChar != '-') // Allowing only numbers, decimals ('.'), and negative (-)
                    {
                        e.Handled = true;
                    }
                }
            }
            //End of (-) sign & Decimal point control
        }

        /// <summary>
        /// Same key rules as txtfLbp_KeyPress.
        /// </summary>
        private void txtfAntHgt_KeyPress(object sender, KeyPressEventArgs e)
        {
            //설계치수를 (m)로해서 이 Code는 막지 않기로 한다.
            //Start of (-) sign & Decimal point control
            if (getDotCount(txtfAntHgt.Text + e.KeyChar) >= 2) // Preventing multiple decimals
            {
                //the second period
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else if (getMinusCount(txtfAntHgt.Text + e.KeyChar) >= 2) // Preventing multiple (-) sign
            {
                //the second hyphen online
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else
            {
                // Text accepted here becomes Program.newShip.fAntHgt in NextClick.
                if (txtfAntHgt.Text.Length == 0 || txtfAntHgt.Text == txtfAntHgt.SelectedText || txtfAntHgt.SelectionStart == 0)
                {
                    //the first character as a hyphen to allow
                    if (e.KeyChar == '-')
                        return;

                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.'
                    && e.KeyChar != '-') // Allowing only numbers, decimals ('.'), and negative (-)
                    {
                        e.Handled = true;
                    }
                }
            }
            //End of (-) sign & Decimal point control
        }

        /// <summary>
        /// Same key rules as txtfLbp_KeyPress.
        /// </summary>
        private void txtMDisplace_KeyPress(object sender, KeyPressEventArgs e)
        {
            //설계치수를 (m)로해서 이 Code는 막지 않기로 한다.
            //Start of (-) sign & Decimal point control
            if (getDotCount(txtMDisplace.Text + e.KeyChar) >= 2) // Preventing multiple decimals
            {
                //the second period
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else if (getMinusCount(txtMDisplace.Text + e.KeyChar) >= 2) // Preventing multiple (-) sign
            {
                //the second hyphen online
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else
            {
                // Text accepted here becomes Program.newShip.fVDisp in NextClick.
                if (txtMDisplace.Text.Length == 0 || txtMDisplace.Text == txtMDisplace.SelectedText || txtMDisplace.SelectionStart == 0)
                {
                    //the first character as a hyphen to allow
                    if (e.KeyChar == '-')
                        return;

                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.'
                    && e.KeyChar != '-') // Allowing only numbers, decimals ('.'), and negative (-)
                    {
                        e.Handled = true;
                    }
                }
            }
            //End of (-) sign & Decimal point control
        }

        /// <summary>
        /// Same key rules as txtfLbp_KeyPress.
        /// </summary>
        private void txtMDraft_KeyPress(object sender, KeyPressEventArgs e)
        {
            //설계치수를 (m)로해서 이 Code는 막지 않기로 한다.
            //Start of (-) sign & Decimal point control
            if (getDotCount(txtMDraft.Text + e.KeyChar) >= 2) // Preventing multiple decimals
            {
                //the second period
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else if (getMinusCount(txtMDraft.Text + e.KeyChar) >= 2) // Preventing multiple (-) sign
            {
                //the second hyphen online
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else
            {
                // Text accepted here becomes Program.newShip.fVMaxDraft in NextClick.
                if (txtMDraft.Text.Length == 0 || txtMDraft.Text == txtMDraft.SelectedText || txtMDraft.SelectionStart == 0)
                {
                    //the first character as a hyphen to allow
                    if (e.KeyChar == '-')
                        return;

                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.'
                    && e.KeyChar != '-') // Allowing only numbers, decimals ('.'), and negative (-)
                    {
                        e.Handled = true;
                    }
                }
            }
            //End of (-) sign & Decimal point control
        }

        /// <summary>
        /// Same key rules as txtfLbp_KeyPress.
        /// </summary>
        private void txtLsWgt_KeyPress(object sender, KeyPressEventArgs e)
        {

            //설계치수를 (m)로해서 이 Code는 막지 않기로 한다.
            //Start of (-) sign & Decimal point control
            if (getDotCount(txtLsWgt.Text + e.KeyChar) >= 2) // Preventing multiple decimals
            {
                //the second period
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else if (getMinusCount(txtLsWgt.Text + e.KeyChar) >= 2) // Preventing multiple (-) sign
            {
                //the second hyphen online
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else
            {
                // Text accepted here becomes Program.newShip.fLightWgt in NextClick.
                if (txtLsWgt.Text.Length == 0 || txtLsWgt.Text == txtLsWgt.SelectedText || txtLsWgt.SelectionStart == 0)
                {
                    //the first character as a hyphen to allow
                    if (e.KeyChar == '-')
                        return;

                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.'
                    && e.KeyChar != '-') // Allowing only numbers, decimals ('.'), and negative (-)
                    {
                        e.Handled = true;
                    }
                }
            }
            //End of (-) sign & Decimal point control
        }

        /// <summary>
        /// Same key rules as txtfLbp_KeyPress.
        /// </summary>
        private void txtLsLCG_KeyPress(object sender, KeyPressEventArgs e)
        {

            //설계치수를 (m)로해서 이 Code는 막지 않기로 한다.
            //Start of (-) sign & Decimal point control
            if (getDotCount(txtLsLCG.Text + e.KeyChar) >= 2) // Preventing multiple decimals
            {
                //the second period
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else if (getMinusCount(txtLsLCG.Text + e.KeyChar) >= 2) // Preventing multiple (-) sign
            {
                //the second hyphen online
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else
            {
                // Text accepted here becomes Program.newShip.fLightLcg in NextClick.
                if (txtLsLCG.Text.Length == 0 || txtLsLCG.Text == txtLsLCG.SelectedText || txtLsLCG.SelectionStart == 0)
                {
                    //the first character as a hyphen to allow
                    if (e.KeyChar == '-')
                        return;

                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.'
                    && e.KeyChar != '-') // Allowing only numbers, decimals ('.'), and negative (-)
                    {
                        e.Handled = true;
                    }
                }
            }
            //End of (-) sign & Decimal point control
        }
        /// <summary>
        /// Same key rules as txtfLbp_KeyPress.
        /// </summary>
        private void txtLsVCG_KeyPress(object sender, KeyPressEventArgs e)
        {

            //설계치수를 (m)로해서 이 Code는 막지 않기로 한다.
            //Start of (-) sign & Decimal point control
            if (getDotCount(txtLsVCG.Text + e.KeyChar) >= 2) // Preventing multiple decimals
            {
                //the second period
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else if (getMinusCount(txtLsVCG.Text + e.KeyChar) >= 2) // Preventing multiple (-) sign
            {
                //the second hyphen online
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else
            {
                // Text accepted here becomes Program.newShip.fLightVcg in NextClick.
                if (txtLsVCG.Text.Length == 0 || txtLsVCG.Text == txtLsVCG.SelectedText || txtLsVCG.SelectionStart == 0)
                {
                    //the first character as a hyphen to allow
                    if (e.KeyChar == '-')
                        return;

                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.'
                    && e.KeyChar != '-') // Allowing only numbers, decimals ('.'), and negative (-)
                    {
                        e.Handled = true;
                    }
                }
            }
            //End of (-) sign & Decimal point control
        }

        /// <summary>
        /// Same key rules as txtfLbp_KeyPress.
        /// </summary>
        private void txtLsTCG_KeyPress(object sender, KeyPressEventArgs e)
        {

            //설계치수를 (m)로해서 이 Code는 막지 않기로 한다.
            //Start of (-) sign & Decimal point control
            if (getDotCount(txtLsTCG.Text + e.KeyChar) >= 2) // Preventing multiple decimals
            {
                //the second period
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else if (getMinusCount(txtLsTCG.Text + e.KeyChar) >= 2) // Preventing multiple (-) sign
            {
                //the second hyphen online
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else
            {
                // Text accepted here becomes Program.newShip.fLightTcg in NextClick.
                if (txtLsTCG.Text.Length == 0 || txtLsTCG.Text == txtLsTCG.SelectedText || txtLsTCG.SelectionStart == 0)
                {
                    //the first character as a hyphen to allow
                    if (e.KeyChar == '-')
                        return;

                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.'
                    && e.KeyChar != '-') // Allowing only numbers, decimals ('.'), and negative (-)
                    {
                        e.Handled = true;
                    }
                }
            }
            //End of (-) sign & Decimal point control
        }
        /// <summary>
        /// Same key rules as txtfLbp_KeyPress.
        /// </summary>
        private void txtCWgt_KeyPress(object sender, KeyPressEventArgs e)
        {

            //설계치수를 (m)로해서 이 Code는 막지 않기로 한다.
            //Start of (-) sign & Decimal point control
            if (getDotCount(txtCWgt.Text + e.KeyChar) >= 2) // Preventing multiple decimals
            {
                //the second period
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else if (getMinusCount(txtCWgt.Text + e.KeyChar) >= 2) // Preventing multiple (-) sign
            {
                //the second hyphen online
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else
            {
                // Text accepted here becomes Program.newShip.fConstWgt in NextClick.
                if (txtCWgt.Text.Length == 0 || txtCWgt.Text == txtCWgt.SelectedText || txtCWgt.SelectionStart == 0)
                {
                    //the first character as a hyphen to allow
                    if (e.KeyChar == '-')
                        return;

                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.'
                    && e.KeyChar != '-') // Allowing only numbers, decimals ('.'), and negative (-)
                    {
                        e.Handled = true;
                    }
                }
            }
            //End of (-) sign & Decimal point control

        }

        /// <summary>
        /// Same key rules as txtfLbp_KeyPress.
        /// </summary>
        private void txtCLCG_KeyPress(object sender, KeyPressEventArgs e)
        {

            //설계치수를 (m)로해서 이 Code는 막지 않기로 한다.
            //Start of (-) sign & Decimal point control
            if (getDotCount(txtCLCG.Text + e.KeyChar) >= 2) // Preventing multiple decimals
            {
                //the second period
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else if (getMinusCount(txtCLCG.Text + e.KeyChar) >= 2) // Preventing multiple (-) sign
            {
                //the second hyphen online
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else
            {
                // Text accepted here becomes Program.newShip.fConstLcg in NextClick.
                if (txtCLCG.Text.Length == 0 || txtCLCG.Text == txtCLCG.SelectedText || txtCLCG.SelectionStart == 0)
                {
                    //the first character as a hyphen to allow
                    if (e.KeyChar == '-')
                        return;

                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.'
                    && e.KeyChar != '-') // Allowing only numbers, decimals ('.'), and negative (-)
                    {
                        e.Handled = true;
                    }
                }
            }
            //End of (-) sign & Decimal point control
        }

        /// <summary>
        /// Same key rules as txtfLbp_KeyPress.
        /// </summary>
        private void txtCVCG_KeyPress(object sender, KeyPressEventArgs e)
        {

            //설계치수를 (m)로해서 이 Code는 막지 않기로 한다.
            //Start of (-) sign & Decimal point control
            if (getDotCount(txtCVCG.Text + e.KeyChar) >= 2) // Preventing multiple decimals
            {
                //the second period
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else if (getMinusCount(txtCVCG.Text + e.KeyChar) >= 2) // Preventing multiple (-) sign
            {
                //the second hyphen online
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else
            {
                // Text accepted here becomes Program.newShip.fConstVcg in NextClick.
                if (txtCVCG.Text.Length == 0 || txtCVCG.Text == txtCVCG.SelectedText || txtCVCG.SelectionStart == 0)
                {
                    //the first character as a hyphen to allow
                    if (e.KeyChar == '-')
                        return;

                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.'
                    && e.KeyChar != '-') // Allowing only numbers, decimals ('.'), and negative (-)
                    {
                        e.Handled = true;
                    }
                }
            }
            //End of (-) sign & Decimal point control
        }

        /// <summary>
        /// Same key rules as txtfLbp_KeyPress.
        /// </summary>
        private void txtCTCG_KeyPress(object sender, KeyPressEventArgs e)
        {

            //설계치수를 (m)로해서 이 Code는 막지 않기로 한다.
            //Start of (-) sign & Decimal point control
            if (getDotCount(txtCTCG.Text + e.KeyChar) >= 2) // Preventing multiple decimals
            {
                //the second period
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else if (getMinusCount(txtCTCG.Text + e.KeyChar) >= 2) // Preventing multiple (-) sign
            {
                //the second hyphen online
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else
            {
                // Text accepted here becomes Program.newShip.fConstTcg in NextClick.
                if (txtCTCG.Text.Length == 0 || txtCTCG.Text == txtCTCG.SelectedText || txtCTCG.SelectionStart == 0)
                {
                    //the first character as a hyphen to allow
                    if (e.KeyChar == '-')
                        return;

                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.'
                    && e.KeyChar != '-') // Allowing only numbers, decimals ('.'), and negative (-)
                    {
                        e.Handled = true;
                    }
                }
            }
            //End of (-) sign & Decimal point control
        }

        /// <summary>
        /// The check runs only once the code reaches its full 4 characters (MaxLength 4, upper
        /// case). It compares the code with each of the first iCountofLV names in alfName, so
        /// alfName must hold at least that many entries. With iCountofLV at 0 the loop does nothing
        /// and Next keeps its current state.
        /// </summary>
        private void txtsVCodeNew_TextChanged(object sender, System.EventArgs e)
        {
            // A shorter code falls to the else branch and turns Next off.
            if (txtsVCodeNew.Text.Length == 4)
            {
                // Resetting to 1 on every full code means a code that was a duplicate stops
                // blocking Next as soon as it is changed.
                RepeatCode = 1;
                // Entries before a match may each call checkNext and enable Next; the match then
                // turns it off, so the state after the loop reflects the whole list. Example: with
                // entries A and B and code B, the pass for A may enable Next and the pass for B
                // disables it.
                for (int i = 0; i < iCountofLV; i++)
                {
                    // != is an exact, case-sensitive comparison, and the code box is set to upper
                    // casing, so an entry stored in lower case does not match.
                    if (txtsVCodeNew.Text != alfName[i].ToString())
                    {
                        // A non-matching entry enables Next only when a name is present and no
                        // earlier entry matched.
                        if (txtsVNameNew.Text.Length != 0 && RepeatCode != 0)
                        {
                            checkNext();
                        }
                        else
                        {
                            // An empty name keeps Next off.
                            this.btnNext.Enabled = false;
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("The Vessel Code(" + " " + alfName[i].ToString() + " " + ")" + "already exists.", "CAUTION", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        // Selecting the code lets the next keystroke replace it.
                        txtsVCodeNew.SelectAll();
                        // Ends the loop after the first match.
                        i = iCountofLV;
                        // txtsVNameNew_TextChanged reads this and keeps Next off while it is 0.
                        RepeatCode = 0;
                        this.btnNext.Enabled = false;
                    }
                }
            }
            else { this.btnNext.Enabled = false; }
        }

        /// <summary>
        /// Sets txtVCodeandName after the first checkNext, which lets the count boxes drive Next
        /// from then on. The duplicate check is done in the code box, and its result is read here
        /// through RepeatCode.
        /// </summary>
        private void txtsVNameNew_TextChanged(object sender, System.EventArgs e)
        {
            // The three conditions are the same ones the code box handler tests.
            if (txtsVCodeNew.Text.Length == 4 && txtsVNameNew.Text.Length != 0 && RepeatCode != 0)
            {
                checkNext();
                // Typing the code after the name does not set this flag; only a later change to
                // the name does.
                txtVCodeandName = 1;
            }
            else
            {
                this.btnNext.Enabled = false;
            }
        }
        /// <summary>
        /// Maps the three combo items 25%, 50% and 100% to a newsRate of 0.25, 0.5 and 1.0. Any
        /// other index leaves newsRate as it was.
        /// </summary>
        private void cboboxsnap_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (cboboxsnap.SelectedIndex)
            {
                case 0:
                    newsRate = 0.25f;
                    break;
                case 1:
                    newsRate = 0.50f;
                    break;
                case 2:
                    newsRate = 1.00f;
                    break;
                default:
                    break;
            }
            // Control.Refresh repaints pnlPic and the controls on it at once, including the bay
            // page when page 2 is open.
            this.pnlPic.Refresh();
        }

        private void txtiNoHatchs_TextChanged(object sender, EventArgs e)
        {
            if (this.txtVCodeandName == 1)
            {
                checkNext();
            }
        }

        /// <summary>
        /// Also raised when btnNext_Click writes the hatch count into this box.
        /// </summary>
        private void txtiBgHatch_TextChanged(object sender, EventArgs e)
        {
            if (this.txtVCodeandName == 1)
            {
                checkNext();
            }
        }

        /// <summary>
        /// Same key rules as txtfLbp_KeyPress.
        /// </summary>
        private void txtfLoa_KeyPress(object sender, KeyPressEventArgs e)
        {

            //설계치수를 (m)로해서 이 Code는 막지 않기로 한다.
            //Start of (-) sign & Decimal point control
            if (getDotCount(txtfLoa.Text + e.KeyChar) >= 2) // Preventing multiple decimals
            {
                //the second period
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else if (getMinusCount(txtfLoa.Text + e.KeyChar) >= 2) // Preventing multiple (-) sign
            {
                //the second hyphen online
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else
            {
                // Text accepted here becomes Program.newShip.fLoa in NextClick.
                if (txtfLoa.Text.Length == 0 || txtfLoa.Text == txtfLoa.SelectedText || txtfLoa.SelectionStart == 0)
                {
                    //the first character as a hyphen to allow
                    if (e.KeyChar == '-')
                        return;

                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.'
                    && e.KeyChar != '-') // Allowing only numbers, decimals ('.'), and negative (-)
                    {
                        e.Handled = true;
                    }
                }
            }
            //End of (-) sign & Decimal point control
        }
        /// <summary>
        /// Counts the '.' characters; an empty string gives 0.
        /// </summary>
        private int getDotCount(String strValue)
        {
            int iDotCount = 0;
            for (int i = 0; i < strValue.Length; i++)
            {
                if (strValue.ToCharArray()[i] == '.')
                    iDotCount++;
            }
            // Example: "1.2." gives 2.
            return iDotCount;
        }
        /// <summary>
        /// Counts the '-' characters; an empty string gives 0.
        /// </summary>
        private int getMinusCount(String strValue)
        {
            int iMinusCount = 0;
            for (int i = 0; i < strValue.Length; i++)
            {
                if (strValue.ToCharArray()[i] == '-')
                    iMinusCount++;
            }
            // Example: "-3-" gives 2.
            return iMinusCount;
        }

        /// <summary>
        /// Resets every Program-wide record before a new ship is put in place. gCoverStat, alCopy,
        /// alCopyH and arrErrWin get fresh empty objects rather than null.
        /// </summary>
        private void addressNull()
        {
            Program.gShip = null;
            Program.gBay = null;
            Program.gHatch = null;
            // gTank, gFrame, gLgtWgt, gFlood, gKn, gHydro and gBlkHead are not rebuilt by
            // NextClick, so they stay null after the wizard commits.
            Program.gTank = null;
            Program.gFrame = null;
            Program.gDeadWgt = null;
            Program.gLgtWgt = null;
            Program.gFlood = null;
            Program.gKn = null;
            Program.gHydro = null;
            Program.gBlkHead = null;
            // gImgdInfo is rebuilt at the end of NextClick's case 2.
            Program.gImgdInfo = null;
            Program.gCoverStat = new ShipEditor.Classes.CoverStatus();
            Program.frmcopynew = null;
            // newDeadWgt stays null afterwards; in this form only Load and Back give it a new
            // object.
            Program.newDeadWgt = null;
            Program.alCopy = new ArrayList();
            Program.alCopyH = new ArrayList();
            // Both copy flags go back to false along with the two emptied copy lists.
            Program.isBayCopy = false;
            Program.isHatchCopy = false;
            // Matches the "01" that NextClick gives the first hatch's bays.
            Program.currentHatchNo = "01";
            // The path is resolved against the process's current directory, not the folder of the
            // executable, three levels up.
            Program.filePath = System.IO.Path.GetFullPath("..\\\\..\\\\..\\\\");
            Program.arrErrWin = new ArrayList(); //#_# Code BackArray 초기화
            // The error window title is cleared together with its list.
            Program.strErrWInTitle = null; // #_# Code BackArray 초기화   
        }
        #endregion

        /// <summary>
        /// components holds the toolbar manager and the image list, both created with
        /// this.components in InitializeComponent, so disposing it releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose releases the form and its child controls.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.OptionSet defh = new Infragistics.Win.UltraWinToolbars.OptionSet("defh");
            Infragistics.Win.UltraWinToolbars.OptionSet defr = new Infragistics.Win.UltraWinToolbars.OptionSet("defr");
            Infragistics.Win.UltraWinToolbars.OptionSet defmode = new Infragistics.Win.UltraWinToolbars.OptionSet("defmode");
            Infragistics.Win.UltraWinToolbars.OptionSet defc = new Infragistics.Win.UltraWinToolbars.OptionSet("defc");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ut = new Infragistics.Win.UltraWinToolbars.UltraToolbar("main");
            Infragistics.Win.UltraWinToolbars.StateButtonTool tbtnDefault = new Infragistics.Win.UltraWinToolbars.StateButtonTool("tbtnDefault", "defmode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool tbtnDraw = new Infragistics.Win.UltraWinToolbars.StateButtonTool("tbtnDraw", "defmode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool tbtnErase = new Infragistics.Win.UltraWinToolbars.StateButtonTool("tbtnErase", "defmode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool tbtnHcvr = new Infragistics.Win.UltraWinToolbars.StateButtonTool("tbtnHcvr", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool tbtncGuide = new Infragistics.Win.UltraWinToolbars.StateButtonTool("tbtncGuide", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool tbtnrShift = new Infragistics.Win.UltraWinToolbars.StateButtonTool("tbtnrShift", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnView = new Infragistics.Win.UltraWinToolbars.ButtonTool("tbtnLeft");
            Infragistics.Win.UltraWinToolbars.ButtonTool tbtnRight = new Infragistics.Win.UltraWinToolbars.ButtonTool("tbtnRight");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("d");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool1");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnView1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tbtnLeft");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool tbtnRight1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tbtnRight");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("d");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool tbtnDefault1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("tbtnDefault", "defmode");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool tbtnDraw1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("tbtnDraw", "defmode");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool tbtnErase1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("tbtnErase", "defmode");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool tbtnHcvr1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("tbtnHcvr", "");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool tbtncGuide1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("tbtncGuide", "");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool tbtnrShift1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("tbtnrShift", "");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWizard));
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            this.openFileDialogShipWizard = new System.Windows.Forms.OpenFileDialog();
            this._frmWizard_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbWizard = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmWizard_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmWizard_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmWizard_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.frmWizard_Fill_Panel = new System.Windows.Forms.Panel();
            this.pnlPic = new System.Windows.Forms.Panel();
            this.pnlNew = new System.Windows.Forms.Panel();
            this.ugbWizard = new Infragistics.Win.Misc.UltraGroupBox();
            this.cboboxsnap = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCTCG = new System.Windows.Forms.TextBox();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLsTCG = new System.Windows.Forms.TextBox();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCVCG = new System.Windows.Forms.TextBox();
            this.txtCLCG = new System.Windows.Forms.TextBox();
            this.txtCWgt = new System.Windows.Forms.TextBox();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLsVCG = new System.Windows.Forms.TextBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLsLCG = new System.Windows.Forms.TextBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLsWgt = new System.Windows.Forms.TextBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtfSternclr = new System.Windows.Forms.TextBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtfStemclr = new System.Windows.Forms.TextBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtfBgRefPos = new System.Windows.Forms.TextBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtMDraft = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this.txtiNoHatchs = new System.Windows.Forms.TextBox();
            this.txtMDisplace = new System.Windows.Forms.TextBox();
            this.txtiHMaxRows = new System.Windows.Forms.TextBox();
            this.txtiBgHatch = new System.Windows.Forms.TextBox();
            this.txtiHMaxTiers = new System.Windows.Forms.TextBox();
            this.txtiDMaxTiers = new System.Windows.Forms.TextBox();
            this.txtiDMaxRows = new System.Windows.Forms.TextBox();
            this.ultraLabel35 = new Infragistics.Win.Misc.UltraLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.txtfVDepth = new System.Windows.Forms.TextBox();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.txtfAntHgt = new System.Windows.Forms.TextBox();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.txtfTopHgt = new System.Windows.Forms.TextBox();
            this.txtfLbp = new System.Windows.Forms.TextBox();
            this.txtfVWidth = new System.Windows.Forms.TextBox();
            this.txtfLoa = new System.Windows.Forms.TextBox();
            this.txtsLloyd = new System.Windows.Forms.TextBox();
            this.txtsInmarset = new System.Windows.Forms.TextBox();
            this.txtsCallSign = new System.Windows.Forms.TextBox();
            this.txtsVNameNew = new System.Windows.Forms.TextBox();
            this.txtsVCodeNew = new System.Windows.Forms.TextBox();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnNext = new Infragistics.Win.Misc.UltraButton();
            this.btnBack = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.utbWizard)).BeginInit();
            this.frmWizard_Fill_Panel.SuspendLayout();
            this.pnlNew.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbWizard)).BeginInit();
            this.ugbWizard.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialogShipWizard
            // 
            this.openFileDialogShipWizard.FileName = "openFileDialogShipWizard";
            // 
            // _frmWizard_Toolbars_Dock_Area_Left
            // 
            this._frmWizard_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmWizard_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmWizard_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmWizard_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmWizard_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 28);
            this._frmWizard_Toolbars_Dock_Area_Left.Name = "_frmWizard_Toolbars_Dock_Area_Left";
            this._frmWizard_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 396);
            this._frmWizard_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbWizard;
            // 
            // utbWizard
            // 
            this.utbWizard.DesignerFlags = 1;
            this.utbWizard.DockWithinContainer = this;
            this.utbWizard.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utbWizard.LockToolbars = true;
            this.utbWizard.MdiMergeable = false;
            defh.AllowAllUp = false;
            defr.AllowAllUp = false;
            defmode.AllowAllUp = false;
            defc.AllowAllUp = false;
            this.utbWizard.OptionSets.AddRange(new Infragistics.Win.UltraWinToolbars.OptionSet[] {
            defh,
            defr,
            defmode,
            defc});
            this.utbWizard.ShowFullMenusDelay = 500;
            this.utbWizard.ShowQuickCustomizeButton = false;
            this.utbWizard.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            controlContainerTool1.ControlName = "cboboxsnap";
            controlContainerTool1.InstanceProps.Width = 56;
            ut.DockedColumn = 0;
            ut.DockedRow = 0;
            tbtnHcvr.InstanceProps.IsFirstInGroup = true;
            btnView.InstanceProps.IsFirstInGroup = true;
            ut.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tbtnDefault,
            tbtnDraw,
            tbtnErase,
            tbtnHcvr,
            tbtncGuide,
            tbtnrShift,
            btnView,
            tbtnRight,
            labelTool1,
            controlContainerTool1});
            ut.Text = "main";
            this.utbWizard.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ut});
            this.utbWizard.ToolbarSettings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.None;
            this.utbWizard.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbWizard_ToolClick);
            appearance43.Image = global::ShipEditor.Properties.Resources.LEFT;
            btnView1.SharedProps.AppearancesSmall.Appearance = appearance43;
            btnView1.SharedProps.Caption = "Move Hold Row to left Direction";
            appearance44.Image = global::ShipEditor.Properties.Resources.RIGHT;
            tbtnRight1.SharedProps.AppearancesSmall.Appearance = appearance44;
            tbtnRight1.SharedProps.Caption = "Move Hold Row to Right Direction";
            labelTool2.SharedProps.Caption = "Snap Rate  ";
            controlContainerTool2.ControlName = "cboboxsnap";
            controlContainerTool2.SharedProps.Caption = "ControlContainerTool1";
            controlContainerTool2.SharedProps.Width = 56;
            tbtnDefault1.OptionSetKey = "defmode";
            appearance7.Image = global::ShipEditor.Properties.Resources.MouseCursor;
            tbtnDefault1.SharedProps.AppearancesSmall.Appearance = appearance7;
            tbtnDefault1.SharedProps.Caption = "Default Cursor";
            tbtnDraw1.OptionSetKey = "defmode";
            appearance8.Image = global::ShipEditor.Properties.Resources.Drawicon;
            tbtnDraw1.SharedProps.AppearancesSmall.Appearance = appearance8;
            tbtnDraw1.SharedProps.Caption = "Draw Mode";
            tbtnErase1.OptionSetKey = "defmode";
            appearance18.Image = global::ShipEditor.Properties.Resources.Erase;
            tbtnErase1.SharedProps.AppearancesSmall.Appearance = appearance18;
            tbtnErase1.SharedProps.Caption = "Erase Mode";
            appearance19.Image = global::ShipEditor.Properties.Resources.HatchCoverClear;
            tbtnHcvr1.SharedProps.AppearancesSmall.Appearance = appearance19;
            tbtnHcvr1.SharedProps.Caption = "Hatch Cover Design Mode";
            appearance15.Image = global::ShipEditor.Properties.Resources.guide;
            tbtncGuide1.SharedProps.AppearancesSmall.Appearance = appearance15;
            tbtncGuide1.SharedProps.Caption = "Slim Cell Guide Design Mode";
            appearance41.Image = global::ShipEditor.Properties.Resources.ModeMove;
            tbtnrShift1.SharedProps.AppearancesSmall.Appearance = appearance41;
            tbtnrShift1.SharedProps.Caption = "Moving Hold Rows";
            this.utbWizard.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnView1,
            tbtnRight1,
            labelTool2,
            controlContainerTool2,
            tbtnDefault1,
            tbtnDraw1,
            tbtnErase1,
            tbtnHcvr1,
            tbtncGuide1,
            tbtnrShift1});
            this.utbWizard.Visible = false;
            // 
            // _frmWizard_Toolbars_Dock_Area_Right
            // 
            this._frmWizard_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmWizard_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmWizard_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmWizard_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmWizard_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(555, 28);
            this._frmWizard_Toolbars_Dock_Area_Right.Name = "_frmWizard_Toolbars_Dock_Area_Right";
            this._frmWizard_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 396);
            this._frmWizard_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbWizard;
            // 
            // _frmWizard_Toolbars_Dock_Area_Top
            // 
            this._frmWizard_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmWizard_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmWizard_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmWizard_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmWizard_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmWizard_Toolbars_Dock_Area_Top.Name = "_frmWizard_Toolbars_Dock_Area_Top";
            this._frmWizard_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(555, 28);
            this._frmWizard_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbWizard;
            // 
            // _frmWizard_Toolbars_Dock_Area_Bottom
            // 
            this._frmWizard_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmWizard_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmWizard_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmWizard_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmWizard_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 424);
            this._frmWizard_Toolbars_Dock_Area_Bottom.Name = "_frmWizard_Toolbars_Dock_Area_Bottom";
            this._frmWizard_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(555, 0);
            this._frmWizard_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbWizard;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "add.png");
            this.imageList1.Images.SetKeyName(1, "alert_message.png");
            this.imageList1.Images.SetKeyName(2, "back.png");
            this.imageList1.Images.SetKeyName(3, "BarBackGround.png");
            this.imageList1.Images.SetKeyName(4, "Baysize.png");
            this.imageList1.Images.SetKeyName(5, "Baysize_disabled.png");
            this.imageList1.Images.SetKeyName(6, "Baysize_down.png");
            this.imageList1.Images.SetKeyName(7, "Baysize_over.png");
            this.imageList1.Images.SetKeyName(8, "Bigdel.png");
            this.imageList1.Images.SetKeyName(9, "Calendar.ico");
            this.imageList1.Images.SetKeyName(10, "cancel.png");
            this.imageList1.Images.SetKeyName(11, "CellGuideClear.ico");
            this.imageList1.Images.SetKeyName(12, "close.png");
            this.imageList1.Images.SetKeyName(13, "close_hot.png");
            this.imageList1.Images.SetKeyName(14, "close_select.png");
            this.imageList1.Images.SetKeyName(15, "Config.ico");
            this.imageList1.Images.SetKeyName(16, "copy.png");
            this.imageList1.Images.SetKeyName(17, "CopyNewMenu.png");
            this.imageList1.Images.SetKeyName(18, "CopyNewMenu_disabled.png");
            this.imageList1.Images.SetKeyName(19, "CopyNewMenu_down.png");
            this.imageList1.Images.SetKeyName(20, "CopyNewMenu_over.png");
            this.imageList1.Images.SetKeyName(21, "cover.png");
            this.imageList1.Images.SetKeyName(22, "decrease.png");
            this.imageList1.Images.SetKeyName(23, "decrease_hot.png");
            this.imageList1.Images.SetKeyName(24, "decrease_Select.png");
            this.imageList1.Images.SetKeyName(25, "Define.ico");
            this.imageList1.Images.SetKeyName(26, "del copy.png");
            this.imageList1.Images.SetKeyName(27, "DeleteMenu.png");
            this.imageList1.Images.SetKeyName(28, "DeleteMenu_disabled.png");
            this.imageList1.Images.SetKeyName(29, "DeleteMenu_down.png");
            this.imageList1.Images.SetKeyName(30, "DeleteMenu_over.png");
            this.imageList1.Images.SetKeyName(31, "down.png");
            this.imageList1.Images.SetKeyName(32, "Drawicon.png");
            this.imageList1.Images.SetKeyName(33, "Erase.png");
            this.imageList1.Images.SetKeyName(34, "finish.png");
            this.imageList1.Images.SetKeyName(35, "Fixnum.png");
            this.imageList1.Images.SetKeyName(36, "General.png");
            this.imageList1.Images.SetKeyName(37, "General_disabled.png");
            this.imageList1.Images.SetKeyName(38, "General_down.png");
            this.imageList1.Images.SetKeyName(39, "General_over.png");
            this.imageList1.Images.SetKeyName(40, "GeneralPart.png");
            this.imageList1.Images.SetKeyName(41, "GeneralPart_disabled.png");
            this.imageList1.Images.SetKeyName(42, "GeneralPart_down.png");
            this.imageList1.Images.SetKeyName(43, "GeneralPart_over.png");
            this.imageList1.Images.SetKeyName(44, "guide.png");
            this.imageList1.Images.SetKeyName(45, "HatchCoverClear1.ico");
            this.imageList1.Images.SetKeyName(46, "HatchInfo.png");
            this.imageList1.Images.SetKeyName(47, "HatchInfo_disable.png");
            this.imageList1.Images.SetKeyName(48, "HatchInfo_down.png");
            this.imageList1.Images.SetKeyName(49, "HatchInfo_over.png");
            this.imageList1.Images.SetKeyName(50, "HatchView.png");
            this.imageList1.Images.SetKeyName(51, "HatchView_disabled.png");
            this.imageList1.Images.SetKeyName(52, "HatchView_down.png");
            this.imageList1.Images.SetKeyName(53, "HatchView_over.png");
            this.imageList1.Images.SetKeyName(54, "HeaderTitle.png");
            this.imageList1.Images.SetKeyName(55, "HelpMenu.png");
            this.imageList1.Images.SetKeyName(56, "HelpMenu_down.png");
            this.imageList1.Images.SetKeyName(57, "HelpMenu_over.png");
            this.imageList1.Images.SetKeyName(58, "insert16.png");
            this.imageList1.Images.SetKeyName(59, "insert.png");
            this.imageList1.Images.SetKeyName(60, "left.png");
            this.imageList1.Images.SetKeyName(61, "LoginBtn.png");
            this.imageList1.Images.SetKeyName(62, "LoginSkin.png");
            this.imageList1.Images.SetKeyName(63, "maximize.png");
            this.imageList1.Images.SetKeyName(64, "maximize_hot.png");
            this.imageList1.Images.SetKeyName(65, "maximize_select.png");
            this.imageList1.Images.SetKeyName(66, "minimize.png");
            this.imageList1.Images.SetKeyName(67, "minimize_hot.png");
            this.imageList1.Images.SetKeyName(68, "minimize_select.png");
            this.imageList1.Images.SetKeyName(69, "MouseCursor.png");
            this.imageList1.Images.SetKeyName(70, "NewMenu.png");
            this.imageList1.Images.SetKeyName(71, "NewMenu_disabled.png");
            this.imageList1.Images.SetKeyName(72, "NewMenu_down.png");
            this.imageList1.Images.SetKeyName(73, "NewMenu_over.png");
            this.imageList1.Images.SetKeyName(74, "Next.png");
            this.imageList1.Images.SetKeyName(75, "open copy.png");
            this.imageList1.Images.SetKeyName(76, "open.png");
            this.imageList1.Images.SetKeyName(77, "OpenData.png");
            this.imageList1.Images.SetKeyName(78, "OpenData_down.png");
            this.imageList1.Images.SetKeyName(79, "OpenData_over.png");
            this.imageList1.Images.SetKeyName(80, "OpenMenu.png");
            this.imageList1.Images.SetKeyName(81, "OpenMenu_disabled.png");
            this.imageList1.Images.SetKeyName(82, "OpenMenu_down.png");
            this.imageList1.Images.SetKeyName(83, "OpenMenu_over.png");
            this.imageList1.Images.SetKeyName(84, "Paste.png");
            this.imageList1.Images.SetKeyName(85, "PortSide.ico");
            this.imageList1.Images.SetKeyName(86, "PrintPreview.ico");
            this.imageList1.Images.SetKeyName(87, "refresh.png");
            this.imageList1.Images.SetKeyName(88, "resize.png");
            this.imageList1.Images.SetKeyName(89, "resizeCursor.png");
            this.imageList1.Images.SetKeyName(90, "right.png");
            this.imageList1.Images.SetKeyName(91, "Rowmove.png");
            this.imageList1.Images.SetKeyName(92, "save16.png");
            this.imageList1.Images.SetKeyName(93, "save.png");
            this.imageList1.Images.SetKeyName(94, "SaveAsMenu.png");
            this.imageList1.Images.SetKeyName(95, "SaveAsMenu_disabled.png");
            this.imageList1.Images.SetKeyName(96, "SaveAsMenu_down.png");
            this.imageList1.Images.SetKeyName(97, "SaveAsMenu_over.png");
            this.imageList1.Images.SetKeyName(98, "SaveMenu.png");
            this.imageList1.Images.SetKeyName(99, "SaveMenu_disabled.png");
            this.imageList1.Images.SetKeyName(100, "SaveMenu_down.png");
            this.imageList1.Images.SetKeyName(101, "SaveMenu_over.png");
            this.imageList1.Images.SetKeyName(102, "Scale.ico");
            this.imageList1.Images.SetKeyName(103, "Searchicon.png");
            this.imageList1.Images.SetKeyName(104, "SequenceList.png");
            this.imageList1.Images.SetKeyName(105, "SequenceList_down.png");
            this.imageList1.Images.SetKeyName(106, "SequenceList_over.png");
            this.imageList1.Images.SetKeyName(107, "SideView.png");
            this.imageList1.Images.SetKeyName(108, "SideView_disabled.png");
            this.imageList1.Images.SetKeyName(109, "SideView_down.png");
            this.imageList1.Images.SetKeyName(110, "SideView_over.png");
            this.imageList1.Images.SetKeyName(111, "Smallcopy.png");
            this.imageList1.Images.SetKeyName(112, "SmallRefresh.png");
            this.imageList1.Images.SetKeyName(113, "Snap.png");
            this.imageList1.Images.SetKeyName(114, "sort16.png");
            this.imageList1.Images.SetKeyName(115, "stackingweight.png");
            this.imageList1.Images.SetKeyName(116, "stackingweight_disable.png");
            this.imageList1.Images.SetKeyName(117, "stackingweight_down.png");
            this.imageList1.Images.SetKeyName(118, "stackingweight_over.png");
            this.imageList1.Images.SetKeyName(119, "Starboard.ico");
            this.imageList1.Images.SetKeyName(120, "structure.png");
            this.imageList1.Images.SetKeyName(121, "SubBack_Menu.png");
            this.imageList1.Images.SetKeyName(122, "tableexplorer.ico");
            this.imageList1.Images.SetKeyName(123, "Top_BG.jpg");
            this.imageList1.Images.SetKeyName(124, "up.png");
            this.imageList1.Images.SetKeyName(125, "Update16.png");
            this.imageList1.Images.SetKeyName(126, "Update.png");
            this.imageList1.Images.SetKeyName(127, "Upload.ico");
            this.imageList1.Images.SetKeyName(128, "user.png");
            this.imageList1.Images.SetKeyName(129, "VessProf(16).ico");
            this.imageList1.Images.SetKeyName(130, "window_remove16.png");
            this.imageList1.Images.SetKeyName(131, "window_remove.png");
            this.imageList1.Images.SetKeyName(132, "YardBackground.png");
            this.imageList1.Images.SetKeyName(133, "about.bmp");
            this.imageList1.Images.SetKeyName(134, "arrange.BMP");
            this.imageList1.Images.SetKeyName(135, "Ascending.bmp");
            this.imageList1.Images.SetKeyName(136, "calculator.bmp");
            this.imageList1.Images.SetKeyName(137, "Calendar.bmp");
            this.imageList1.Images.SetKeyName(138, "Calendar.ico");
            this.imageList1.Images.SetKeyName(139, "CAMERA.BMP");
            this.imageList1.Images.SetKeyName(140, "cascade.BMP");
            this.imageList1.Images.SetKeyName(141, "CellGuideClear1.bmp");
            this.imageList1.Images.SetKeyName(142, "CellGuideClear.bmp");
            this.imageList1.Images.SetKeyName(143, "CellGuideClear.ico");
            this.imageList1.Images.SetKeyName(144, "Check.bmp");
            this.imageList1.Images.SetKeyName(145, "Clock.bmp");
            this.imageList1.Images.SetKeyName(146, "Close.bmp");
            this.imageList1.Images.SetKeyName(147, "color.bmp");
            this.imageList1.Images.SetKeyName(148, "Computer.bmp");
            this.imageList1.Images.SetKeyName(149, "Config.ico");
            this.imageList1.Images.SetKeyName(150, "Copy.bmp");
            this.imageList1.Images.SetKeyName(151, "CopyAll.bmp");
            this.imageList1.Images.SetKeyName(152, "CopyDeck.bmp");
            this.imageList1.Images.SetKeyName(153, "CopyHatch.bmp");
            this.imageList1.Images.SetKeyName(154, "CopyHold.bmp");
            this.imageList1.Images.SetKeyName(155, "Cut.bmp");
            this.imageList1.Images.SetKeyName(156, "DEFINE.bmp");
            this.imageList1.Images.SetKeyName(157, "Define.ico");
            this.imageList1.Images.SetKeyName(158, "Delete.bmp");
            this.imageList1.Images.SetKeyName(159, "Descending.bmp");
            this.imageList1.Images.SetKeyName(160, "email.bmp");
            this.imageList1.Images.SetKeyName(161, "Find.bmp");
            this.imageList1.Images.SetKeyName(162, "General.bmp");
            this.imageList1.Images.SetKeyName(163, "GroupCom.bmp");
            this.imageList1.Images.SetKeyName(164, "HatchCoverClear1.bmp");
            this.imageList1.Images.SetKeyName(165, "HatchCoverClear1.ico");
            this.imageList1.Images.SetKeyName(166, "HatchCoverClear.bmp");
            this.imageList1.Images.SetKeyName(167, "HELP.BMP");
            this.imageList1.Images.SetKeyName(168, "html.bmp");
            this.imageList1.Images.SetKeyName(169, "LEFT.bmp");
            this.imageList1.Images.SetKeyName(170, "Login.bmp");
            this.imageList1.Images.SetKeyName(171, "max.bmp");
            this.imageList1.Images.SetKeyName(172, "min.bmp");
            this.imageList1.Images.SetKeyName(173, "ModeEdit.bmp");
            this.imageList1.Images.SetKeyName(174, "ModeMove.bmp");
            this.imageList1.Images.SetKeyName(175, "MoveFirst.bmp");
            this.imageList1.Images.SetKeyName(176, "MoveLast.bmp");
            this.imageList1.Images.SetKeyName(177, "MoveNext.bmp");
            this.imageList1.Images.SetKeyName(178, "MovePrevious.bmp");
            this.imageList1.Images.SetKeyName(179, "New.bmp");
            this.imageList1.Images.SetKeyName(180, "next.bmp");
            this.imageList1.Images.SetKeyName(181, "nor.bmp");
            this.imageList1.Images.SetKeyName(182, "Only45.bmp");
            this.imageList1.Images.SetKeyName(183, "Open.bmp");
            this.imageList1.Images.SetKeyName(184, "Outlook Read Mail AutoFormat.bmp");
            this.imageList1.Images.SetKeyName(185, "PAINT.bmp");
            this.imageList1.Images.SetKeyName(186, "Paste.bmp");
            this.imageList1.Images.SetKeyName(187, "pause.bmp");
            this.imageList1.Images.SetKeyName(188, "picture.bmp");
            this.imageList1.Images.SetKeyName(189, "Play.bmp");
            this.imageList1.Images.SetKeyName(190, "Play.gif");
            this.imageList1.Images.SetKeyName(191, "PortSide.bmp");
            this.imageList1.Images.SetKeyName(192, "PortSide.ico");
            this.imageList1.Images.SetKeyName(193, "prev.bmp");
            this.imageList1.Images.SetKeyName(194, "Print Preview.bmp");
            this.imageList1.Images.SetKeyName(195, "Print.bmp");
            this.imageList1.Images.SetKeyName(196, "PrintPreview.ico");
            this.imageList1.Images.SetKeyName(197, "printsetup.bmp");
            this.imageList1.Images.SetKeyName(198, "ReDo.bmp");
            this.imageList1.Images.SetKeyName(199, "Reefer2.bmp");
            this.imageList1.Images.SetKeyName(200, "Reefer4.bmp");
            this.imageList1.Images.SetKeyName(201, "Reefer5.bmp");
            this.imageList1.Images.SetKeyName(202, "Reefer8.bmp");
            this.imageList1.Images.SetKeyName(203, "Reefer9.bmp");
            this.imageList1.Images.SetKeyName(204, "Reefer10.bmp");
            this.imageList1.Images.SetKeyName(205, "Reefer11.bmp");
            this.imageList1.Images.SetKeyName(206, "ReeferCYJ10.bmp");
            this.imageList1.Images.SetKeyName(207, "Refresh.bmp");
            this.imageList1.Images.SetKeyName(208, "RIGHT.bmp");
            this.imageList1.Images.SetKeyName(209, "Row Delete.bmp");
            this.imageList1.Images.SetKeyName(210, "Row Insert.bmp");
            this.imageList1.Images.SetKeyName(211, "Rulhor.bmp");
            this.imageList1.Images.SetKeyName(212, "Save.bmp");
            this.imageList1.Images.SetKeyName(213, "SaveAll.bmp");
            this.imageList1.Images.SetKeyName(214, "Scale.bmp");
            this.imageList1.Images.SetKeyName(215, "Scale.ico");
            this.imageList1.Images.SetKeyName(216, "SideShip.bmp");
            this.imageList1.Images.SetKeyName(217, "Spell.bmp");
            this.imageList1.Images.SetKeyName(218, "StarBoard.bmp");
            this.imageList1.Images.SetKeyName(219, "Starboard.ico");
            this.imageList1.Images.SetKeyName(220, "stop.bmp");
            this.imageList1.Images.SetKeyName(221, "Text.bmp");
            this.imageList1.Images.SetKeyName(222, "timedate.bmp");
            this.imageList1.Images.SetKeyName(223, "tipday.bmp");
            this.imageList1.Images.SetKeyName(224, "UnCheck.bmp");
            this.imageList1.Images.SetKeyName(225, "UnDo.bmp");
            this.imageList1.Images.SetKeyName(226, "Upload.bmp");
            this.imageList1.Images.SetKeyName(227, "Upload.ico");
            this.imageList1.Images.SetKeyName(228, "vessprof(16-1).bmp");
            this.imageList1.Images.SetKeyName(229, "vessprof(16-2).bmp");
            this.imageList1.Images.SetKeyName(230, "VessProf(16).ico");
            this.imageList1.Images.SetKeyName(231, "web.bmp");
            this.imageList1.Images.SetKeyName(232, "x.bmp");
            this.imageList1.Images.SetKeyName(233, "ZoomIn1.bmp");
            this.imageList1.Images.SetKeyName(234, "ZoomIn.bmp");
            this.imageList1.Images.SetKeyName(235, "ZoomOut1.bmp");
            this.imageList1.Images.SetKeyName(236, "ZoomOut.bmp");
            // 
            // frmWizard_Fill_Panel
            // 
            this.frmWizard_Fill_Panel.Controls.Add(this.pnlPic);
            this.frmWizard_Fill_Panel.Controls.Add(this.pnlNew);
            this.frmWizard_Fill_Panel.Controls.Add(this.pnlButton);
            this.frmWizard_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmWizard_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmWizard_Fill_Panel.Location = new System.Drawing.Point(0, 28);
            this.frmWizard_Fill_Panel.Name = "frmWizard_Fill_Panel";
            this.frmWizard_Fill_Panel.Size = new System.Drawing.Size(555, 396);
            this.frmWizard_Fill_Panel.TabIndex = 0;
            // 
            // pnlPic
            // 
            this.pnlPic.BackColor = System.Drawing.Color.White;
            this.pnlPic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPic.Location = new System.Drawing.Point(473, 400);
            this.pnlPic.Name = "pnlPic";
            this.pnlPic.Size = new System.Drawing.Size(73, 35);
            this.pnlPic.TabIndex = 22;
            // 
            // pnlNew
            // 
            this.pnlNew.BackColor = System.Drawing.SystemColors.Control;
            this.pnlNew.Controls.Add(this.ugbWizard);
            this.pnlNew.Location = new System.Drawing.Point(0, 0);
            this.pnlNew.Name = "pnlNew";
            this.pnlNew.Size = new System.Drawing.Size(556, 366);
            this.pnlNew.TabIndex = 18;
            // 
            // ugbWizard
            // 
            this.ugbWizard.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Far;
            this.ugbWizard.Controls.Add(this.cboboxsnap);
            this.ugbWizard.Controls.Add(this.label2);
            this.ugbWizard.Controls.Add(this.txtCTCG);
            this.ugbWizard.Controls.Add(this.ultraLabel10);
            this.ugbWizard.Controls.Add(this.txtLsTCG);
            this.ugbWizard.Controls.Add(this.ultraLabel9);
            this.ugbWizard.Controls.Add(this.ultraLabel8);
            this.ugbWizard.Controls.Add(this.txtCVCG);
            this.ugbWizard.Controls.Add(this.txtCLCG);
            this.ugbWizard.Controls.Add(this.txtCWgt);
            this.ugbWizard.Controls.Add(this.ultraLabel7);
            this.ugbWizard.Controls.Add(this.txtLsVCG);
            this.ugbWizard.Controls.Add(this.ultraLabel6);
            this.ugbWizard.Controls.Add(this.txtLsLCG);
            this.ugbWizard.Controls.Add(this.ultraLabel5);
            this.ugbWizard.Controls.Add(this.txtLsWgt);
            this.ugbWizard.Controls.Add(this.ultraLabel4);
            this.ugbWizard.Controls.Add(this.txtfSternclr);
            this.ugbWizard.Controls.Add(this.ultraLabel3);
            this.ugbWizard.Controls.Add(this.txtfStemclr);
            this.ugbWizard.Controls.Add(this.ultraLabel2);
            this.ugbWizard.Controls.Add(this.txtfBgRefPos);
            this.ugbWizard.Controls.Add(this.ultraLabel1);
            this.ugbWizard.Controls.Add(this.txtMDraft);
            this.ugbWizard.Controls.Add(this.label9);
            this.ugbWizard.Controls.Add(this.ultraLabel30);
            this.ugbWizard.Controls.Add(this.ultraLabel27);
            this.ugbWizard.Controls.Add(this.ultraLabel31);
            this.ugbWizard.Controls.Add(this.ultraLabel28);
            this.ugbWizard.Controls.Add(this.ultraLabel32);
            this.ugbWizard.Controls.Add(this.ultraLabel34);
            this.ugbWizard.Controls.Add(this.txtiNoHatchs);
            this.ugbWizard.Controls.Add(this.txtMDisplace);
            this.ugbWizard.Controls.Add(this.txtiHMaxRows);
            this.ugbWizard.Controls.Add(this.txtiBgHatch);
            this.ugbWizard.Controls.Add(this.txtiHMaxTiers);
            this.ugbWizard.Controls.Add(this.txtiDMaxTiers);
            this.ugbWizard.Controls.Add(this.txtiDMaxRows);
            this.ugbWizard.Controls.Add(this.ultraLabel35);
            this.ugbWizard.Controls.Add(this.label7);
            this.ugbWizard.Controls.Add(this.label6);
            this.ugbWizard.Controls.Add(this.label3);
            this.ugbWizard.Controls.Add(this.label1);
            this.ugbWizard.Controls.Add(this.ultraLabel26);
            this.ugbWizard.Controls.Add(this.ultraLabel25);
            this.ugbWizard.Controls.Add(this.ultraLabel18);
            this.ugbWizard.Controls.Add(this.ultraLabel22);
            this.ugbWizard.Controls.Add(this.ultraLabel24);
            this.ugbWizard.Controls.Add(this.ultraLabel21);
            this.ugbWizard.Controls.Add(this.txtfVDepth);
            this.ugbWizard.Controls.Add(this.ultraLabel15);
            this.ugbWizard.Controls.Add(this.ultraLabel11);
            this.ugbWizard.Controls.Add(this.ultraLabel12);
            this.ugbWizard.Controls.Add(this.ultraLabel13);
            this.ugbWizard.Controls.Add(this.txtfAntHgt);
            this.ugbWizard.Controls.Add(this.ultraLabel14);
            this.ugbWizard.Controls.Add(this.txtfTopHgt);
            this.ugbWizard.Controls.Add(this.txtfLbp);
            this.ugbWizard.Controls.Add(this.txtfVWidth);
            this.ugbWizard.Controls.Add(this.txtfLoa);
            this.ugbWizard.Controls.Add(this.txtsLloyd);
            this.ugbWizard.Controls.Add(this.txtsInmarset);
            this.ugbWizard.Controls.Add(this.txtsCallSign);
            this.ugbWizard.Controls.Add(this.txtsVNameNew);
            this.ugbWizard.Controls.Add(this.txtsVCodeNew);
            this.ugbWizard.Font = new System.Drawing.Font("Courier New", 9F);
            this.ugbWizard.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.ugbWizard.Location = new System.Drawing.Point(0, 3);
            this.ugbWizard.Name = "ugbWizard";
            this.ugbWizard.Size = new System.Drawing.Size(552, 358);
            this.ugbWizard.TabIndex = 20;
            this.ugbWizard.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // cboboxsnap
            // 
            this.cboboxsnap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboboxsnap.FormattingEnabled = true;
            this.cboboxsnap.Items.AddRange(new object[] {
            "25%",
            "50%",
            "100%"});
            this.cboboxsnap.Location = new System.Drawing.Point(231, 187);
            this.cboboxsnap.Name = "cboboxsnap";
            this.cboboxsnap.Size = new System.Drawing.Size(56, 23);
            this.cboboxsnap.TabIndex = 6;
            this.cboboxsnap.SelectedIndexChanged += new System.EventHandler(this.cboboxsnap_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(18, 209);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(144, 14);
            this.label2.TabIndex = 45;
            this.label2.Text = "Structure Information";
            // 
            // txtCTCG
            // 
            this.txtCTCG.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCTCG.Location = new System.Drawing.Point(433, 320);
            this.txtCTCG.Name = "txtCTCG";
            this.txtCTCG.Size = new System.Drawing.Size(60, 21);
            this.txtCTCG.TabIndex = 58;
            this.txtCTCG.Text = "0";
            this.txtCTCG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCTCG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCTCG_KeyPress);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel10.Location = new System.Drawing.Point(317, 323);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(51, 15);
            this.ultraLabel10.TabIndex = 57;
            this.ultraLabel10.Text = "FSM(t-m)";
            // 
            // txtLsTCG
            // 
            this.txtLsTCG.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLsTCG.Location = new System.Drawing.Point(370, 320);
            this.txtLsTCG.Name = "txtLsTCG";
            this.txtLsTCG.Size = new System.Drawing.Size(60, 21);
            this.txtLsTCG.TabIndex = 56;
            this.txtLsTCG.Text = "0";
            this.txtLsTCG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLsTCG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLsTCG_KeyPress);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel9.Location = new System.Drawing.Point(439, 234);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(48, 15);
            this.ultraLabel9.TabIndex = 55;
            this.ultraLabel9.Text = "Constant";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel8.Location = new System.Drawing.Point(376, 234);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(54, 15);
            this.ultraLabel8.TabIndex = 54;
            this.ultraLabel8.Text = "Light Ship";
            // 
            // txtCVCG
            // 
            this.txtCVCG.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCVCG.Location = new System.Drawing.Point(433, 297);
            this.txtCVCG.Name = "txtCVCG";
            this.txtCVCG.Size = new System.Drawing.Size(60, 21);
            this.txtCVCG.TabIndex = 53;
            this.txtCVCG.Text = "0";
            this.txtCVCG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCVCG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCVCG_KeyPress);
            // 
            // txtCLCG
            // 
            this.txtCLCG.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCLCG.Location = new System.Drawing.Point(433, 274);
            this.txtCLCG.Name = "txtCLCG";
            this.txtCLCG.Size = new System.Drawing.Size(60, 21);
            this.txtCLCG.TabIndex = 52;
            this.txtCLCG.Text = "0";
            this.txtCLCG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCLCG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCLCG_KeyPress);
            // 
            // txtCWgt
            // 
            this.txtCWgt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCWgt.Location = new System.Drawing.Point(433, 251);
            this.txtCWgt.Name = "txtCWgt";
            this.txtCWgt.Size = new System.Drawing.Size(60, 21);
            this.txtCWgt.TabIndex = 51;
            this.txtCWgt.Text = "0";
            this.txtCWgt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCWgt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCWgt_KeyPress);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel7.Location = new System.Drawing.Point(324, 300);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(43, 15);
            this.ultraLabel7.TabIndex = 50;
            this.ultraLabel7.Text = "VCG(m)";
            // 
            // txtLsVCG
            // 
            this.txtLsVCG.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLsVCG.Location = new System.Drawing.Point(370, 297);
            this.txtLsVCG.Name = "txtLsVCG";
            this.txtLsVCG.Size = new System.Drawing.Size(60, 21);
            this.txtLsVCG.TabIndex = 49;
            this.txtLsVCG.Text = "0";
            this.txtLsVCG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLsVCG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLsVCG_KeyPress);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel6.Location = new System.Drawing.Point(325, 277);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(42, 15);
            this.ultraLabel6.TabIndex = 48;
            this.ultraLabel6.Text = "LCG(m)";
            // 
            // txtLsLCG
            // 
            this.txtLsLCG.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLsLCG.Location = new System.Drawing.Point(370, 274);
            this.txtLsLCG.Name = "txtLsLCG";
            this.txtLsLCG.Size = new System.Drawing.Size(60, 21);
            this.txtLsLCG.TabIndex = 47;
            this.txtLsLCG.Text = "0";
            this.txtLsLCG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLsLCG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLsLCG_KeyPress);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel5.Location = new System.Drawing.Point(307, 254);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(61, 15);
            this.ultraLabel5.TabIndex = 46;
            this.ultraLabel5.Text = "Weight(KT)";
            // 
            // txtLsWgt
            // 
            this.txtLsWgt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLsWgt.Location = new System.Drawing.Point(370, 251);
            this.txtLsWgt.Name = "txtLsWgt";
            this.txtLsWgt.Size = new System.Drawing.Size(60, 21);
            this.txtLsWgt.TabIndex = 45;
            this.txtLsWgt.Text = "0";
            this.txtLsWgt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLsWgt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLsWgt_KeyPress);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel4.Location = new System.Drawing.Point(72, 437);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(182, 15);
            this.ultraLabel4.TabIndex = 43;
            this.ultraLabel4.Text = "Stern-side Berthing Clearance (m) :";
            // 
            // txtfSternclr
            // 
            this.txtfSternclr.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtfSternclr.Location = new System.Drawing.Point(261, 436);
            this.txtfSternclr.Name = "txtfSternclr";
            this.txtfSternclr.Size = new System.Drawing.Size(26, 21);
            this.txtfSternclr.TabIndex = 42;
            this.txtfSternclr.Text = "0";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel3.Location = new System.Drawing.Point(72, 408);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(181, 15);
            this.ultraLabel3.TabIndex = 41;
            this.ultraLabel3.Text = "Stem-side Berthing Clearance (m) :";
            // 
            // txtfStemclr
            // 
            this.txtfStemclr.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtfStemclr.Location = new System.Drawing.Point(261, 407);
            this.txtfStemclr.Name = "txtfStemclr";
            this.txtfStemclr.Size = new System.Drawing.Size(26, 21);
            this.txtfStemclr.TabIndex = 40;
            this.txtfStemclr.Text = "0";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel2.Location = new System.Drawing.Point(6, 380);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(249, 15);
            this.ultraLabel2.TabIndex = 39;
            this.ultraLabel2.Text = "A point distance from stern for Bitt position (m) :";
            // 
            // txtfBgRefPos
            // 
            this.txtfBgRefPos.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtfBgRefPos.Location = new System.Drawing.Point(261, 379);
            this.txtfBgRefPos.Name = "txtfBgRefPos";
            this.txtfBgRefPos.Size = new System.Drawing.Size(26, 21);
            this.txtfBgRefPos.TabIndex = 38;
            this.txtfBgRefPos.Text = "0";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel1.Location = new System.Drawing.Point(71, 281);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(138, 15);
            this.ultraLabel1.TabIndex = 37;
            this.ultraLabel1.Text = "Maximum Draft Value(m) :";
            // 
            // txtMDraft
            // 
            this.txtMDraft.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMDraft.Location = new System.Drawing.Point(214, 280);
            this.txtMDraft.Name = "txtMDraft";
            this.txtMDraft.Size = new System.Drawing.Size(39, 21);
            this.txtMDraft.TabIndex = 36;
            this.txtMDraft.Text = "0";
            this.txtMDraft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMDraft.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMDraft_KeyPress);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Location = new System.Drawing.Point(17, 225);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(250, 3);
            this.label9.TabIndex = 34;
            // 
            // ultraLabel30
            // 
            this.ultraLabel30.AutoSize = true;
            this.ultraLabel30.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel30.Location = new System.Drawing.Point(235, 94);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(97, 15);
            this.ultraLabel30.TabIndex = 32;
            this.ultraLabel30.Text = "Max Hatch Count :";
            // 
            // ultraLabel27
            // 
            this.ultraLabel27.AutoSize = true;
            this.ultraLabel27.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel27.Location = new System.Drawing.Point(23, 252);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(189, 15);
            this.ultraLabel27.TabIndex = 6;
            this.ultraLabel27.Text = "Maximum Displacement Value (MT) :";
            // 
            // ultraLabel31
            // 
            this.ultraLabel31.AutoSize = true;
            this.ultraLabel31.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel31.Location = new System.Drawing.Point(404, 69);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(86, 15);
            this.ultraLabel31.TabIndex = 31;
            this.ultraLabel31.Text = "Max Hold Tiers :";
            // 
            // ultraLabel28
            // 
            this.ultraLabel28.AutoSize = true;
            this.ultraLabel28.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel28.Location = new System.Drawing.Point(388, 94);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(102, 15);
            this.ultraLabel28.TabIndex = 7;
            this.ultraLabel28.Text = "Location of Bridge :";
            // 
            // ultraLabel32
            // 
            this.ultraLabel32.AutoSize = true;
            this.ultraLabel32.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel32.Location = new System.Drawing.Point(238, 69);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(95, 15);
            this.ultraLabel32.TabIndex = 30;
            this.ultraLabel32.Text = "  Max Hold Rows :";
            // 
            // ultraLabel34
            // 
            this.ultraLabel34.AutoSize = true;
            this.ultraLabel34.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel34.Location = new System.Drawing.Point(402, 45);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(88, 15);
            this.ultraLabel34.TabIndex = 29;
            this.ultraLabel34.Text = "Max Deck Tiers :";
            // 
            // txtiNoHatchs
            // 
            this.txtiNoHatchs.BackColor = System.Drawing.Color.LightYellow;
            this.txtiNoHatchs.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtiNoHatchs.Location = new System.Drawing.Point(333, 91);
            this.txtiNoHatchs.MaxLength = 2;
            this.txtiNoHatchs.Name = "txtiNoHatchs";
            this.txtiNoHatchs.Size = new System.Drawing.Size(42, 21);
            this.txtiNoHatchs.TabIndex = 28;
            this.txtiNoHatchs.Text = "0";
            this.txtiNoHatchs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtiNoHatchs.TextChanged += new System.EventHandler(this.txtiNoHatchs_TextChanged);
            this.txtiNoHatchs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtiNoHatchs_KeyPress);
            // 
            // txtMDisplace
            // 
            this.txtMDisplace.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMDisplace.Location = new System.Drawing.Point(214, 249);
            this.txtMDisplace.Name = "txtMDisplace";
            this.txtMDisplace.Size = new System.Drawing.Size(39, 21);
            this.txtMDisplace.TabIndex = 1;
            this.txtMDisplace.Text = "0";
            this.txtMDisplace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMDisplace.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMDisplace_KeyPress);
            // 
            // txtiHMaxRows
            // 
            this.txtiHMaxRows.BackColor = System.Drawing.Color.LightYellow;
            this.txtiHMaxRows.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtiHMaxRows.Location = new System.Drawing.Point(333, 67);
            this.txtiHMaxRows.Name = "txtiHMaxRows";
            this.txtiHMaxRows.Size = new System.Drawing.Size(42, 21);
            this.txtiHMaxRows.TabIndex = 25;
            this.txtiHMaxRows.Text = "0";
            this.txtiHMaxRows.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtiHMaxRows.TextChanged += new System.EventHandler(this.txtiHMaxRows_TextChanged);
            this.txtiHMaxRows.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtiHMaxRows_KeyPress);
            // 
            // txtiBgHatch
            // 
            this.txtiBgHatch.BackColor = System.Drawing.Color.LightYellow;
            this.txtiBgHatch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtiBgHatch.Location = new System.Drawing.Point(490, 91);
            this.txtiBgHatch.MaxLength = 2;
            this.txtiBgHatch.Name = "txtiBgHatch";
            this.txtiBgHatch.Size = new System.Drawing.Size(42, 21);
            this.txtiBgHatch.TabIndex = 1;
            this.txtiBgHatch.Text = "0";
            this.txtiBgHatch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtiBgHatch.TextChanged += new System.EventHandler(this.txtiBgHatch_TextChanged);
            this.txtiBgHatch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtiBgHatch_KeyPress);
            // 
            // txtiHMaxTiers
            // 
            this.txtiHMaxTiers.BackColor = System.Drawing.Color.LightYellow;
            this.txtiHMaxTiers.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtiHMaxTiers.Location = new System.Drawing.Point(490, 67);
            this.txtiHMaxTiers.Name = "txtiHMaxTiers";
            this.txtiHMaxTiers.Size = new System.Drawing.Size(42, 21);
            this.txtiHMaxTiers.TabIndex = 24;
            this.txtiHMaxTiers.Text = "0";
            this.txtiHMaxTiers.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtiHMaxTiers.TextChanged += new System.EventHandler(this.txtiHMaxTiers_TextChanged);
            this.txtiHMaxTiers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtiHMaxTiers_KeyPress);
            // 
            // txtiDMaxTiers
            // 
            this.txtiDMaxTiers.BackColor = System.Drawing.Color.LightYellow;
            this.txtiDMaxTiers.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtiDMaxTiers.Location = new System.Drawing.Point(490, 43);
            this.txtiDMaxTiers.Name = "txtiDMaxTiers";
            this.txtiDMaxTiers.Size = new System.Drawing.Size(42, 21);
            this.txtiDMaxTiers.TabIndex = 27;
            this.txtiDMaxTiers.Text = "0";
            this.txtiDMaxTiers.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtiDMaxTiers.TextChanged += new System.EventHandler(this.txtiDMaxTiers_TextChanged);
            this.txtiDMaxTiers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtiDMaxTiers_KeyPress);
            // 
            // txtiDMaxRows
            // 
            this.txtiDMaxRows.BackColor = System.Drawing.Color.LightYellow;
            this.txtiDMaxRows.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtiDMaxRows.Location = new System.Drawing.Point(333, 43);
            this.txtiDMaxRows.Name = "txtiDMaxRows";
            this.txtiDMaxRows.Size = new System.Drawing.Size(42, 21);
            this.txtiDMaxRows.TabIndex = 26;
            this.txtiDMaxRows.Text = "0";
            this.txtiDMaxRows.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtiDMaxRows.TextChanged += new System.EventHandler(this.txtiDMaxRows_TextChanged);
            this.txtiDMaxRows.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtiDMaxRows_KeyPress);
            // 
            // ultraLabel35
            // 
            this.ultraLabel35.AutoSize = true;
            this.ultraLabel35.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel35.Location = new System.Drawing.Point(236, 45);
            this.ultraLabel35.Name = "ultraLabel35";
            this.ultraLabel35.Size = new System.Drawing.Size(97, 15);
            this.ultraLabel35.TabIndex = 23;
            this.ultraLabel35.Text = "  Max Deck Rows :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(13, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 14);
            this.label7.TabIndex = 22;
            this.label7.Text = "General Information";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(297, 210);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(142, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "Light Ship && constant";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(297, 226);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(250, 3);
            this.label3.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(13, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(534, 3);
            this.label1.TabIndex = 20;
            // 
            // ultraLabel26
            // 
            appearance45.TextHAlignAsString = "Right";
            this.ultraLabel26.Appearance = appearance45;
            this.ultraLabel26.AutoSize = true;
            this.ultraLabel26.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel26.Location = new System.Drawing.Point(395, 169);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(89, 15);
            this.ultraLabel26.TabIndex = 8;
            this.ultraLabel26.Text = "Antenna Height :";
            // 
            // ultraLabel25
            // 
            appearance46.TextHAlignAsString = "Right";
            this.ultraLabel25.Appearance = appearance46;
            this.ultraLabel25.AutoSize = true;
            this.ultraLabel25.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel25.Location = new System.Drawing.Point(440, 148);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(42, 15);
            this.ultraLabel25.TabIndex = 8;
            this.ultraLabel25.Text = "Depth :";
            // 
            // ultraLabel18
            // 
            appearance47.TextHAlignAsString = "Right";
            this.ultraLabel18.Appearance = appearance47;
            this.ultraLabel18.AutoSize = true;
            this.ultraLabel18.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel18.Location = new System.Drawing.Point(241, 166);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(88, 15);
            this.ultraLabel18.TabIndex = 8;
            this.ultraLabel18.Text = "Top Tier height :";
            // 
            // ultraLabel22
            // 
            appearance48.TextHAlignAsString = "Right";
            this.ultraLabel22.Appearance = appearance48;
            this.ultraLabel22.AutoSize = true;
            this.ultraLabel22.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel22.Location = new System.Drawing.Point(287, 142);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(41, 15);
            this.ultraLabel22.TabIndex = 8;
            this.ultraLabel22.Text = "Width :";
            // 
            // ultraLabel24
            // 
            appearance49.TextHAlignAsString = "Right";
            this.ultraLabel24.Appearance = appearance49;
            this.ultraLabel24.AutoSize = true;
            this.ultraLabel24.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel24.Location = new System.Drawing.Point(445, 121);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(37, 15);
            this.ultraLabel24.TabIndex = 8;
            this.ultraLabel24.Text = "L.B.P :";
            // 
            // ultraLabel21
            // 
            appearance50.TextHAlignAsString = "Right";
            this.ultraLabel21.Appearance = appearance50;
            this.ultraLabel21.AutoSize = true;
            this.ultraLabel21.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel21.Location = new System.Drawing.Point(288, 119);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(39, 15);
            this.ultraLabel21.TabIndex = 8;
            this.ultraLabel21.Text = "L.O.A :";
            // 
            // txtfVDepth
            // 
            this.txtfVDepth.BackColor = System.Drawing.SystemColors.Window;
            this.txtfVDepth.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtfVDepth.Location = new System.Drawing.Point(490, 141);
            this.txtfVDepth.Name = "txtfVDepth";
            this.txtfVDepth.Size = new System.Drawing.Size(42, 21);
            this.txtfVDepth.TabIndex = 1;
            this.txtfVDepth.Text = "0";
            this.txtfVDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtfVDepth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfVDepth_KeyPress);
            // 
            // ultraLabel15
            // 
            appearance51.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance51;
            this.ultraLabel15.AutoSize = true;
            this.ultraLabel15.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel15.Location = new System.Drawing.Point(19, 165);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(74, 15);
            this.ultraLabel15.TabIndex = 8;
            this.ultraLabel15.Text = "Lloyd\'s Code :";
            // 
            // ultraLabel11
            // 
            appearance52.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance52;
            this.ultraLabel11.AutoSize = true;
            this.ultraLabel11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel11.Location = new System.Drawing.Point(16, 137);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(77, 15);
            this.ultraLabel11.TabIndex = 8;
            this.ultraLabel11.Text = "Inmarsat No. :";
            // 
            // ultraLabel12
            // 
            appearance53.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance53;
            this.ultraLabel12.AutoSize = true;
            this.ultraLabel12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel12.Location = new System.Drawing.Point(38, 107);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(55, 15);
            this.ultraLabel12.TabIndex = 9;
            this.ultraLabel12.Text = "Call Sign :";
            // 
            // ultraLabel13
            // 
            appearance54.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance54;
            this.ultraLabel13.AutoSize = true;
            this.ultraLabel13.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel13.Location = new System.Drawing.Point(18, 76);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(76, 15);
            this.ultraLabel13.TabIndex = 6;
            this.ultraLabel13.Text = "Vessel Name :";
            // 
            // txtfAntHgt
            // 
            this.txtfAntHgt.BackColor = System.Drawing.SystemColors.Window;
            this.txtfAntHgt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtfAntHgt.Location = new System.Drawing.Point(490, 166);
            this.txtfAntHgt.Name = "txtfAntHgt";
            this.txtfAntHgt.Size = new System.Drawing.Size(42, 21);
            this.txtfAntHgt.TabIndex = 1;
            this.txtfAntHgt.Text = "0";
            this.txtfAntHgt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtfAntHgt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfAntHgt_KeyPress);
            // 
            // ultraLabel14
            // 
            appearance55.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance55;
            this.ultraLabel14.AutoSize = true;
            this.ultraLabel14.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel14.Location = new System.Drawing.Point(21, 45);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(72, 15);
            this.ultraLabel14.TabIndex = 7;
            this.ultraLabel14.Text = "Vessel Code :";
            // 
            // txtfTopHgt
            // 
            this.txtfTopHgt.BackColor = System.Drawing.SystemColors.Window;
            this.txtfTopHgt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtfTopHgt.Location = new System.Drawing.Point(333, 165);
            this.txtfTopHgt.Name = "txtfTopHgt";
            this.txtfTopHgt.Size = new System.Drawing.Size(42, 21);
            this.txtfTopHgt.TabIndex = 1;
            this.txtfTopHgt.Text = "0";
            this.txtfTopHgt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtfTopHgt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfTopHgt_KeyPress);
            // 
            // txtfLbp
            // 
            this.txtfLbp.BackColor = System.Drawing.SystemColors.Window;
            this.txtfLbp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtfLbp.Location = new System.Drawing.Point(490, 117);
            this.txtfLbp.Name = "txtfLbp";
            this.txtfLbp.Size = new System.Drawing.Size(42, 21);
            this.txtfLbp.TabIndex = 1;
            this.txtfLbp.Text = "0";
            this.txtfLbp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtfLbp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfLbp_KeyPress);
            // 
            // txtfVWidth
            // 
            this.txtfVWidth.BackColor = System.Drawing.SystemColors.Window;
            this.txtfVWidth.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtfVWidth.Location = new System.Drawing.Point(333, 141);
            this.txtfVWidth.Name = "txtfVWidth";
            this.txtfVWidth.Size = new System.Drawing.Size(42, 21);
            this.txtfVWidth.TabIndex = 1;
            this.txtfVWidth.Text = "0";
            this.txtfVWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtfVWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfVWidth_KeyPress);
            // 
            // txtfLoa
            // 
            this.txtfLoa.BackColor = System.Drawing.SystemColors.Window;
            this.txtfLoa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtfLoa.Location = new System.Drawing.Point(333, 117);
            this.txtfLoa.Name = "txtfLoa";
            this.txtfLoa.Size = new System.Drawing.Size(42, 21);
            this.txtfLoa.TabIndex = 1;
            this.txtfLoa.Text = "0";
            this.txtfLoa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtfLoa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfLoa_KeyPress);
            // 
            // txtsLloyd
            // 
            this.txtsLloyd.BackColor = System.Drawing.SystemColors.Window;
            this.txtsLloyd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtsLloyd.Location = new System.Drawing.Point(104, 165);
            this.txtsLloyd.Name = "txtsLloyd";
            this.txtsLloyd.Size = new System.Drawing.Size(110, 21);
            this.txtsLloyd.TabIndex = 1;
            // 
            // txtsInmarset
            // 
            this.txtsInmarset.BackColor = System.Drawing.SystemColors.Window;
            this.txtsInmarset.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtsInmarset.Location = new System.Drawing.Point(104, 135);
            this.txtsInmarset.Name = "txtsInmarset";
            this.txtsInmarset.Size = new System.Drawing.Size(110, 21);
            this.txtsInmarset.TabIndex = 1;
            // 
            // txtsCallSign
            // 
            this.txtsCallSign.BackColor = System.Drawing.SystemColors.Window;
            this.txtsCallSign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtsCallSign.Location = new System.Drawing.Point(104, 105);
            this.txtsCallSign.Name = "txtsCallSign";
            this.txtsCallSign.Size = new System.Drawing.Size(110, 21);
            this.txtsCallSign.TabIndex = 1;
            // 
            // txtsVNameNew
            // 
            this.txtsVNameNew.BackColor = System.Drawing.Color.LightYellow;
            this.txtsVNameNew.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtsVNameNew.Location = new System.Drawing.Point(104, 73);
            this.txtsVNameNew.MaxLength = 20;
            this.txtsVNameNew.Name = "txtsVNameNew";
            this.txtsVNameNew.Size = new System.Drawing.Size(110, 21);
            this.txtsVNameNew.TabIndex = 1;
            this.txtsVNameNew.TextChanged += new System.EventHandler(this.txtsVNameNew_TextChanged);
            // 
            // txtsVCodeNew
            // 
            this.txtsVCodeNew.BackColor = System.Drawing.Color.LightYellow;
            this.txtsVCodeNew.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtsVCodeNew.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtsVCodeNew.Location = new System.Drawing.Point(104, 42);
            this.txtsVCodeNew.MaxLength = 4;
            this.txtsVCodeNew.Name = "txtsVCodeNew";
            this.txtsVCodeNew.Size = new System.Drawing.Size(110, 21);
            this.txtsVCodeNew.TabIndex = 1;
            this.txtsVCodeNew.TextChanged += new System.EventHandler(this.txtsVCodeNew_TextChanged);
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnCancel);
            this.pnlButton.Controls.Add(this.btnNext);
            this.pnlButton.Controls.Add(this.btnBack);
            this.pnlButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pnlButton.Location = new System.Drawing.Point(-2, 368);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(558, 29);
            this.pnlButton.TabIndex = 17;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(475, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(63, 22);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(392, 3);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(63, 22);
            this.btnNext.TabIndex = 0;
            this.btnNext.Tag = "1";
            this.btnNext.Text = "&Next >>";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(326, 3);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(63, 22);
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "<< &Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // frmWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 424);
            this.ControlBox = false;
            this.Controls.Add(this.frmWizard_Fill_Panel);
            this.Controls.Add(this._frmWizard_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmWizard_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmWizard_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmWizard_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Tag = "";
            this.Text = "New";
            this.Load += new System.EventHandler(this.frmWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbWizard)).EndInit();
            this.frmWizard_Fill_Panel.ResumeLayout(false);
            this.pnlNew.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbWizard)).EndInit();
            this.ugbWizard.ResumeLayout(false);
            this.ugbWizard.PerformLayout();
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private OpenFileDialog openFileDialogShipWizard;
        /// <summary>
        /// Hidden on page 1; its ToolClick handler is utbWizard_ToolClick, and it hosts cboboxsnap
        /// through a control container tool.
        /// </summary>
        private UltraToolbarsManager utbWizard;
        private UltraToolbarsDockArea _frmWizard_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _frmWizard_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _frmWizard_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _frmWizard_Toolbars_Dock_Area_Bottom;
        private ImageList imageList1;
        private Panel frmWizard_Fill_Panel;
        /// <summary>
        /// Holds defaultBay while page 2 is shown; Back removes it again.
        /// </summary>
        private Panel pnlPic;
        /// <summary>
        /// Holds the group box with every page 1 input.
        /// </summary>
        private Panel pnlNew;
        private UltraGroupBox ugbWizard;
        private Label label2;
        private TextBox txtCTCG;
        private UltraLabel ultraLabel10;
        private TextBox txtLsTCG;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel8;
        private TextBox txtCVCG;
        private TextBox txtCLCG;
        private TextBox txtCWgt;
        private UltraLabel ultraLabel7;
        private TextBox txtLsVCG;
        private UltraLabel ultraLabel6;
        private TextBox txtLsLCG;
        private UltraLabel ultraLabel5;
        private TextBox txtLsWgt;
        private UltraLabel ultraLabel4;
        private TextBox txtfSternclr;
        private UltraLabel ultraLabel3;
        private TextBox txtfStemclr;
        private UltraLabel ultraLabel2;
        private TextBox txtfBgRefPos;
        private UltraLabel ultraLabel1;
        private TextBox txtMDraft;
        private System.Windows.Forms.Label label9;
        private UltraLabel ultraLabel30;
        private UltraLabel ultraLabel27;
        private UltraLabel ultraLabel31;
        private UltraLabel ultraLabel28;
        private UltraLabel ultraLabel32;
        private UltraLabel ultraLabel34;
        /// <summary>
        /// MaxLength 2 and digit-only; its TextChanged feeds checkNext.
        /// </summary>
        private TextBox txtiNoHatchs;
        private TextBox txtMDisplace;
        private TextBox txtiHMaxRows;
        /// <summary>
        /// Compared with the hatch count in btnNext_Click before each step.
        /// </summary>
        private TextBox txtiBgHatch;
        private TextBox txtiHMaxTiers;
        private TextBox txtiDMaxTiers;
        /// <summary>
        /// The six count boxes, like the code and name boxes, have a LightYellow background, and
        /// all six must be above zero for Next.
        /// </summary>
        private TextBox txtiDMaxRows;
        private UltraLabel ultraLabel35;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private UltraLabel ultraLabel26;
        private UltraLabel ultraLabel25;
        private UltraLabel ultraLabel18;
        private UltraLabel ultraLabel22;
        private UltraLabel ultraLabel24;
        private UltraLabel ultraLabel21;
        private TextBox txtfVDepth;
        private UltraLabel ultraLabel15;
        private UltraLabel ultraLabel11;
        private UltraLabel ultraLabel12;
        private UltraLabel ultraLabel13;
        private TextBox txtfAntHgt;
        private UltraLabel ultraLabel14;
        private TextBox txtfTopHgt;
        private TextBox txtfLbp;
        private TextBox txtfVWidth;
        private TextBox txtfLoa;
        private TextBox txtsLloyd;
        private TextBox txtsInmarset;
        private TextBox txtsCallSign;
        /// <summary>
        /// MaxLength 20; only whether it is empty is checked.
        /// </summary>
        private TextBox txtsVNameNew;
        /// <summary>
        /// MaxLength 4 with upper casing; reaching 4 characters starts the duplicate check.
        /// </summary>
        private TextBox txtsVCodeNew;
        /// <summary>
        /// NextClick and FormLoad move this strip between y 362 and defaultHgt.
        /// </summary>
        private Panel pnlButton;
        private UltraButton btnCancel;
        /// <summary>
        /// Disabled on load; checkNext is the only place in this form that turns it on.
        /// </summary>
        private UltraButton btnNext;
        /// <summary>
        /// Enabled only while page 2 is shown.
        /// </summary>
        private UltraButton btnBack;
        /// <summary>
        /// DropDownList with the items 25%, 50% and 100%, mapped to newsRate in its change handler;
        /// the toolbar shows it through a control container tool.
        /// </summary>
        private ComboBox cboboxsnap;
    }
}
