/*
 * Runs the application's main MDI window: InitializeComponent builds an Infragistics toolbar
 * manager holding a button toolbar and a main menu bar, and every click on any of their tools
 * arrives at one ToolClick handler. That handler queries a USB key first, then switches on the
 * clicked tool's key string. Most cases open a child editor inside this window, or bring forward
 * one already open, and keep it in a static field on Program so that later clicks can find it
 * again. Save and Exit instead build a DataSave from a path made of Program.filePath and a vessel
 * code, and the view and table cases from btnBaySize on require Program.gShip to be set. The
 * Program fields are static and shared, so anything that replaces or disposes those forms changes
 * what the next click here does.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ShipEditor
{
	/// <summary>
	/// Main MDI window. Every child editor is opened on demand from the single toolbar and menu
	/// handler and tracked through a static field on Program.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created first in InitializeComponent so that imageList1 and utmMain can be handed to it
		/// as their container; the four dock areas are instead added to Controls, so base.Dispose
		/// releases them through the form.
		/// </summary>
		System.ComponentModel.IContainer components;
        private System.Windows.Forms.OpenFileDialog openFileDialogShip;
        /// <summary>
        /// Only the top area gets a non-zero size in InitializeComponent, 1184 by 48, holding the
        /// main menu bar in docked row 0 and the utbMain toolbar in row 1; the left and right areas
        /// start at y 48 with zero width, and the bottom one at y 611 with zero height.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// Assigned to utmMain.ImageListSmall, which is how an Appearance whose Image is an
        /// integer, such as the 33 given to btnGeneral, picks a picture by position in this list
        /// instead of a resource image. SetKeyName only attaches names to positions 0 to 558, so
        /// those names must stay in step with the order of the images in the resource stream.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Public, so code outside frmMain can reach the toolbar manager and its tools directly;
        /// every toolbar and menu copy of a tool raises this manager's ToolClick, which
        /// InitializeComponent wires to ultraToolbarsManager_ToolClick.
        /// </summary>
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utmMain;
        private System.Windows.Forms.SaveFileDialog saveFileDialogShip;
        /// <summary>
        /// Shared by the Tank View and Top-Down View error messages, and reset before each use.
        /// </summary>
        private string strErrMsg = "";

        /// <summary>
        /// InitializeComponent has to run before anything else here, because it builds utmMain and
        /// its tools and attaches the ToolClick handler; no tool click can reach this form before
        /// the constructor has passed this point.
        /// </summary>
        public frmMain()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다: 
			//
			InitializeComponent();
            // The icon is read from the file at Program.ICON_SHIP_EDITOR_PATH. If that file is
            // missing or not a valid icon, the constructor throws and the main window is never
            // created. Because this runs after InitializeComponent, it overrides any icon the
            // designer set.
            Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
		}
        
        #region "----- Ship Editor Menu -----"

        /// <summary>
        /// Unlike the btnBaySize case, this builds a new frmModifyBay on every call. It makes no
        /// USB check, no Program.gShip check and does not reuse an open window. The previous
        /// reference in Program.frmmodifybay is overwritten.
        /// </summary>
        private void baySizeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Program.frmmodifybay is the same field btnBaySize reads, so after this runs, a later
            // btnBaySize click finds this window and reuses it while it stays visible.
            Program.frmmodifybay = new frmModifyBay();
            // MdiParent is set before Show so that the window first appears inside this form's
            // client area, not as a top-level window; unlike the toolbar cases, Left and Top are
            // not set, so the new form keeps its own starting position.
            Program.frmmodifybay.MdiParent = this;
            Program.frmmodifybay.Show();
        }

        #endregion

        #region "----- Method -----"

        /// <summary>
        /// MdiChildren returns a fresh array, so disposing children inside the loop does not
        /// disturb the iteration. The static fields on Program still point at the disposed forms.
        /// Their Visible is false, so the next tool click builds new ones.
        /// </summary>
        public void closeMDIChildren()
        {
            // MdiChildren lists only forms whose MdiParent is this window, so forms built without
            // an MdiParent, such as the unshown frmSaveas instances from Save and Exit, are not
            // disposed by this loop.
            foreach (System.Windows.Forms.Form childForm in this.MdiChildren)
            {
                // A disposed child also leaves this form's MdiChildren, so a second call to
                // closeMDIChildren right after the first finds nothing left to dispose.
                childForm.Dispose();
            }
        }

        #endregion

        #region "----- Infragistic Toolbar Menu ------"

        /// <summary>
        /// Every tool click comes through here. The USB key is checked before the key switch, so
        /// while getUSBLock returns false no tool runs, Exit included. The user only sees the "USB
        /// Lock not Found" message.
        /// </summary>
        private void ultraToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            USBLock usbLock = new USBLock();
            // A new USBLock is built and queried on each click, so removing the key takes effect
            // on the next click, not only at start-up.
            if (!usbLock.getUSBLock())
            {
                // The message has no caption or icon, and the return comes before e.Tool.Key is
                // read, so it makes no difference which tool was clicked; each further click
                // repeats the check and the message.
                MessageBox.Show("USB Lock not Found");
                return;
            }

            // Starts as None and changes only when the save prompt is shown.
            DialogResult _msgResult;
            
            // The case strings must match the keys passed to the ButtonTool constructors in
            // InitializeComponent, not the variable names there. Keys with no case below, such as
            // btnImport, btnExport, btnDelDB or btnLCGGraph, pass the USB check and then do
            // nothing.
            switch (e.Tool.Key)
            {
                #region "----- new cases -----"

                // btnExit sits only in the File menu, captioned "E&xit" and first in its own
                // group; this is the only case in the switch that calls Application.Exit.
                case "btnExit":

                    _msgResult = DialogResult.None;
                    // With no vessel loaded there is nothing to save, so Exit closes at once
                    // without asking.
                    if (Program.gShip != null)
                    {
                        // Yes saves and exits, and No exits without saving. Cancel, or closing the
                        // box, leaves the application running.
                        _msgResult = System.Windows.Forms.MessageBox.Show("Save current vessel change?", "CAUTION", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                        if (_msgResult == DialogResult.Yes)
                        {
                            // Program.frmsaveas is replaced by a new instance that is never shown.
                            // Its Saveasyesno is set to "No" before DataSave is built, so anything
                            // that reads Program.frmsaveas during that construction sees "No".
                            // Keep this order.
                            Program.frmsaveas = new frmSaveas();
                            // This instance gets no MdiParent and no Show call; Saveasyesno is the
                            // only property set on it before DataSave is built.
                            Program.frmsaveas.Saveasyesno = "No";
                            // Only the DataSave constructor is called, and the instance is dropped
                            // at once, so any saving must happen inside it before Application.Exit
                            // runs. The file name here comes from Program.gShip.sVCode, whereas
                            // btnSave uses Program.VCode.
                            ShipEditor.Classes.DataSave datasave = new ShipEditor.Classes.DataSave(Program.filePath + "SHIP\\" + Program.gShip.sVCode + ".vif");
                            // Application.Exit runs right after the DataSave constructor returns.
                            // If that constructor throws, the application does not exit.
                            Application.Exit();
                        }
                        else if (_msgResult == DialogResult.No)
                        {
                            // Application.Exit raises FormClosing on the open forms before it
                            // closes them, so a form that cancels its own closing can still keep
                            // the application running after No.
                            Application.Exit();
                        }
                    }
                    else
                    {
                        Application.Exit();
                    }
                    break;
                // Delete is on the toolbar and in the File menu under the caption "&Delete", and
                // it runs whether or not a vessel is loaded.
                case "btnDel":
                    // Each window is held in a static field on Program and reused. It is built
                    // only when the field is null or the form is no longer visible. A form closed
                    // with Close is disposed and reports Visible false, so this test is what lets
                    // a closed window be opened again. A form that is hidden but not disposed is
                    // replaced, and the old instance is left as it is.
                    if (Program.frmdel == null)
                    {
                        Program.frmdel = new frmDel();
                        // Setting MdiParent to this form works only because InitializeComponent
                        // sets IsMdiContainer; without that the assignment throws.
                        Program.frmdel.MdiParent = this;
                        // Left and Top are set after MdiParent, so they place the window at the
                        // top-left of the MDI client area, not of the screen.
                        Program.frmdel.Left = 0;
                        Program.frmdel.Top = 0;
                        // Show is non-modal, so ToolClick returns at once and the menus stay
                        // usable; a click while this window is visible matches neither branch and
                        // leaves the window as it is.
                        Program.frmdel.Show();
                    }
                    else if (!Program.frmdel.Visible)
                    {
                        // Trace: the first click builds window A in the first branch; the user
                        // closes A, which disposes it so that A.Visible is false; the next click
                        // lands here and stores a new window B in the same field.
                        Program.frmdel = new frmDel();
                        Program.frmdel.MdiParent = this;
                        Program.frmdel.Left = 0;
                        Program.frmdel.Top = 0;
                        Program.frmdel.Show();
                    }
                    break;
                // Save is on the toolbar and in the File menu. Example: with VCode "ABC" the
                // prompt reads "Could you Save The Vessel to ABC ? ", and OK leads to DataSave
                // with the path built below.
                case "btnSave":
                    // Save does nothing when no vessel is loaded.
                    if (Program.gShip != null)
                    {
                        // An empty Program.VCode sends the user to the Save As window instead of
                        // saving. If that window is already open and visible, the click does
                        // nothing.
                        if (Program.VCode == "")
                        {
                            // This reuse test matches the one in btnSaveas, so the empty-code
                            // branch of Save and the Save As tool share one window: whichever
                            // opened it, the other leaves it alone while it is visible.
                            if (Program.frmsaveas == null)
                            {
                                // This instance is shown, and Saveasyesno keeps whatever value
                                // frmSaveas sets for itself, unlike the unshown instances made on
                                // Exit and after the OK prompt below.
                                Program.frmsaveas = new frmSaveas();
                                Program.frmsaveas.MdiParent = this;
                                Program.frmsaveas.Left = 0;
                                Program.frmsaveas.Top = 0;
                                Program.frmsaveas.Show();
                            }
                            else if (!Program.frmsaveas.Visible)
                            {
                                Program.frmsaveas = new frmSaveas();
                                Program.frmsaveas.MdiParent = this;
                                Program.frmsaveas.Left = 0;
                                Program.frmsaveas.Top = 0;
                                Program.frmsaveas.Show();
                            }
                        }
                        else
                        {
                            // Only OK saves; Cancel leaves everything unchanged.
                            if (System.Windows.Forms.MessageBox.Show("Could you Save The Vessel to " + Program.VCode + " ? ", "SAVE", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                            {
                                // As on Exit, a new unshown frmSaveas with Saveasyesno "No" is
                                // stored in Program.frmsaveas before DataSave is built. This
                                // replaces the reference even when a Save As window is open. That
                                // window stays on screen, but Program.frmsaveas no longer points
                                // to it.
                                Program.frmsaveas = new frmSaveas();
                                Program.frmsaveas.Saveasyesno = "No";
                                // Program.filePath must end with a path separator. With filePath
                                // "Data\\" and VCode "ABC", the file is "Data\\SHIP\\ABC.vif".
                                string savepath = Program.filePath + "SHIP\\" + Program.VCode + ".vif";
                                // Only the DataSave constructor is called, with savepath as its
                                // only input; nothing here catches an exception from it, so a
                                // failure propagates out of ToolClick.
                                ShipEditor.Classes.DataSave save = new ShipEditor.Classes.DataSave(savepath);
                            }

                        }
                    }
                    break;
                // btnNew reaches this case from the utbMain toolbar button and from the File menu
                // item; both copies carry the key "btnNew", so changing that key in
                // InitializeComponent without changing this string leaves both copies doing
                // nothing.
                case "btnNew":
                    // New needs no loaded vessel, so the wizard can be started while Program.gShip
                    // still holds another vessel.
                    if (Program.frmwizard == null)
                    {
                        Program.frmwizard = new frmWizard();
                        Program.frmwizard.MdiParent = this;
                        Program.frmwizard.Left = 0;
                        Program.frmwizard.Top = 0;
                        Program.frmwizard.Show();
                    }
                    else if (!Program.frmwizard.Visible)
                    {
                        Program.frmwizard = new frmWizard();
                        Program.frmwizard.MdiParent = this;
                        Program.frmwizard.Left = 0;
                        Program.frmwizard.Top = 0;
                        Program.frmwizard.Show();
                    }
                    break;
                // Open is on the toolbar and in the File menu, and frmOpen receives nothing from
                // this handler; the case runs whether or not Program.gShip is set.
                case "btnOpen":
                    if (Program.frmopen == null)
                    {
                        Program.frmopen = new frmOpen();
                        Program.frmopen.MdiParent = this;
                        Program.frmopen.Left = 0;
                        Program.frmopen.Top = 0;
                        Program.frmopen.Show();
                    }
                    else if (!Program.frmopen.Visible)
                    {
                        Program.frmopen = new frmOpen();
                        Program.frmopen.MdiParent = this;
                        Program.frmopen.Left = 0;
                        Program.frmopen.Top = 0;
                        Program.frmopen.Show();
                    }
                    break;
                // CopyNew, on the toolbar and in the File menu, runs with or without a loaded
                // vessel, the same as New and Open, and frmCopyNew receives no arguments here.
                case "btnCopyNew":
                    if (Program.frmcopynew == null)
                    {
                        Program.frmcopynew = new frmCopyNew();
                        Program.frmcopynew.MdiParent = this;
                        Program.frmcopynew.Left = 0;
                        Program.frmcopynew.Top = 0;
                        Program.frmcopynew.Show();
                    }
                    else if (!Program.frmcopynew.Visible)
                    {
                        Program.frmcopynew = new frmCopyNew();
                        Program.frmcopynew.MdiParent = this;
                        Program.frmcopynew.Left = 0;
                        Program.frmcopynew.Top = 0;
                        Program.frmcopynew.Show();
                    }
                    break;
                // Unlike Save, Save As has no toolbar button; it is reached from the File menu
                // item captioned "Save &As".
                case "btnSaveas":
                    // Save As needs a loaded vessel. New, Open, CopyNew and Delete open without
                    // one.
                    if (Program.gShip != null)
                    {
                        if (Program.frmsaveas == null)
                        {
                            Program.frmsaveas = new frmSaveas();
                            Program.frmsaveas.MdiParent = this;
                            Program.frmsaveas.Left = 0;
                            Program.frmsaveas.Top = 0;
                            Program.frmsaveas.Show();
                        }
                        else if (!Program.frmsaveas.Visible)
                        {
                            Program.frmsaveas = new frmSaveas();
                            Program.frmsaveas.MdiParent = this;
                            Program.frmsaveas.Left = 0;
                            Program.frmsaveas.Top = 0;
                            Program.frmsaveas.Show();
                        }
                    }
                    break;
                // Modify Bay Size is reached from the View menu, where its item starts a new
                // group; the same field is also set by baySizeToolStripMenuItem_Click, which skips
                // the vessel test made here.
                case "btnBaySize":
                    // From this case on, each view needs a loaded vessel. When Program.gShip is
                    // null, the click is ignored without a message.
                    if (Program.gShip != null)
                    {
                        if (Program.frmmodifybay == null)
                        {
                            Program.frmmodifybay = new frmModifyBay();
                            Program.frmmodifybay.MdiParent = this;
                            Program.frmmodifybay.Left = 0;
                            Program.frmmodifybay.Top = 0;
                            Program.frmmodifybay.Show();
                        }
                        else if (!Program.frmmodifybay.Visible)
                        {
                            Program.frmmodifybay = new frmModifyBay();
                            Program.frmmodifybay.MdiParent = this;
                            Program.frmmodifybay.Left = 0;
                            Program.frmmodifybay.Top = 0;
                            Program.frmmodifybay.Show();
                        }
                        // Focus runs in both the new and the reused case, so clicking the tool
                        // while the window is already open brings it forward. btnDel, btnNew,
                        // btnOpen, btnCopyNew and btnSaveas have no such call and leave an open
                        // window where it is.
                        Program.frmmodifybay.Focus();
                    }
                    break;
                // Vessel View is on the toolbar, where its button starts a second group after the
                // five file buttons, and it is first in the View menu.
                case "btnVessel":
                    if (Program.gShip != null)
                    {
                        if (Program.frmvessel == null)
                        {
                            Program.frmvessel = new frmVessel();
                            Program.frmvessel.MdiParent = this;
                            Program.frmvessel.Left = 0;
                            Program.frmvessel.Top = 0;
                            Program.frmvessel.Show();
                        }
                        else if (!Program.frmvessel.Visible)
                        {
                            Program.frmvessel = new frmVessel();
                            Program.frmvessel.MdiParent = this;
                            Program.frmvessel.Left = 0;
                            Program.frmvessel.Top = 0;
                            Program.frmvessel.Show();
                        }
                        Program.frmvessel.Focus();
                    }
                    break;
                // Hatch View is on the toolbar and in the View menu; frmHatch is the one window in
                // this switch that is constructed with an argument.
                case "btnHatchView":
                    if (Program.gShip != null)
                    {
                        if (Program.frmhatch == null)
                        {
                            // frmHatch is always constructed with "01" here, both for the first
                            // window and for a replacement.
                            Program.frmhatch = new frmHatch("01");
                            Program.frmhatch.MdiParent = this;
                            Program.frmhatch.Left = 0;
                            Program.frmhatch.Top = 0;
                            Program.frmhatch.Show();
                        }
                        else if (!Program.frmhatch.Visible)
                        {
                            Program.frmhatch = new frmHatch("01");
                            Program.frmhatch.MdiParent = this;
                            Program.frmhatch.Left = 0;
                            Program.frmhatch.Top = 0;
                            Program.frmhatch.Show();
                        }
                        Program.frmhatch.Focus();
                    }
                    break;
                // Side View sits on the toolbar and in the View menu; the key "btnSideView" must
                // be spelled the same in both tool copies and here, because the switch compares
                // the strings exactly.
                case "btnSideView":
                    if (Program.gShip != null)
                    {
                        if (Program.frmside == null)
                        {
                            Program.frmside = new frmSide();
                            Program.frmside.MdiParent = this;
                            Program.frmside.Left = 0;
                            Program.frmside.Top = 0;
                            Program.frmside.Show();
                        }
                        else if (!Program.frmside.Visible)
                        {
                            Program.frmside = new frmSide();
                            Program.frmside.MdiParent = this;
                            Program.frmside.Left = 0;
                            Program.frmside.Top = 0;
                            Program.frmside.Show();
                        }
                        Program.frmside.Focus();
                    }

                    break;
                // The tool with this key is captioned "&Hatch Design View" and sits on the toolbar
                // and in the View menu; its window is kept in Program.frmHachCvrD, whose name does
                // not follow the key.
                case "btnHatchDesign":
                    if (Program.gShip != null)
                    {
                        if (Program.frmHachCvrD == null)
                        {
                            Program.frmHachCvrD = new frmHatchCoverDesigner();
                            Program.frmHachCvrD.MdiParent = this;
                            Program.frmHachCvrD.Left = 0;
                            Program.frmHachCvrD.Top = 0;
                            Program.frmHachCvrD.Show();
                        }
                        else if (!Program.frmHachCvrD.Visible)
                        {
                            Program.frmHachCvrD = new frmHatchCoverDesigner();
                            Program.frmHachCvrD.MdiParent = this;
                            Program.frmHachCvrD.Left = 0;
                            Program.frmHachCvrD.Top = 0;
                            Program.frmHachCvrD.Show();
                        }
                        Program.frmHachCvrD.Focus();

                    }
                    break;
                // General Particular is first in the General menu; it uses Program.frmBasic, a
                // different field from the Program.frmBasicTab used by btnBasicTable, so the two
                // windows are tracked separately.
                case "btnGeneral":
                    if (Program.gShip != null)
                    {
                        if (Program.frmBasic == null)
                        {
                            Program.frmBasic = new frmGeneralParticulars();
                            Program.frmBasic.MdiParent = this;
                            Program.frmBasic.Left = 0;
                            Program.frmBasic.Top = 0;
                            Program.frmBasic.Show();
                        }
                        else if (!Program.frmBasic.Visible)
                        {
                            Program.frmBasic = new frmGeneralParticulars();
                            Program.frmBasic.MdiParent = this;
                            Program.frmBasic.Left = 0;
                            Program.frmBasic.Top = 0;
                            Program.frmBasic.Show();
                        }
                        Program.frmBasic.Focus();
                    }
                    break;
                // Hatch/Bay No. is in the View menu, where its item starts a new group, and its
                // window is kept in Program.frmHBName.
                case "btnHatchBayNo":
                    if (Program.gShip != null)
                    {
                        if (Program.frmHBName == null)
                        {
                            Program.frmHBName = new frmHtchBayName();
                            Program.frmHBName.MdiParent = this;
                            Program.frmHBName.Left = 0;
                            Program.frmHBName.Top = 0;
                            Program.frmHBName.Show();
                        }
                        else if (!Program.frmHBName.Visible)
                        {
                            Program.frmHBName = new frmHtchBayName();
                            Program.frmHBName.MdiParent = this;
                            Program.frmHBName.Left = 0;
                            Program.frmHBName.Top = 0;
                            Program.frmHBName.Show();
                        }
                        Program.frmHBName.Focus();
                    }

                    break;
                case "btnTankView":
                    // This null test must come before the field tests below, which read
                    // Program.gShip directly.
                    if (Program.gShip == null) break;
                    // The tank view opens only with a non-zero LOA, a non-zero width and a
                    // positive frame count. Otherwise it is not opened, and the missing items are
                    // listed instead.
                    if (Program.gShip.fLoa != 0 && Program.gShip.fVWidth != 0 && Program.gShip.iNoFrame > 0)
                    {
                        if (Program.gShip != null)
                        {
                            if (Program.frmTank == null)
                            {
                                Program.frmTank = new frmTankView();
                                Program.frmTank.MdiParent = this;
                                Program.frmTank.Left = 0;
                                Program.frmTank.Top = 0;
                                Program.frmTank.Show();
                            }
                            else if (!Program.frmTank.Visible)
                            {
                                Program.frmTank = new frmTankView();
                                Program.frmTank.MdiParent = this;
                                Program.frmTank.Left = 0;
                                Program.frmTank.Top = 0;
                                Program.frmTank.Show();
                            }
                            Program.frmTank.Focus();
                        }
                    }
                    else
                    {
                        // strErrMsg is a field shared with the top-down view, so it is cleared
                        // before each message. Example: LOA 0, a non-zero width and iNoFrame 0
                        // give "#LOA #Frame  information is not exist." A negative iNoFrame fails
                        // the test above but adds no tag, so the message then lists nothing.
                        strErrMsg = "";
                        if (Program.gShip.fLoa == 0) strErrMsg = "#LOA ";
                        if (Program.gShip.fVWidth == 0) strErrMsg += "#Vessel Widhth ";
                        if (Program.gShip.iNoFrame == 0) strErrMsg += "#Frame ";

                        MessageBox.Show(strErrMsg + " information is not exist.", "TankView Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                // Frame Space Table is in the General menu. In InitializeComponent the variables
                // from btnTankView1 to btnDeadWeightConstant each hold the key of the next item in
                // line: btnFrameSpace holds "btnBlkhdTab", btnBulkhead holds "btnTnkCapPln", and
                // so on up to btnDeadWeightConstant holding "btnVesselTotalView".
                case "btnFrSpTab":
                    if (Program.gShip != null)
                    {
                        if (Program.frmFrSpcTab == null)
                        {
                            Program.frmFrSpcTab = new frmFrameSpaceTable();
                            Program.frmFrSpcTab.MdiParent = this;
                            Program.frmFrSpcTab.Left = 0;
                            Program.frmFrSpcTab.Top = 0;
                            Program.frmFrSpcTab.Show();
                        }
                        else if (!Program.frmFrSpcTab.Visible)
                        {
                            Program.frmFrSpcTab = new frmFrameSpaceTable();
                            Program.frmFrSpcTab.MdiParent = this;
                            Program.frmFrSpcTab.Left = 0;
                            Program.frmFrSpcTab.Top = 0;
                            Program.frmFrSpcTab.Show();
                        }
                        Program.frmFrSpcTab.Focus();

                    }
                    break;
                // Bulkhead Table opens from the Table menu, whose popup tool has the key "Tank"
                // but the caption "&Table"; this case tests only Program.gShip, not the vessel
                // dimensions that Tank View needs.
                case "btnBlkhdTab":
                    if (Program.gShip != null)
                    {
                        if (Program.frmBlkhdTab == null)
                        {
                            Program.frmBlkhdTab = new frmBulkheadTable();
                            Program.frmBlkhdTab.MdiParent = this;
                            Program.frmBlkhdTab.Left = 0;
                            Program.frmBlkhdTab.Top = 0;
                            Program.frmBlkhdTab.Show();
                        }
                        else if (!Program.frmBlkhdTab.Visible)
                        {
                            Program.frmBlkhdTab = new frmBulkheadTable();
                            Program.frmBlkhdTab.MdiParent = this;
                            Program.frmBlkhdTab.Left = 0;
                            Program.frmBlkhdTab.Top = 0;
                            Program.frmBlkhdTab.Show();
                        }
                        Program.frmBlkhdTab.Focus();
                    }
                    break;
                // Tank Capacity Plan, in the Table menu, has only the gShip test, so it opens even
                // when Tank View would refuse because of a zero LOA, width or frame count.
                case "btnTnkCapPln":
                    if (Program.gShip != null)
                    {
                        if (Program.frmTnkCapPln == null)
                        {
                            Program.frmTnkCapPln = new frmTankCapacityTable();
                            Program.frmTnkCapPln.MdiParent = this;
                            Program.frmTnkCapPln.Left = 0;
                            Program.frmTnkCapPln.Top = 0;
                            Program.frmTnkCapPln.Show();
                        }
                        else if (!Program.frmTnkCapPln.Visible)
                        {
                            Program.frmTnkCapPln = new frmTankCapacityTable();
                            Program.frmTnkCapPln.MdiParent = this;
                            Program.frmTnkCapPln.Left = 0;
                            Program.frmTnkCapPln.Top = 0;
                            Program.frmTnkCapPln.Show();
                        }
                        Program.frmTnkCapPln.Focus();
                    }
                    break;
                case "btnHydroTab":
                    if (Program.gShip != null)
                    {
                        if (Program.frmHydroTab == null)
                        {
                            Program.frmHydroTab = new frmHydrostaticTable();
                            Program.frmHydroTab.MdiParent = this;
                            Program.frmHydroTab.Left = 0;
                            Program.frmHydroTab.Top = 0;
                            Program.frmHydroTab.Show();
                        }
                        else if (!Program.frmHydroTab.Visible)
                        {
                            Program.frmHydroTab = new frmHydrostaticTable();
                            Program.frmHydroTab.MdiParent = this;
                            Program.frmHydroTab.Left = 0;
                            Program.frmHydroTab.Top = 0;
                            Program.frmHydroTab.Show();
                        }
                        Program.frmHydroTab.Focus();
                    }
                    break;
                // KN Table is fifth in the Table menu; the menu copy is btnKNTab3, while the copy
                // registered in utmMain.Tools, which sets the caption "&KN Table", is the variable
                // btnHydrostaticTable.
                case "btnKNTab":
                    if (Program.gShip != null)
                    {
                        if (Program.frmKNTab == null)
                        {
                            Program.frmKNTab = new frmKNTable();
                            Program.frmKNTab.MdiParent = this;
                            Program.frmKNTab.Left = 0;
                            Program.frmKNTab.Top = 0;
                            Program.frmKNTab.Show();
                        }
                        else if (!Program.frmKNTab.Visible)
                        {
                            Program.frmKNTab = new frmKNTable();
                            Program.frmKNTab.MdiParent = this;
                            Program.frmKNTab.Left = 0;
                            Program.frmKNTab.Top = 0;
                            Program.frmKNTab.Show();
                        }
                        Program.frmKNTab.Focus();
                    }
                    break;
                // Flood Angle Data is in the General menu, not the Table menu, even though its
                // captioned tool variable, btnKNTable, sits among the table tools in
                // InitializeComponent.
                case "btnFlood":
                    if (Program.gShip != null)
                    {
                        if (Program.frmFloodAng == null)
                        {
                            Program.frmFloodAng = new frmFloodAngleData();
                            Program.frmFloodAng.MdiParent = this;
                            Program.frmFloodAng.Left = 0;
                            Program.frmFloodAng.Top = 0;
                            Program.frmFloodAng.Show();
                        }
                        else if (!Program.frmFloodAng.Visible)
                        {
                            Program.frmFloodAng = new frmFloodAngleData();
                            Program.frmFloodAng.MdiParent = this;
                            Program.frmFloodAng.Left = 0;
                            Program.frmFloodAng.Top = 0;
                            Program.frmFloodAng.Show();
                        }
                        Program.frmFloodAng.Focus();
                    }
                    break;
                // Light Ship Weight Distribution is sixth in the Table menu; its caption is set on
                // the variable btnFloodAgl, one of the names offset by one key.
                case "btnLgtWgt":
                    if (Program.gShip != null)
                    {
                        if (Program.frmLgtWgt == null)
                        {
                            Program.frmLgtWgt = new frmLightShipWeightDistribution();
                            Program.frmLgtWgt.MdiParent = this;
                            Program.frmLgtWgt.Left = 0;
                            Program.frmLgtWgt.Top = 0;
                            Program.frmLgtWgt.Show();
                        }
                        else if (!Program.frmLgtWgt.Visible)
                        {
                            Program.frmLgtWgt = new frmLightShipWeightDistribution();
                            Program.frmLgtWgt.MdiParent = this;
                            Program.frmLgtWgt.Left = 0;
                            Program.frmLgtWgt.Top = 0;
                            Program.frmLgtWgt.Show();
                        }
                        Program.frmLgtWgt.Focus();
                    }
                    break;
                // Dead Weight Constant is second in the Table menu, right after Bulkhead Table,
                // even though its case comes later here; the order of cases in this switch has no
                // effect on menu order.
                case "btnDeadWgt":
                    if (Program.gShip != null)
                    {
                        if (Program.frmDeadWgt == null)
                        {
                            Program.frmDeadWgt = new frmDeadWeightConstant();
                            Program.frmDeadWgt.MdiParent = this;
                            Program.frmDeadWgt.Left = 0;
                            Program.frmDeadWgt.Top = 0;
                            Program.frmDeadWgt.Show();
                        }
                        else if (!Program.frmDeadWgt.Visible)
                        {
                            Program.frmDeadWgt = new frmDeadWeightConstant();
                            Program.frmDeadWgt.MdiParent = this;
                            Program.frmDeadWgt.Left = 0;
                            Program.frmDeadWgt.Top = 0;
                            Program.frmDeadWgt.Show();
                        }
                        Program.frmDeadWgt.Focus();
                    }
                    break;
                case "btnVesselTotalView":
                    // With no vessel this case ends silently, while missing dimensions below
                    // produce a message; the order matters because the tests below read fields of
                    // Program.gShip.
                    if (Program.gShip == null) break;
                    // Same vessel and geometry prerequisites and the same message building as
                    // btnTankView, with its own caption.
                    if (Program.gShip.fLoa != 0 && Program.gShip.fVWidth != 0 && Program.gShip.iNoFrame > 0)
                    {
                        if (Program.gShip != null)
                        {
                            if (Program.frmVTDView == null)
                            {
                                Program.frmVTDView = new frmVesselTopDownView();
                                Program.frmVTDView.MdiParent = this;
                                Program.frmVTDView.Left = 0;
                                Program.frmVTDView.Top = 0;
                                Program.frmVTDView.Show();
                            }
                            else if (!Program.frmVTDView.Visible)
                            {
                                Program.frmVTDView = new frmVesselTopDownView();
                                Program.frmVTDView.MdiParent = this;
                                Program.frmVTDView.Left = 0;
                                Program.frmVTDView.Top = 0;
                                Program.frmVTDView.Show();
                            }
                            Program.frmVTDView.Focus();
                        }
                    }
                    else
                    {
                        // Example for this view: LOA and width are non-zero and iNoFrame is 0. The
                        // first two tests add nothing, the third appends "#Frame ", and the box
                        // reads "#Frame  information is not exist." with two spaces, one from the
                        // tag and one from the literal.
                        strErrMsg = "";
                        // The LOA test assigns instead of appending; that gives the same result
                        // only because the line above has just cleared strErrMsg, so keep the two
                        // lines in this order.
                        if (Program.gShip.fLoa == 0) strErrMsg = "#LOA ";
                        if (Program.gShip.fVWidth == 0) strErrMsg += "#Vessel Widhth ";
                        if (Program.gShip.iNoFrame == 0) strErrMsg += "#Frame ";

                        // Only the caption tells this message apart from the Tank View one; the
                        // text is built the same way.
                        MessageBox.Show(strErrMsg + " information is not exist.", "Top-Down View Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                // IMDG of SOLAS(Hold) is ninth in the Basic menu, just before the Deck variant,
                // and follows the same open-or-reuse steps as the tables around it.
                case "btnIMDGHold":
                    if (Program.gShip != null)
                    {
                        if (Program.frmIMDG == null)
                        {
                            Program.frmIMDG = new frmIMDGTable();
                            Program.frmIMDG.MdiParent = this;
                            Program.frmIMDG.Left = 0;
                            Program.frmIMDG.Top = 0;
                            Program.frmIMDG.Show();
                        }
                        else if (!Program.frmIMDG.Visible)
                        {
                            Program.frmIMDG = new frmIMDGTable();
                            Program.frmIMDG.MdiParent = this;
                            Program.frmIMDG.Left = 0;
                            Program.frmIMDG.Top = 0;
                            Program.frmIMDG.Show();
                        }
                        Program.frmIMDG.Focus();
                    }
                    break;
                case "btnIMDGDeck":
                    if (Program.gShip != null)
                    {
                        // This else has no Visible test. Every click after the first opens one
                        // more frmIMDGDeck window, and Program.frmIMDGDeck then refers only to the
                        // newest.
                        if (Program.frmIMDGDeck == null)
                        {
                            Program.frmIMDGDeck = new frmIMDGDeck();
                            Program.frmIMDGDeck.MdiParent = this;
                            Program.frmIMDGDeck.Left = 0;
                            Program.frmIMDGDeck.Top = 0;
                            Program.frmIMDGDeck.Show();
                        }
                        else
                        {
                            Program.frmIMDGDeck = new frmIMDGDeck();
                            Program.frmIMDGDeck.MdiParent = this;
                            Program.frmIMDGDeck.Left = 0;
                            Program.frmIMDGDeck.Top = 0;
                            Program.frmIMDGDeck.Show();
                        }
                        // Focus goes to the window built on this click; earlier frmIMDGDeck
                        // windows remain MDI children until they are closed or closeMDIChildren
                        // disposes them.
                        Program.frmIMDGDeck.Focus();
                    }
                    break;
                // The Basic menu item captioned "&Bay && Hatch" carries this key; the doubled
                // ampersand shows one literal "&", while the single one before B marks the access
                // key.
                case "btnBasicTable":
                    if (Program.gShip != null)
                    {
                        if (Program.frmBasicTab == null)
                        {
                            Program.frmBasicTab = new frmBasicTable();
                            Program.frmBasicTab.MdiParent = this;
                            Program.frmBasicTab.Left = 0;
                            Program.frmBasicTab.Top = 0;
                            Program.frmBasicTab.Show();
                        }
                        else if (!Program.frmBasicTab.Visible)
                        {
                            Program.frmBasicTab = new frmBasicTable();
                            Program.frmBasicTab.MdiParent = this;
                            Program.frmBasicTab.Left = 0;
                            Program.frmBasicTab.Top = 0;
                            Program.frmBasicTab.Show();
                        }
                        Program.frmBasicTab.Focus();
                    }
                    break;
                // VCG and the tables that follow in the Basic menu each keep their own Program
                // field and form type, so any number of different tables can be open side by side.
                case "btnVCGTable":
                    if (Program.gShip != null)
                    {
                        if (Program.frmVCG == null)
                        {
                            Program.frmVCG = new frmVCGTable();
                            Program.frmVCG.MdiParent = this;
                            Program.frmVCG.Left = 0;
                            Program.frmVCG.Top = 0;
                            Program.frmVCG.Show();
                        }
                        else if (!Program.frmVCG.Visible)
                        {
                            Program.frmVCG = new frmVCGTable();
                            Program.frmVCG.MdiParent = this;
                            Program.frmVCG.Left = 0;
                            Program.frmVCG.Top = 0;
                            Program.frmVCG.Show();
                        }
                        Program.frmVCG.Focus();
                    }
                    break;
                // Deck and Hold variants of TCG, stack weight and IMDG each have their own form
                // type and Program field, so a Deck window and a Hold window can be open at the
                // same time.
                case "btnTCGofDeck":
                    if (Program.gShip != null)
                    {
                        if (Program.frmTCGD == null)
                        {
                            Program.frmTCGD = new frmTCGDeckTable();
                            Program.frmTCGD.MdiParent = this;
                            Program.frmTCGD.Left = 0;
                            Program.frmTCGD.Top = 0;
                            Program.frmTCGD.Show();
                        }
                        else if (!Program.frmTCGD.Visible)
                        {
                            Program.frmTCGD = new frmTCGDeckTable();
                            Program.frmTCGD.MdiParent = this;
                            Program.frmTCGD.Left = 0;
                            Program.frmTCGD.Top = 0;
                            Program.frmTCGD.Show();
                        }
                        Program.frmTCGD.Focus();
                    }
                    break;
                case "btnTCGofHold":
                    if (Program.gShip != null)
                    {
                        if (Program.frmTCGH == null)
                        {
                            Program.frmTCGH = new frmTCGHoldTable();
                            Program.frmTCGH.MdiParent = this;
                            Program.frmTCGH.Left = 0;
                            Program.frmTCGH.Top = 0;
                            Program.frmTCGH.Show();
                        }
                        else if (!Program.frmTCGH.Visible)
                        {
                            Program.frmTCGH = new frmTCGHoldTable();
                            Program.frmTCGH.MdiParent = this;
                            Program.frmTCGH.Left = 0;
                            Program.frmTCGH.Top = 0;
                            Program.frmTCGH.Show();
                        }
                        Program.frmTCGH.Focus();
                    }
                    break;
                // The Deck and Hold stack-weight cases differ only in key, form type and Program
                // field; when one is copied to make a new case, all three must change together.
                case "btnStackWeightofDeck":
                    if (Program.gShip != null)
                    {
                        if (Program.frmStckWgtD == null)
                        {
                            Program.frmStckWgtD = new frmStackWgtDeckTable();
                            Program.frmStckWgtD.MdiParent = this;
                            Program.frmStckWgtD.Left = 0;
                            Program.frmStckWgtD.Top = 0;
                            Program.frmStckWgtD.Show();
                        }
                        else if (!Program.frmStckWgtD.Visible)
                        {
                            Program.frmStckWgtD = new frmStackWgtDeckTable();
                            Program.frmStckWgtD.MdiParent = this;
                            Program.frmStckWgtD.Left = 0;
                            Program.frmStckWgtD.Top = 0;
                            Program.frmStckWgtD.Show();
                        }
                        Program.frmStckWgtD.Focus();
                    }
                    break;
                case "btnStackWeightofHold":
                    if (Program.gShip != null)
                    {
                        if (Program.frmStckWgtH == null)
                        {
                            Program.frmStckWgtH = new frmStackWgtHoldTable();
                            Program.frmStckWgtH.MdiParent = this;
                            Program.frmStckWgtH.Left = 0;
                            Program.frmStckWgtH.Top = 0;
                            Program.frmStckWgtH.Show();
                        }
                        else if (!Program.frmStckWgtH.Visible)
                        {
                            Program.frmStckWgtH = new frmStackWgtHoldTable();
                            Program.frmStckWgtH.MdiParent = this;
                            Program.frmStckWgtH.Left = 0;
                            Program.frmStckWgtH.Top = 0;
                            Program.frmStckWgtH.Show();
                        }
                        Program.frmStckWgtH.Focus();
                    }
                    break;
                case "btnHatchCoverClearance":
                    if (Program.gShip != null)
                    {
                        if (Program.frmHtchCvrClr == null)
                        {
                            Program.frmHtchCvrClr = new frmHtchCvrClrTable();
                            Program.frmHtchCvrClr.MdiParent = this;
                            Program.frmHtchCvrClr.Left = 0;
                            Program.frmHtchCvrClr.Top = 0;
                            Program.frmHtchCvrClr.Show();
                        }
                        else if (!Program.frmHtchCvrClr.Visible)
                        {
                            Program.frmHtchCvrClr = new frmHtchCvrClrTable();
                            Program.frmHtchCvrClr.MdiParent = this;
                            Program.frmHtchCvrClr.Left = 0;
                            Program.frmHtchCvrClr.Top = 0;
                            Program.frmHtchCvrClr.Show();
                        }
                        Program.frmHtchCvrClr.Focus();
                    }
                    break;
                // The key here is "btnCellGuideClearance", although both variables that carry it
                // in InitializeComponent are named btnHatchCellGuideClearance and
                // btnHatchCellGuideClearance4.
                case "btnCellGuideClearance":
                    if (Program.gShip != null)
                    {
                        if (Program.frmCellGClr == null)
                        {
                            Program.frmCellGClr = new frmCellGuideClrTable();
                            Program.frmCellGClr.MdiParent = this;
                            Program.frmCellGClr.Left = 0;
                            Program.frmCellGClr.Top = 0;
                            Program.frmCellGClr.Show();
                        }
                        else if (!Program.frmCellGClr.Visible)
                        {
                            Program.frmCellGClr = new frmCellGuideClrTable();
                            Program.frmCellGClr.MdiParent = this;
                            Program.frmCellGClr.Left = 0;
                            Program.frmCellGClr.Top = 0;
                            Program.frmCellGClr.Show();
                        }
                        Program.frmCellGClr.Focus();
                    }
                    break;
                // The View-menu item captioned "&Hatch Cover Set" carries this key, which is
                // separate from the similar "btnHatchDesign" used for Hatch Design View.
                case "btnCoverSet":
                    if (Program.gShip != null)
                    {
                        if (Program.frmcvrSet == null)
                        {
                            Program.frmcvrSet = new frmCoverSet();
                            Program.frmcvrSet.MdiParent = this;
                            Program.frmcvrSet.Left = 0;
                            Program.frmcvrSet.Top = 0;
                            Program.frmcvrSet.Show();
                        }
                        else if (!Program.frmcvrSet.Visible)
                        {
                            Program.frmcvrSet = new frmCoverSet();
                            Program.frmcvrSet.MdiParent = this;
                            Program.frmcvrSet.Left = 0;
                            Program.frmcvrSet.Top = 0;
                            Program.frmcvrSet.Show();
                        }
                        Program.frmcvrSet.Focus();
                    }
                    break;
                // Visibility is fourth in the General menu and keeps its window in
                // Program.frmvisibility.
                case "btnVisibility":
                    if (Program.gShip != null)
                    {
                        if (Program.frmvisibility == null)
                        {
                            Program.frmvisibility = new frmVisibility();
                            Program.frmvisibility.MdiParent = this;
                            Program.frmvisibility.Left = 0;
                            Program.frmvisibility.Top = 0;
                            Program.frmvisibility.Show();
                        }
                        else if (!Program.frmvisibility.Visible)
                        {
                            Program.frmvisibility = new frmVisibility();
                            Program.frmvisibility.MdiParent = this;
                            Program.frmvisibility.Left = 0;
                            Program.frmvisibility.Top = 0;
                            Program.frmvisibility.Show();
                        }
                        Program.frmvisibility.Focus();
                    }
                    break;
                // The key is spelled "btnTolerancecGClr", with a lower-case c before G, in both
                // tool copies and here; a C# string switch is case-sensitive, so every copy must
                // match exactly.
                case "btnTolerancecGClr":
                    if (Program.gShip != null)
                    {
                        if (Program.frmtoleranceforcguideclr == null)
                        {
                            Program.frmtoleranceforcguideclr = new frmToleranceforCGuideClr();
                            Program.frmtoleranceforcguideclr.MdiParent = this;
                            Program.frmtoleranceforcguideclr.Left = 0;
                            Program.frmtoleranceforcguideclr.Top = 0;
                            Program.frmtoleranceforcguideclr.Show();
                        }
                        else if (!Program.frmtoleranceforcguideclr.Visible)
                        {
                            Program.frmtoleranceforcguideclr = new frmToleranceforCGuideClr();
                            Program.frmtoleranceforcguideclr.MdiParent = this;
                            Program.frmtoleranceforcguideclr.Left = 0;
                            Program.frmtoleranceforcguideclr.Top = 0;
                            Program.frmtoleranceforcguideclr.Show();
                        }
                        Program.frmtoleranceforcguideclr.Focus();
                    }
                    break;
                // WindPF is in the Table menu; the copy btnWindPF1 in utmMain.Tools sets its
                // caption "WindPF" and its image.
                case "btnWindPF":
                    if (Program.gShip != null)
                    {
                        if (Program.frmWindPF == null)
                        {
                            Program.frmWindPF = new frmWindPressureForce();
                            Program.frmWindPF.MdiParent = this;
                            Program.frmWindPF.Left = 0;
                            Program.frmWindPF.Top = 0;
                            Program.frmWindPF.Show();
                        }
                        else if (!Program.frmWindPF.Visible)
                        {
                            Program.frmWindPF = new frmWindPressureForce();
                            Program.frmWindPF.MdiParent = this;
                            Program.frmWindPF.Left = 0;
                            Program.frmWindPF.Top = 0;
                            Program.frmWindPF.Show();
                        }
                        Program.frmWindPF.Focus();
                    }
                    break;
                // Damage Constant is last in the Table menu. Adding a tool takes three things: a
                // ButtonTool carrying the key in utmMain.Tools, a copy placed on a toolbar or
                // popup menu, and a case here with exactly the same key.
                case "btnDmgCon":
                    if (Program.gShip != null)
                    {
                        if (Program.frmDmg == null)
                        {
                            Program.frmDmg = new frmDmgCon();
                            Program.frmDmg.MdiParent = this;
                            Program.frmDmg.Left = 0;
                            Program.frmDmg.Top = 0;
                            Program.frmDmg.Show();
                        }
                        else if (!Program.frmDmg.Visible)
                        {
                            Program.frmDmg = new frmDmgCon();
                            Program.frmDmg.MdiParent = this;
                            Program.frmDmg.Left = 0;
                            Program.frmDmg.Top = 0;
                            Program.frmDmg.Show();
                        }
                        Program.frmDmg.Focus();
                    }
                    break;
                #endregion
            }
        }

        #endregion

        #region "----- Component Designer generated code -----"
        
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns imageList1 and utmMain, both created with it in InitializeComponent,
			// so disposing it releases them before the base form is disposed.
			if( disposing )
			{
				// components is created on the first line of InitializeComponent, so it is null
				// only when Dispose runs on a form whose InitializeComponent never started.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// base.Dispose runs whether disposing is true or false, while releasing components
			// sits behind the disposing test; this follows the usual .NET pattern, which keeps a
			// finalizer from touching other managed objects.
			base.Dispose( disposing );
		}

        /// <summary>
        /// Tools with the same key share one set of SharedProps. The captions and images set on the
        /// tools added to utmMain.Tools therefore also apply to the copies placed on the toolbars
        /// and in the menus. Variable names often differ from the key they carry (btnSave1 holds
        /// "btnNew", btnTankView1 holds "btnFrSpTab"), so go by the key string. The ToolClick
        /// handler is attached near the end, after all tools exist. IsMdiContainer is set here, and
        /// the handlers rely on it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar utbMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnNew = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNew");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnCopyNew = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCopyNew");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnOpen = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnOpen");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSave = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSave");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnDel = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDel");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnVessel = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnVessel");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnHatchView = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnHatchView");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSideView = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSideView");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnHatchDesign = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnHatchDesign");
            
            Infragistics.Win.UltraWinToolbars.UltraToolbar utbMainMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbMainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popFile = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popView = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popGeneral = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("popGeneral");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popTable = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tank");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popBasic = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("popBasic");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSave1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNew");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnOpen1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnOpen");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSaveAs1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSaveas");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnModifyBaySize1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnBaySize");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnVessel1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnVessel");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnStability1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnStability");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnCopyNew1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCopyNew");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnHatchView1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnHatchView");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnGeneral = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnGeneral");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnHatchNo = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnHatchBayNo");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnStackWgt = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnStkWgt");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSideView1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSideView");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnVessel2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnTankView");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnTankView1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnFrSpTab");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnFrameSpace = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnBlkhdTab");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnBulkhead = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnTnkCapPln");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnTankCapacityPlan = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnHydroTab");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnHydrostaticTable = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnKNTab");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnKNTable = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnFlood");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnFloodAgl = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnLgtWgt");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnLightShipWgt = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDeadWgt");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnDeadWeightConstant = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnVesselTotalView");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnIMDG1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnIMDGHold");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnBasicTable = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnBasicTable");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnVcg = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnVCGTable");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnTCGofDeck = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnTCGofDeck");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnTCGofHold = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnTCGofHold");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnStackWeightOfDeck = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnStackWeightofDeck");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnStackWeightofHold = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnStackWeightofHold");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnHatchCoverClearance = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnHatchCoverClearance");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnHatchCellGuideClearance = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCellGuideClearance");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popFile1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnNew1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNew");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnCopyNew2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCopyNew");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnOpen2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnOpen");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSave2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSave");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSaveAs2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSaveas");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnDel2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDel");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnImport = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnImport");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnExport = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnDelFromDB = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDelDB");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnExit1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnExit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popTable1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tank");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnBlkhdTab3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnBlkhdTab");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnDeadWgt3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDeadWgt");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnTnkCapPln3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnTnkCapPln");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnHydroTab3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnHydroTab");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnKNTab3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnKNTab");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnLgtWgt3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnLgtWgt");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnWindPF3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnWindPF");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnDmgCon3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDmgCon");

            Infragistics.Win.UltraWinToolbars.ControlContainerTool ControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool1");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnDel4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDel");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSaveDB = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnImport");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnOpenDB = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnEXIT = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnExit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popView1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnVessel3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnVessel");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnHatchView3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnHatchView");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSideView3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSideView");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnHatchDesign3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnHatchDesign");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnCoverSet = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCoverSet");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnBaySize1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnBaySize");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnHatchNo3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnHatchBayNo");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnTankView3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnTankView");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnVesselTotalView1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnVesselTotalView");

            Infragistics.Win.UltraWinToolbars.ButtonTool btnHatchdesignviewDB = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnHatchDesign");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnDelFromDB1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDelDB");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnHatchCoverSet = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCoverSet");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnVisibility = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnVisibility");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnTolerancecGClr = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnTolerancecGClr");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnLCGGraph = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnLCGGraph");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnVCGGraph = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnVCGGraph");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnTCGGraph = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnTCGGraph");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popGeneral1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("popGeneral");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnGeneral2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnGeneral");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnFrameSpace1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnFrSpTab");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnToleranceforCellGuideClearance = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnTolerancecGClr");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnVisibility4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnVisibility");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnFlood = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnFlood");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popBasic1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("popBasic");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnBasicTable1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnBasicTable");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnVCG = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnVCGTable");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnTCGofDeck4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnTCGofDeck");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnTCGofHold4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnTCGofHold");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnStackWeightofDeck4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnStackWeightofDeck");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnStackWeightofHold4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnStackWeightofHold");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnHatchCoverClearance4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnHatchCoverClearance");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnHatchCellGuideClearance4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCellGuideClearance");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnIMDG2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnIMDGHold");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnIMDG3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnIMDGDeck");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popGraph = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("popGraph");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnLCGGraph1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnLCGGraph");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnVCGGraph1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnVCGGraph");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnTCGGraph1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnTCGGraph");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSave4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSave");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnWindPF1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnWindPF");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnWheather = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnWheather");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnDmgCon = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDmgCon");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnIMDG = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnIMDGDeck");

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.openFileDialogShip = new System.Windows.Forms.OpenFileDialog();
            this._frmMain_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this._frmMain_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmMain_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmMain_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.saveFileDialogShip = new System.Windows.Forms.SaveFileDialog();
            this.utmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);

            ((System.ComponentModel.ISupportInitialize)(this.utmMain)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialogShip
            // 
            this.openFileDialogShip.FileName = "openFileDialog1";
            // 
            // _frmMain_Toolbars_Dock_Area_Left
            // 
            this._frmMain_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmMain_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmMain_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmMain_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmMain_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 48);
            this._frmMain_Toolbars_Dock_Area_Left.Name = "_frmMain_Toolbars_Dock_Area_Left";
            this._frmMain_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 563);
            this._frmMain_Toolbars_Dock_Area_Left.ToolbarsManager = this.utmMain;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "20feet(16).ico");
            this.imageList1.Images.SetKeyName(1, "40feet(16).ico");
            this.imageList1.Images.SetKeyName(2, "간단히보기.ico");
            this.imageList1.Images.SetKeyName(3, "눈금자.ico");
            this.imageList1.Images.SetKeyName(4, "도착.ico");
            this.imageList1.Images.SetKeyName(5, "돋보기(16).ico");
            this.imageList1.Images.SetKeyName(6, "빈거.ico");
            this.imageList1.Images.SetKeyName(7, "사본 - First(16).ico");
            this.imageList1.Images.SetKeyName(8, "사본 - StatusCntr(Blue).ico");
            this.imageList1.Images.SetKeyName(9, "실제크기.ico");
            this.imageList1.Images.SetKeyName(10, "아이콘보기.ico");
            this.imageList1.Images.SetKeyName(11, "오른쪽으로.ico");
            this.imageList1.Images.SetKeyName(12, "자세히보기.ico");
            this.imageList1.Images.SetKeyName(13, "중복1.ico");
            this.imageList1.Images.SetKeyName(14, "중복.ico");
            this.imageList1.Images.SetKeyName(15, "찾기01.ico");
            this.imageList1.Images.SetKeyName(16, "축소.ico");
            this.imageList1.Images.SetKeyName(17, "출발.ico");
            this.imageList1.Images.SetKeyName(18, "취소(16).ico");
            this.imageList1.Images.SetKeyName(19, "화살표.ico");
            this.imageList1.Images.SetKeyName(20, "확대.ico");
            this.imageList1.Images.SetKeyName(21, "across16.ico");
            this.imageList1.Images.SetKeyName(22, "ActualSize(16).ico");
            this.imageList1.Images.SetKeyName(23, "ActualSize.ico");
            this.imageList1.Images.SetKeyName(24, "AddGC.ico");
            this.imageList1.Images.SetKeyName(25, "AddVessel.ico");
            this.imageList1.Images.SetKeyName(26, "AlphabetN(16).ico");
            this.imageList1.Images.SetKeyName(27, "AlphabetS(16).ico");
            this.imageList1.Images.SetKeyName(28, "ARW05LT.ICO");
            this.imageList1.Images.SetKeyName(29, "ARW05RT.ICO");
            this.imageList1.Images.SetKeyName(30, "Assign(16).ico");
            this.imageList1.Images.SetKeyName(31, "Assign.ico");
            this.imageList1.Images.SetKeyName(32, "AutoShrink(16).ico");
            this.imageList1.Images.SetKeyName(33, "basicclose.ico");
            this.imageList1.Images.SetKeyName(34, "basicopen.ico");
            this.imageList1.Images.SetKeyName(35, "bay2.ico");
            this.imageList1.Images.SetKeyName(36, "Bay.ico");
            this.imageList1.Images.SetKeyName(37, "bayclose.ico");
            this.imageList1.Images.SetKeyName(38, "bayopen.ico");
            this.imageList1.Images.SetKeyName(39, "Berth(16).ico");
            this.imageList1.Images.SetKeyName(40, "Berth(32).ico");
            this.imageList1.Images.SetKeyName(41, "Berth.ico");
            this.imageList1.Images.SetKeyName(42, "BerthMode(16).ico");
            this.imageList1.Images.SetKeyName(43, "BerthMode(32).ico");
            this.imageList1.Images.SetKeyName(44, "BerthPlan(16).ico");
            this.imageList1.Images.SetKeyName(45, "Bitt(16).ico");
            this.imageList1.Images.SetKeyName(46, "Bitt(32).ico");
            this.imageList1.Images.SetKeyName(47, "Block01.ico");
            this.imageList1.Images.SetKeyName(48, "Block02.ico");
            this.imageList1.Images.SetKeyName(49, "Block03.ico");
            this.imageList1.Images.SetKeyName(50, "Block04.ico");
            this.imageList1.Images.SetKeyName(51, "Block(16)01.ico");
            this.imageList1.Images.SetKeyName(52, "Block(16)02.ico");
            this.imageList1.Images.SetKeyName(53, "Block(16)03.ico");
            this.imageList1.Images.SetKeyName(54, "Block(16).ico");
            this.imageList1.Images.SetKeyName(55, "Block.ico");
            this.imageList1.Images.SetKeyName(56, "BreakTime(16).ico");
            this.imageList1.Images.SetKeyName(57, "Calc.ico");
            this.imageList1.Images.SetKeyName(58, "cargo(16).ico");
            this.imageList1.Images.SetKeyName(59, "cargo(32).ico");
            this.imageList1.Images.SetKeyName(60, "Cascade(16).ico");
            this.imageList1.Images.SetKeyName(61, "cellclose.ico");
            this.imageList1.Images.SetKeyName(62, "CellDisplay(16).ico");
            this.imageList1.Images.SetKeyName(63, "CellDisplay(32).ico");
            this.imageList1.Images.SetKeyName(64, "cellguide16.ico");
            this.imageList1.Images.SetKeyName(65, "cellguide.ico");
            this.imageList1.Images.SetKeyName(66, "cellopen.ico");
            this.imageList1.Images.SetKeyName(67, "ch.ico");
            this.imageList1.Images.SetKeyName(68, "Check(16).ico");
            this.imageList1.Images.SetKeyName(69, "Checked(13x14).ico");
            this.imageList1.Images.SetKeyName(70, "Clear(16).ico");
            this.imageList1.Images.SetKeyName(71, "close.ico");
            this.imageList1.Images.SetKeyName(72, "collapse.ico");
            this.imageList1.Images.SetKeyName(73, "Containe.ico");
            this.imageList1.Images.SetKeyName(74, "Container(16Blue).ico");
            this.imageList1.Images.SetKeyName(75, "Container(16Red).ico");
            this.imageList1.Images.SetKeyName(76, "Container(16Sky).ico");
            this.imageList1.Images.SetKeyName(77, "Container(16White).ico");
            this.imageList1.Images.SetKeyName(78, "Container(16Yellow).ico");
            this.imageList1.Images.SetKeyName(79, "Container(32Blue).ico");
            this.imageList1.Images.SetKeyName(80, "Container(32Red).ico");
            this.imageList1.Images.SetKeyName(81, "Container(32Sky).ico");
            this.imageList1.Images.SetKeyName(82, "Container(32White).ico");
            this.imageList1.Images.SetKeyName(83, "Container(32Yellow).ico");
            this.imageList1.Images.SetKeyName(84, "ContainerSize(16).ico");
            this.imageList1.Images.SetKeyName(85, "ContainerSize(32).ico");
            this.imageList1.Images.SetKeyName(86, "copy.ico");
            this.imageList1.Images.SetKeyName(87, "COREL.ICO");
            this.imageList1.Images.SetKeyName(88, "Crane(16).ico");
            this.imageList1.Images.SetKeyName(89, "Crane.ico");
            this.imageList1.Images.SetKeyName(90, "CreateCall(16).ico");
            this.imageList1.Images.SetKeyName(91, "CreateGroup(16).ico");
            this.imageList1.Images.SetKeyName(92, "danger16.ico");
            this.imageList1.Images.SetKeyName(93, "default2.ico");
            this.imageList1.Images.SetKeyName(94, "default16.ico");
            this.imageList1.Images.SetKeyName(95, "default.ico");
            this.imageList1.Images.SetKeyName(96, "DelayTime(16).ico");
            this.imageList1.Images.SetKeyName(97, "Delete01(16).ico");
            this.imageList1.Images.SetKeyName(98, "Delete01.ico");
            this.imageList1.Images.SetKeyName(99, "Delete(16).ico");
            this.imageList1.Images.SetKeyName(100, "Delete.ico");
            this.imageList1.Images.SetKeyName(101, "Delivery(16).ico");
            this.imageList1.Images.SetKeyName(102, "Delivery(32).ico");
            this.imageList1.Images.SetKeyName(103, "depth.ico");
            this.imageList1.Images.SetKeyName(104, "Dimension(16).ico");
            this.imageList1.Images.SetKeyName(105, "Discharging(16).ico");
            this.imageList1.Images.SetKeyName(106, "Discharging(32).ico");
            this.imageList1.Images.SetKeyName(107, "DischargingColor(16).ico");
            this.imageList1.Images.SetKeyName(108, "DischargingColor(32).ico");
            this.imageList1.Images.SetKeyName(109, "Display(Quantity)(16).ico");
            this.imageList1.Images.SetKeyName(110, "Display(Sequence)(16).ico");
            this.imageList1.Images.SetKeyName(111, "Distance(16).ico");
            this.imageList1.Images.SetKeyName(112, "Distance.ico");
            this.imageList1.Images.SetKeyName(113, "down.bmp");
            this.imageList1.Images.SetKeyName(114, "DragSelect(16).ico");
            this.imageList1.Images.SetKeyName(115, "draw16.ico");
            this.imageList1.Images.SetKeyName(116, "Edit(16).ico");
            this.imageList1.Images.SetKeyName(117, "EDIT.ICO");
            this.imageList1.Images.SetKeyName(118, "empty16.ico");
            this.imageList1.Images.SetKeyName(119, "EmptyContainer(16).ico");
            this.imageList1.Images.SetKeyName(120, "Enlarge(16).ico");
            this.imageList1.Images.SetKeyName(121, "Enter1.ico");
            this.imageList1.Images.SetKeyName(122, "Enter2.ico");
            this.imageList1.Images.SetKeyName(123, "Enter.ico");
            this.imageList1.Images.SetKeyName(124, "eraser16.ico");
            this.imageList1.Images.SetKeyName(125, "Eraser(16).ico");
            this.imageList1.Images.SetKeyName(126, "Eraser.ico");
            this.imageList1.Images.SetKeyName(127, "Exclamation1.ico");
            this.imageList1.Images.SetKeyName(128, "Exclamation.ico");
            this.imageList1.Images.SetKeyName(129, "expand.ico");
            this.imageList1.Images.SetKeyName(130, "export2.ico");
            this.imageList1.Images.SetKeyName(131, "export3.ico");
            this.imageList1.Images.SetKeyName(132, "export.ico");
            this.imageList1.Images.SetKeyName(133, "Extand(16).ico");
            this.imageList1.Images.SetKeyName(134, "fillno16.ico");
            this.imageList1.Images.SetKeyName(135, "Find01(16).ico");
            this.imageList1.Images.SetKeyName(136, "Find(16).ico");
            this.imageList1.Images.SetKeyName(137, "Find(32).ico");
            this.imageList1.Images.SetKeyName(138, "First(16).ico");
            this.imageList1.Images.SetKeyName(139, "FrontView(16).ico");
            this.imageList1.Images.SetKeyName(140, "FrontView(32).ico");
            this.imageList1.Images.SetKeyName(141, "FrontViewColor01(16).ico");
            this.imageList1.Images.SetKeyName(142, "FrontViewColor(16).ico");
            this.imageList1.Images.SetKeyName(143, "FrontViewColor(32).ico");
            this.imageList1.Images.SetKeyName(144, "FullContainer(16).ico");
            this.imageList1.Images.SetKeyName(145, "FullEmpty(16).ico");
            this.imageList1.Images.SetKeyName(146, "GC(16).ico");
            this.imageList1.Images.SetKeyName(147, "GC(32).ico");
            this.imageList1.Images.SetKeyName(148, "GC(Gray16).ico");
            this.imageList1.Images.SetKeyName(149, "GC(Gray32).ico");
            this.imageList1.Images.SetKeyName(150, "GCAssign(16).ico");
            this.imageList1.Images.SetKeyName(151, "GCMode(16).ico");
            this.imageList1.Images.SetKeyName(152, "GCMove(16).ico");
            this.imageList1.Images.SetKeyName(153, "GraphicSummary.ico");
            this.imageList1.Images.SetKeyName(154, "Group(16).ico");
            this.imageList1.Images.SetKeyName(155, "Hatch02(16).ico");
            this.imageList1.Images.SetKeyName(156, "Hatch02(32).ico");
            this.imageList1.Images.SetKeyName(157, "Hatch02Color(16).ico");
            this.imageList1.Images.SetKeyName(158, "Hatch02Color(32).ico");
            this.imageList1.Images.SetKeyName(159, "hatch16.ico");
            this.imageList1.Images.SetKeyName(160, "Hatch(16).ico");
            this.imageList1.Images.SetKeyName(161, "Hatch(32).ico");
            this.imageList1.Images.SetKeyName(162, "hatchclose.ico");
            this.imageList1.Images.SetKeyName(163, "HatchColor(16).ico");
            this.imageList1.Images.SetKeyName(164, "HatchColor(32).ico");
            this.imageList1.Images.SetKeyName(165, "hatchopen16.ico");
            this.imageList1.Images.SetKeyName(166, "hatchopen.ico");
            this.imageList1.Images.SetKeyName(167, "HatchSelect(16).ico");
            this.imageList1.Images.SetKeyName(168, "hatchworkclose.ico");
            this.imageList1.Images.SetKeyName(169, "hatchworkopen.ico");
            this.imageList1.Images.SetKeyName(170, "hatchzig16.ico");
            this.imageList1.Images.SetKeyName(171, "HBerth(16).ico");
            this.imageList1.Images.SetKeyName(172, "Help(16).ico");
            this.imageList1.Images.SetKeyName(173, "HelpSearch(16).ico");
            this.imageList1.Images.SetKeyName(174, "Hi-Cubic(16).ico");
            this.imageList1.Images.SetKeyName(175, "hide.bmp");
            this.imageList1.Images.SetKeyName(176, "high.ico");
            this.imageList1.Images.SetKeyName(177, "highcubic16.ico");
            this.imageList1.Images.SetKeyName(178, "hole.jpg");
            this.imageList1.Images.SetKeyName(179, "Horizontal(16).ico");
            this.imageList1.Images.SetKeyName(180, "hydroclose.ico");
            this.imageList1.Images.SetKeyName(181, "hydroopen.ico");
            this.imageList1.Images.SetKeyName(182, "IInformation.ico");
            this.imageList1.Images.SetKeyName(183, "IMDG(16).ico");
            this.imageList1.Images.SetKeyName(184, "IMDG(32).ico");
            this.imageList1.Images.SetKeyName(185, "imort.ico");
            this.imageList1.Images.SetKeyName(186, "insert2.ico");
            this.imageList1.Images.SetKeyName(187, "insert.ico");
            this.imageList1.Images.SetKeyName(188, "intro1.jpg");
            this.imageList1.Images.SetKeyName(189, "intro2.jpg");
            this.imageList1.Images.SetKeyName(190, "intro3.jpg");
            this.imageList1.Images.SetKeyName(191, "KEY05.ICO");
            this.imageList1.Images.SetKeyName(192, "key.ico");
            this.imageList1.Images.SetKeyName(193, "Landscape(16).ico");
            this.imageList1.Images.SetKeyName(194, "Landscape(32).ico");
            this.imageList1.Images.SetKeyName(195, "Lane01(16).ico");
            this.imageList1.Images.SetKeyName(196, "Lane(16).ico");
            this.imageList1.Images.SetKeyName(197, "Lane(32).ico");
            this.imageList1.Images.SetKeyName(198, "LaneColor(16).ico");
            this.imageList1.Images.SetKeyName(199, "LaneColor(32).ico");
            this.imageList1.Images.SetKeyName(200, "Last(16).ico");
            this.imageList1.Images.SetKeyName(201, "left16.ico");
            this.imageList1.Images.SetKeyName(202, "Left(16).ico");
            this.imageList1.Images.SetKeyName(203, "Linear01(16).ico");
            this.imageList1.Images.SetKeyName(204, "Linear(16).ico");
            this.imageList1.Images.SetKeyName(205, "listin.ico");
            this.imageList1.Images.SetKeyName(206, "listout.ico");
            this.imageList1.Images.SetKeyName(207, "Loading(16).ico");
            this.imageList1.Images.SetKeyName(208, "Loading(32).ico");
            this.imageList1.Images.SetKeyName(209, "LoadingColor(16).ico");
            this.imageList1.Images.SetKeyName(210, "LoadingColor(32).ico");
            this.imageList1.Images.SetKeyName(211, "Login(16).ico");
            this.imageList1.Images.SetKeyName(212, "Minus(16).ico");
            this.imageList1.Images.SetKeyName(213, "move16.ico");
            this.imageList1.Images.SetKeyName(214, "move.ico");
            this.imageList1.Images.SetKeyName(215, "MoveVss.ico");
            this.imageList1.Images.SetKeyName(216, "MoveVssB.ico");
            this.imageList1.Images.SetKeyName(217, "MoveVssM.ico");
            this.imageList1.Images.SetKeyName(218, "New(16).ico");
            this.imageList1.Images.SetKeyName(219, "new.ico");
            this.imageList1.Images.SetKeyName(220, "NewWorkSpace.ico");
            this.imageList1.Images.SetKeyName(221, "Next(16).ico");
            this.imageList1.Images.SetKeyName(222, "notop.bmp");
            this.imageList1.Images.SetKeyName(223, "ontop.bmp");
            this.imageList1.Images.SetKeyName(224, "Open01Right(16).ico");
            this.imageList1.Images.SetKeyName(225, "open.ico");
            this.imageList1.Images.SetKeyName(226, "OpenLeft(16).ico");
            this.imageList1.Images.SetKeyName(227, "OpenWorkSpace.ico");
            this.imageList1.Images.SetKeyName(228, "OperationCommand(16).ico");
            this.imageList1.Images.SetKeyName(229, "OperationCommand(32).ico");
            this.imageList1.Images.SetKeyName(230, "Operator(16).ico");
            this.imageList1.Images.SetKeyName(231, "Operator(32).ico");
            this.imageList1.Images.SetKeyName(232, "Options(16).ico");
            this.imageList1.Images.SetKeyName(233, "Options(32).ico");
            this.imageList1.Images.SetKeyName(234, "paste.ico");
            this.imageList1.Images.SetKeyName(235, "PBRUSH.ICO");
            this.imageList1.Images.SetKeyName(236, "pen.ico");
            this.imageList1.Images.SetKeyName(237, "PISTON.ICO");
            this.imageList1.Images.SetKeyName(238, "Plus(16).ico");
            this.imageList1.Images.SetKeyName(239, "Port01(16).ico");
            this.imageList1.Images.SetKeyName(240, "Port(16).ico");
            this.imageList1.Images.SetKeyName(241, "Port(32).ico");
            this.imageList1.Images.SetKeyName(242, "PortColor(16).ico");
            this.imageList1.Images.SetKeyName(243, "Portrait(16).ico");
            this.imageList1.Images.SetKeyName(244, "Portrait(32).ico");
            this.imageList1.Images.SetKeyName(245, "Previous(16).ico");
            this.imageList1.Images.SetKeyName(246, "Print(16).ico");
            this.imageList1.Images.SetKeyName(247, "Print(32).ico");
            this.imageList1.Images.SetKeyName(248, "Profile(16).ico");
            this.imageList1.Images.SetKeyName(249, "ProfileProperties(16).ico");
            this.imageList1.Images.SetKeyName(250, "Properties(16).ico");
            this.imageList1.Images.SetKeyName(251, "Properties(32).ico");
            this.imageList1.Images.SetKeyName(252, "rect.ico");
            this.imageList1.Images.SetKeyName(253, "Redo(16).ico");
            this.imageList1.Images.SetKeyName(254, "Reduce(16).ico");
            this.imageList1.Images.SetKeyName(255, "reefer16.ico");
            this.imageList1.Images.SetKeyName(256, "reefer.ico");
            this.imageList1.Images.SetKeyName(257, "Refresh(16).ico");
            this.imageList1.Images.SetKeyName(258, "Refresh.ico");
            this.imageList1.Images.SetKeyName(259, "right16.ico");
            this.imageList1.Images.SetKeyName(260, "right(16).ico");
            this.imageList1.Images.SetKeyName(261, "rollback(16).ico");
            this.imageList1.Images.SetKeyName(262, "Rotate(16).ico");
            this.imageList1.Images.SetKeyName(263, "Route(16).ico");
            this.imageList1.Images.SetKeyName(264, "Route(32).ico");
            this.imageList1.Images.SetKeyName(265, "RouteAdd.ico");
            this.imageList1.Images.SetKeyName(266, "save1.ico");
            this.imageList1.Images.SetKeyName(267, "Save(16).ico");
            this.imageList1.Images.SetKeyName(268, "save.ico");
            this.imageList1.Images.SetKeyName(269, "SaveMulti(16).ico");
            this.imageList1.Images.SetKeyName(270, "SAVER.ICO");
            this.imageList1.Images.SetKeyName(271, "Search(16).ico");
            this.imageList1.Images.SetKeyName(272, "Search(32).ico");
            this.imageList1.Images.SetKeyName(273, "SearchCntr(16).ico");
            this.imageList1.Images.SetKeyName(274, "SearchProfile(16).ico");
            this.imageList1.Images.SetKeyName(275, "SearchYardPlan(16).ico");
            this.imageList1.Images.SetKeyName(276, "Select01.ico");
            this.imageList1.Images.SetKeyName(277, "Select(16).ico");
            this.imageList1.Images.SetKeyName(278, "Select(32).ico");
            this.imageList1.Images.SetKeyName(279, "Select.ico");
            this.imageList1.Images.SetKeyName(280, "SeqAssign(16).ico");
            this.imageList1.Images.SetKeyName(281, "SeqAssign.ico");
            this.imageList1.Images.SetKeyName(282, "ShipBay(16).ico");
            this.imageList1.Images.SetKeyName(283, "ShipBay(32).ico");
            this.imageList1.Images.SetKeyName(284, "ShipBayColor(16).ico");
            this.imageList1.Images.SetKeyName(285, "ShipBayColor(32).ico");
            this.imageList1.Images.SetKeyName(286, "SideView(16).ico");
            this.imageList1.Images.SetKeyName(287, "SideView(32).ico");
            this.imageList1.Images.SetKeyName(288, "SideViewColor01(16).ico");
            this.imageList1.Images.SetKeyName(289, "SideViewColor(16).ico");
            this.imageList1.Images.SetKeyName(290, "SideViewColor(32).ico");
            this.imageList1.Images.SetKeyName(291, "slot16.ico");
            this.imageList1.Images.SetKeyName(292, "Sort(16).ico");
            this.imageList1.Images.SetKeyName(293, "Splash-5.jpg");
            this.imageList1.Images.SetKeyName(294, "Splash.jpg");
            this.imageList1.Images.SetKeyName(295, "stackclose.ico");
            this.imageList1.Images.SetKeyName(296, "stackopen.ico");
            this.imageList1.Images.SetKeyName(297, "StatusCntr(Blue).ico");
            this.imageList1.Images.SetKeyName(298, "StatusCntr(Red).ico");
            this.imageList1.Images.SetKeyName(299, "StatusCntr(Sky).ico");
            this.imageList1.Images.SetKeyName(300, "StatusCntr(Yellow).ico");
            this.imageList1.Images.SetKeyName(301, "structclose.ico");
            this.imageList1.Images.SetKeyName(302, "structopen.ico");
            this.imageList1.Images.SetKeyName(303, "SubSearch(16).ico");
            this.imageList1.Images.SetKeyName(304, "SubSearchCntr(16).ico");
            this.imageList1.Images.SetKeyName(305, "Summation(16).ico");
            this.imageList1.Images.SetKeyName(306, "tableclose.ico");
            this.imageList1.Images.SetKeyName(307, "tableexplorer.ico");
            this.imageList1.Images.SetKeyName(308, "tableopen.ico");
            this.imageList1.Images.SetKeyName(309, "tcgclose.ico");
            this.imageList1.Images.SetKeyName(310, "tcgopen.ico");
            this.imageList1.Images.SetKeyName(311, "TerminalPlan(16).ico");
            this.imageList1.Images.SetKeyName(312, "TerminalView(16).ico");
            this.imageList1.Images.SetKeyName(313, "TerminalViewColor(16).ico");
            this.imageList1.Images.SetKeyName(314, "TierView(16).ico");
            this.imageList1.Images.SetKeyName(315, "TierView(32).ico");
            this.imageList1.Images.SetKeyName(316, "TierViewColor01(16).ico");
            this.imageList1.Images.SetKeyName(317, "TierViewColor(16).ico");
            this.imageList1.Images.SetKeyName(318, "TierViewColor(32).ico");
            this.imageList1.Images.SetKeyName(319, "timer16-2.ico");
            this.imageList1.Images.SetKeyName(320, "timer16.ico");
            this.imageList1.Images.SetKeyName(321, "Timer(16).ico");
            this.imageList1.Images.SetKeyName(322, "timer.ico");
            this.imageList1.Images.SetKeyName(323, "TreeExpand(16).ico");
            this.imageList1.Images.SetKeyName(324, "TreeExpand(32).ico");
            this.imageList1.Images.SetKeyName(325, "TreeReduction(16).ico");
            this.imageList1.Images.SetKeyName(326, "TreeReduction(32).ico");
            this.imageList1.Images.SetKeyName(327, "TS(external16).ico");
            this.imageList1.Images.SetKeyName(328, "TS(internal16).ico");
            this.imageList1.Images.SetKeyName(329, "twindeck16.ico");
            this.imageList1.Images.SetKeyName(330, "TwoMode(16).ico");
            this.imageList1.Images.SetKeyName(331, "TwoMode(32).ico");
            this.imageList1.Images.SetKeyName(332, "TwoModeColor(16).ico");
            this.imageList1.Images.SetKeyName(333, "TwoModeColor(32).ico");
            this.imageList1.Images.SetKeyName(334, "Undo(16).ico");
            this.imageList1.Images.SetKeyName(335, "up.bmp");
            this.imageList1.Images.SetKeyName(336, "User01(16).ico");
            this.imageList1.Images.SetKeyName(337, "User(16).ico");
            this.imageList1.Images.SetKeyName(338, "UserHatch(16).ico");
            this.imageList1.Images.SetKeyName(339, "UserHatchRed(16).ico");
            this.imageList1.Images.SetKeyName(340, "UserYard(16).ico");
            this.imageList1.Images.SetKeyName(341, "VBerth(16).ico");
            this.imageList1.Images.SetKeyName(342, "vcgclose.ico");
            this.imageList1.Images.SetKeyName(343, "vcgopen.ico");
            this.imageList1.Images.SetKeyName(344, "Vertical(16).ico");
            this.imageList1.Images.SetKeyName(345, "Vessel01.ico");
            this.imageList1.Images.SetKeyName(346, "Vessel02.ico");
            this.imageList1.Images.SetKeyName(347, "Vessel Fleet.ico");
            this.imageList1.Images.SetKeyName(348, "Vessel(16).ico");
            this.imageList1.Images.SetKeyName(349, "Vessel(32).ico");
            this.imageList1.Images.SetKeyName(350, "vessel.ico");
            this.imageList1.Images.SetKeyName(351, "vesselclose.ico");
            this.imageList1.Images.SetKeyName(352, "VesselDesign(16).ico");
            this.imageList1.Images.SetKeyName(353, "VesselDesign(32).ico");
            this.imageList1.Images.SetKeyName(354, "vesselexplorer.ico");
            this.imageList1.Images.SetKeyName(355, "VesselGroup(16).ico");
            this.imageList1.Images.SetKeyName(356, "VesselGroup(32).ico");
            this.imageList1.Images.SetKeyName(357, "VesselInfo.ico");
            this.imageList1.Images.SetKeyName(358, "vesselopen.ico");
            this.imageList1.Images.SetKeyName(359, "VesselSide(16).ico");
            this.imageList1.Images.SetKeyName(360, "VesselSide(32).ico");
            this.imageList1.Images.SetKeyName(361, "ViewBasicYard(14).ico");
            this.imageList1.Images.SetKeyName(362, "ViewBasicYard(16).ico");
            this.imageList1.Images.SetKeyName(363, "ViewBasicYardBlue(16).ico");
            this.imageList1.Images.SetKeyName(364, "ViewIcon(16).ico");
            this.imageList1.Images.SetKeyName(365, "ViewItem(16).ico");
            this.imageList1.Images.SetKeyName(366, "ViewItem(32).ico");
            this.imageList1.Images.SetKeyName(367, "ViewList(16).ico");
            this.imageList1.Images.SetKeyName(368, "ViewReport(16).ico");
            this.imageList1.Images.SetKeyName(369, "ViewShipAssign(16).ico");
            this.imageList1.Images.SetKeyName(370, "ViewShipTotal(16).ico");
            this.imageList1.Images.SetKeyName(371, "ViewUserYard(14).ico");
            this.imageList1.Images.SetKeyName(372, "ViewUserYard(16).ico");
            this.imageList1.Images.SetKeyName(373, "VitualBlock.ico");
            this.imageList1.Images.SetKeyName(374, "VLane(16).ico");
            this.imageList1.Images.SetKeyName(375, "Voyage(16).ico");
            this.imageList1.Images.SetKeyName(376, "Voyage(32).ico");
            this.imageList1.Images.SetKeyName(377, "Voyage.ico");
            this.imageList1.Images.SetKeyName(378, "WeeklyChart(16).ico");
            this.imageList1.Images.SetKeyName(379, "Weigh(16).ico");
            this.imageList1.Images.SetKeyName(380, "Weight(Heavy16).ico");
            this.imageList1.Images.SetKeyName(381, "Weight(Light16).ico");
            this.imageList1.Images.SetKeyName(382, "Weight(Medium16).ico");
            this.imageList1.Images.SetKeyName(383, "Weight(None16).ico");
            this.imageList1.Images.SetKeyName(384, "WindowClose(16).ico");
            this.imageList1.Images.SetKeyName(385, "Yard Layout(Red).ico");
            this.imageList1.Images.SetKeyName(386, "Yard Layout.ico");
            this.imageList1.Images.SetKeyName(387, "Yard(16)-1.ico");
            this.imageList1.Images.SetKeyName(388, "Yard(16).ico");
            this.imageList1.Images.SetKeyName(389, "Yard(32).ico");
            this.imageList1.Images.SetKeyName(390, "YardBay(16).ico");
            this.imageList1.Images.SetKeyName(391, "YardBay(32).ico");
            this.imageList1.Images.SetKeyName(392, "YardShift(16).ico");
            this.imageList1.Images.SetKeyName(393, "Ybay01(16).ico");
            this.imageList1.Images.SetKeyName(394, "Ybay01(32).ico");
            this.imageList1.Images.SetKeyName(395, "Ybay02(16).ico");
            this.imageList1.Images.SetKeyName(396, "Yn(16).ico");
            this.imageList1.Images.SetKeyName(397, "Yn(32).ico");
            this.imageList1.Images.SetKeyName(398, "YnSn(16).ico");
            this.imageList1.Images.SetKeyName(399, "YnSn(32).ico");
            this.imageList1.Images.SetKeyName(400, "YnSx(16).ico");
            this.imageList1.Images.SetKeyName(401, "YnSx(32).ico");
            this.imageList1.Images.SetKeyName(402, "YnSy(16).ico");
            this.imageList1.Images.SetKeyName(403, "YnSy(32).ico");
            this.imageList1.Images.SetKeyName(404, "Yx(16).ico");
            this.imageList1.Images.SetKeyName(405, "Yx(32).ico");
            this.imageList1.Images.SetKeyName(406, "YxSn(16).ico");
            this.imageList1.Images.SetKeyName(407, "YxSn(32).ico");
            this.imageList1.Images.SetKeyName(408, "YxSx(16).ico");
            this.imageList1.Images.SetKeyName(409, "YxSx(32).ico");
            this.imageList1.Images.SetKeyName(410, "YxSy(16).ico");
            this.imageList1.Images.SetKeyName(411, "YxSy(32).ico");
            this.imageList1.Images.SetKeyName(412, "Yy(16).ico");
            this.imageList1.Images.SetKeyName(413, "Yy(32).ico");
            this.imageList1.Images.SetKeyName(414, "YySn(16).ico");
            this.imageList1.Images.SetKeyName(415, "YySn(32).ico");
            this.imageList1.Images.SetKeyName(416, "YySx(16).ico");
            this.imageList1.Images.SetKeyName(417, "YySx(32).ico");
            this.imageList1.Images.SetKeyName(418, "YySy(16).ico");
            this.imageList1.Images.SetKeyName(419, "YySy(32).ico");
            this.imageList1.Images.SetKeyName(420, "Top_BG.jpg");
            this.imageList1.Images.SetKeyName(421, "add.png");
            this.imageList1.Images.SetKeyName(422, "alert_message.png");
            this.imageList1.Images.SetKeyName(423, "back.png");
            this.imageList1.Images.SetKeyName(424, "BarBackGround.png");
            this.imageList1.Images.SetKeyName(425, "Baysize.png");
            this.imageList1.Images.SetKeyName(426, "Baysize_disabled.png");
            this.imageList1.Images.SetKeyName(427, "Baysize_down.png");
            this.imageList1.Images.SetKeyName(428, "Baysize_over.png");
            this.imageList1.Images.SetKeyName(429, "BG.png");
            this.imageList1.Images.SetKeyName(430, "Bigdel.png");
            this.imageList1.Images.SetKeyName(431, "Calendar.ico");
            this.imageList1.Images.SetKeyName(432, "cancel.png");
            this.imageList1.Images.SetKeyName(433, "CellGuideClear.ico");
            this.imageList1.Images.SetKeyName(434, "close.png");
            this.imageList1.Images.SetKeyName(435, "close_hot.png");
            this.imageList1.Images.SetKeyName(436, "close_select.png");
            this.imageList1.Images.SetKeyName(437, "Config.ico");
            this.imageList1.Images.SetKeyName(438, "copy.png");
            this.imageList1.Images.SetKeyName(439, "CopyNewMenu.png");
            this.imageList1.Images.SetKeyName(440, "CopyNewMenu_disabled.png");
            this.imageList1.Images.SetKeyName(441, "CopyNewMenu_down.png");
            this.imageList1.Images.SetKeyName(442, "CopyNewMenu_over.png");
            this.imageList1.Images.SetKeyName(443, "cover.png");
            this.imageList1.Images.SetKeyName(444, "decrease.png");
            this.imageList1.Images.SetKeyName(445, "decrease_hot.png");
            this.imageList1.Images.SetKeyName(446, "decrease_Select.png");
            this.imageList1.Images.SetKeyName(447, "Define.ico");
            this.imageList1.Images.SetKeyName(448, "del copy.png");
            this.imageList1.Images.SetKeyName(449, "DeleteMenu.png");
            this.imageList1.Images.SetKeyName(450, "DeleteMenu_disabled.png");
            this.imageList1.Images.SetKeyName(451, "DeleteMenu_down.png");
            this.imageList1.Images.SetKeyName(452, "DeleteMenu_over.png");
            this.imageList1.Images.SetKeyName(453, "down.png");
            this.imageList1.Images.SetKeyName(454, "Drawicon.png");
            this.imageList1.Images.SetKeyName(455, "Erase.png");
            this.imageList1.Images.SetKeyName(456, "finish.png");
            this.imageList1.Images.SetKeyName(457, "Fixnum.png");
            this.imageList1.Images.SetKeyName(458, "General.png");
            this.imageList1.Images.SetKeyName(459, "General_disabled.png");
            this.imageList1.Images.SetKeyName(460, "General_down.png");
            this.imageList1.Images.SetKeyName(461, "General_over.png");
            this.imageList1.Images.SetKeyName(462, "GeneralPart.png");
            this.imageList1.Images.SetKeyName(463, "GeneralPart_disabled.png");
            this.imageList1.Images.SetKeyName(464, "GeneralPart_down.png");
            this.imageList1.Images.SetKeyName(465, "GeneralPart_over.png");
            this.imageList1.Images.SetKeyName(466, "guide.png");
            this.imageList1.Images.SetKeyName(467, "HatchCoverClear1.ico");
            this.imageList1.Images.SetKeyName(468, "HatchInfo.png");
            this.imageList1.Images.SetKeyName(469, "HatchInfo_disable.png");
            this.imageList1.Images.SetKeyName(470, "HatchInfo_down.png");
            this.imageList1.Images.SetKeyName(471, "HatchInfo_over.png");
            this.imageList1.Images.SetKeyName(472, "HatchView.png");
            this.imageList1.Images.SetKeyName(473, "HatchView_disabled.png");
            this.imageList1.Images.SetKeyName(474, "HatchView_down.png");
            this.imageList1.Images.SetKeyName(475, "HatchView_over.png");
            this.imageList1.Images.SetKeyName(476, "HeaderTitle.png");
            this.imageList1.Images.SetKeyName(477, "HelpMenu.png");
            this.imageList1.Images.SetKeyName(478, "HelpMenu_down.png");
            this.imageList1.Images.SetKeyName(479, "HelpMenu_over.png");
            this.imageList1.Images.SetKeyName(480, "insert16.png");
            this.imageList1.Images.SetKeyName(481, "insert.png");
            this.imageList1.Images.SetKeyName(482, "left.png");
            this.imageList1.Images.SetKeyName(483, "LoginBtn.png");
            this.imageList1.Images.SetKeyName(484, "LoginSkin.png");
            this.imageList1.Images.SetKeyName(485, "Logo.png");
            this.imageList1.Images.SetKeyName(486, "maximize.png");
            this.imageList1.Images.SetKeyName(487, "maximize_hot.png");
            this.imageList1.Images.SetKeyName(488, "maximize_select.png");
            this.imageList1.Images.SetKeyName(489, "minimize.png");
            this.imageList1.Images.SetKeyName(490, "minimize_hot.png");
            this.imageList1.Images.SetKeyName(491, "minimize_select.png");
            this.imageList1.Images.SetKeyName(492, "MouseCursor.png");
            this.imageList1.Images.SetKeyName(493, "NewMenu.png");
            this.imageList1.Images.SetKeyName(494, "NewMenu_disabled.png");
            this.imageList1.Images.SetKeyName(495, "NewMenu_down.png");
            this.imageList1.Images.SetKeyName(496, "NewMenu_over.png");
            this.imageList1.Images.SetKeyName(497, "Next.png");
            this.imageList1.Images.SetKeyName(498, "open copy.png");
            this.imageList1.Images.SetKeyName(499, "open.png");
            this.imageList1.Images.SetKeyName(500, "OpenData.png");
            this.imageList1.Images.SetKeyName(501, "OpenData_down.png");
            this.imageList1.Images.SetKeyName(502, "OpenData_over.png");
            this.imageList1.Images.SetKeyName(503, "OpenMenu.png");
            this.imageList1.Images.SetKeyName(504, "OpenMenu_disabled.png");
            this.imageList1.Images.SetKeyName(505, "OpenMenu_down.png");
            this.imageList1.Images.SetKeyName(506, "OpenMenu_over.png");
            this.imageList1.Images.SetKeyName(507, "Paste.png");
            this.imageList1.Images.SetKeyName(508, "PortSide.ico");
            this.imageList1.Images.SetKeyName(509, "PrintPreview.ico");
            this.imageList1.Images.SetKeyName(510, "refresh.png");
            this.imageList1.Images.SetKeyName(511, "resize.png");
            this.imageList1.Images.SetKeyName(512, "resizeCursor.png");
            this.imageList1.Images.SetKeyName(513, "right.png");
            this.imageList1.Images.SetKeyName(514, "Rowmove.png");
            this.imageList1.Images.SetKeyName(515, "save16.png");
            this.imageList1.Images.SetKeyName(516, "save.png");
            this.imageList1.Images.SetKeyName(517, "SaveAsMenu.png");
            this.imageList1.Images.SetKeyName(518, "SaveAsMenu_disabled.png");
            this.imageList1.Images.SetKeyName(519, "SaveAsMenu_down.png");
            this.imageList1.Images.SetKeyName(520, "SaveAsMenu_over.png");
            this.imageList1.Images.SetKeyName(521, "SaveMenu.png");
            this.imageList1.Images.SetKeyName(522, "SaveMenu_disabled.png");
            this.imageList1.Images.SetKeyName(523, "SaveMenu_down.png");
            this.imageList1.Images.SetKeyName(524, "SaveMenu_over.png");
            this.imageList1.Images.SetKeyName(525, "Scale.ico");
            this.imageList1.Images.SetKeyName(526, "Searchicon.png");
            this.imageList1.Images.SetKeyName(527, "SequenceList.png");
            this.imageList1.Images.SetKeyName(528, "SequenceList_down.png");
            this.imageList1.Images.SetKeyName(529, "SequenceList_over.png");
            this.imageList1.Images.SetKeyName(530, "ShipPlan_02.png");
            this.imageList1.Images.SetKeyName(531, "ShipPlan_08.png");
            this.imageList1.Images.SetKeyName(532, "ShipPlan_09.png");
            this.imageList1.Images.SetKeyName(533, "SideView.png");
            this.imageList1.Images.SetKeyName(534, "SideView_disabled.png");
            this.imageList1.Images.SetKeyName(535, "SideView_down.png");
            this.imageList1.Images.SetKeyName(536, "SideView_over.png");
            this.imageList1.Images.SetKeyName(537, "Smallcopy.png");
            this.imageList1.Images.SetKeyName(538, "SmallRefresh.png");
            this.imageList1.Images.SetKeyName(539, "Snap.png");
            this.imageList1.Images.SetKeyName(540, "sort16.png");
            this.imageList1.Images.SetKeyName(541, "stackingweight.png");
            this.imageList1.Images.SetKeyName(542, "stackingweight_disable.png");
            this.imageList1.Images.SetKeyName(543, "stackingweight_down.png");
            this.imageList1.Images.SetKeyName(544, "stackingweight_over.png");
            this.imageList1.Images.SetKeyName(545, "Starboard.ico");
            this.imageList1.Images.SetKeyName(546, "structure.png");
            this.imageList1.Images.SetKeyName(547, "SubBack_Menu.png");
            this.imageList1.Images.SetKeyName(548, "tableexplorer.ico");
            this.imageList1.Images.SetKeyName(549, "Top_BG.jpg");
            this.imageList1.Images.SetKeyName(550, "up.png");
            this.imageList1.Images.SetKeyName(551, "Update16.png");
            this.imageList1.Images.SetKeyName(552, "Update.png");
            this.imageList1.Images.SetKeyName(553, "Upload.ico");
            this.imageList1.Images.SetKeyName(554, "user.png");
            this.imageList1.Images.SetKeyName(555, "VessProf(16).ico");
            this.imageList1.Images.SetKeyName(556, "window_remove16.png");
            this.imageList1.Images.SetKeyName(557, "window_remove.png");
            this.imageList1.Images.SetKeyName(558, "YardBackground.png");
            // 
            // _frmMain_Toolbars_Dock_Area_Right
            // 
            this._frmMain_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmMain_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmMain_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmMain_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmMain_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1184, 48);
            this._frmMain_Toolbars_Dock_Area_Right.Name = "_frmMain_Toolbars_Dock_Area_Right";
            this._frmMain_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 563);
            this._frmMain_Toolbars_Dock_Area_Right.ToolbarsManager = this.utmMain;
            // 
            // _frmMain_Toolbars_Dock_Area_Top
            // 
            this._frmMain_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmMain_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmMain_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmMain_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmMain_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmMain_Toolbars_Dock_Area_Top.Name = "_frmMain_Toolbars_Dock_Area_Top";
            this._frmMain_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1184, 48);
            this._frmMain_Toolbars_Dock_Area_Top.ToolbarsManager = this.utmMain;
            // 
            // _frmMain_Toolbars_Dock_Area_Bottom
            // 
            this._frmMain_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmMain_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmMain_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmMain_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmMain_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 611);
            this._frmMain_Toolbars_Dock_Area_Bottom.Name = "_frmMain_Toolbars_Dock_Area_Bottom";
            this._frmMain_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1184, 0);
            this._frmMain_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utmMain;

            // 
            // utmMain
            // 
            this.utmMain.DesignerFlags = 1;
            this.utmMain.DockWithinContainer = this;
            this.utmMain.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utmMain.ImageListSmall = this.imageList1;
            this.utmMain.LockToolbars = true;
            this.utmMain.MdiMergeable = false;
            this.utmMain.ShowFullMenusDelay = 500;
            this.utmMain.ShowQuickCustomizeButton = false;
            this.utmMain.ShowShortcutsInToolTips = true;
            this.utmMain.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            utbMain.DockedColumn = 0;
            utbMain.DockedRow = 1;
            utbMain.FloatingLocation = new System.Drawing.Point(465, 287);
            utbMain.FloatingSize = new System.Drawing.Size(114, 42);
            btnVessel.InstanceProps.IsFirstInGroup = true;
            utbMain.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnNew,
            btnCopyNew,
            btnOpen,
            btnSave,
            btnDel,
            btnVessel,
            btnHatchView,
            btnSideView,
            btnHatchDesign});
            utbMain.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            appearance2.FontData.Name = "Tahoma";
            appearance2.ImageBackground = global::ShipEditor.Properties.Resources.Top_BG;
            utbMain.Settings.Appearance = appearance2;
            utbMain.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            utbMain.Text = "utbMain";
            utbMainMenu.DockedColumn = 0;
            utbMainMenu.DockedRow = 0;
            utbMainMenu.FloatingLocation = new System.Drawing.Point(440, 380);
            utbMainMenu.FloatingSize = new System.Drawing.Size(166, 67);
            utbMainMenu.IsMainMenuBar = true;
            utbMainMenu.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popFile,
            popView,
            popGeneral,
            popTable,
            popBasic});
            appearance1.FontData.Name = "Tahoma";
            appearance1.ImageBackground = global::ShipEditor.Properties.Resources.BG;
            utbMainMenu.Settings.Appearance = appearance1;
            utbMainMenu.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            utbMainMenu.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.Hidden;
            utbMainMenu.Settings.ToolSpacing = 6;
            utbMainMenu.Text = "utbMainMenu";
            this.utmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            utbMain,
            utbMainMenu});
            appearance5.ImageBackground = global::ShipEditor.Properties.Resources.Top_BG;
            
            this.utmMain.ToolbarSettings.Appearance = appearance5;

            appearance11.Image = resources.GetObject("appearance11.Image");
            btnSave1.SharedProps.AppearancesSmall.Appearance = appearance11;
            btnSave1.SharedProps.Caption = "&New";
            btnSave1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance13.Image = global::ShipEditor.Properties.Resources.Standard_31;
            btnOpen1.SharedProps.AppearancesSmall.Appearance = appearance13;
            btnOpen1.SharedProps.Caption = "&Open";
            btnOpen1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance16.Image = global::ShipEditor.Properties.Resources.Standard_04;
            btnSaveAs1.SharedProps.AppearancesSmall.Appearance = appearance16;
            btnSaveAs1.SharedProps.Caption = "Save &As";
            btnSaveAs1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance15.Image = global::ShipEditor.Properties.Resources.ShipPlan_20;
            btnModifyBaySize1.SharedProps.AppearancesSmall.Appearance = appearance15;
            btnModifyBaySize1.SharedProps.Caption = "&Modify Bay Size";
            btnModifyBaySize1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance17.Image = global::ShipEditor.Properties.Resources.ShipPlan_07;
            btnVessel1.SharedProps.AppearancesSmall.Appearance = appearance17;
            btnVessel1.SharedProps.Caption = "&Vessel View";
            btnVessel1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance14.Image = global::ShipEditor.Properties.Resources.tableexplorer;
            btnStability1.SharedProps.AppearancesSmall.Appearance = appearance14;
            btnStability1.SharedProps.Caption = "Stability";
            btnStability1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance18.Image = global::ShipEditor.Properties.Resources.Standard_16;
            btnCopyNew1.SharedProps.AppearancesSmall.Appearance = appearance18;
            btnCopyNew1.SharedProps.Caption = "&CopyNew";
            btnCopyNew1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance19.Image = global::ShipEditor.Properties.Resources.ShipPlan_08;
            btnHatchView1.SharedProps.AppearancesSmall.Appearance = appearance19;
            btnHatchView1.SharedProps.Caption = "&Hatch View";
            btnHatchView1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance20.Image = 33;
            btnGeneral.SharedProps.AppearancesSmall.Appearance = appearance20;
            btnGeneral.SharedProps.Caption = "&General Particular";
            btnGeneral.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance21.Image = global::ShipEditor.Properties.Resources.ShipPlan_40;
            btnHatchNo.SharedProps.AppearancesSmall.Appearance = appearance21;
            btnHatchNo.SharedProps.Caption = "&Hatch/Bay No.";
            btnHatchNo.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance22.Image = 199;
            btnStackWgt.SharedProps.AppearancesSmall.Appearance = appearance22;
            btnStackWgt.SharedProps.Caption = "Stack Weight";
            btnStackWgt.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance33.Image = global::ShipEditor.Properties.Resources.Equipment_02;
            btnSideView1.SharedProps.AppearancesSmall.Appearance = appearance33;
            btnSideView1.SharedProps.Caption = "&Side View";
            btnSideView1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance36.Image = global::ShipEditor.Properties.Resources.Equipment_15;
            btnVessel2.SharedProps.AppearancesSmall.Appearance = appearance36;
            btnVessel2.SharedProps.Caption = "&Tank View";
            btnVessel2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            btnTankView1.SharedProps.Caption = "&Frame Space Table";
            btnTankView1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnFrameSpace.SharedProps.Caption = "&Bulkhead Table";
            btnFrameSpace.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnBulkhead.SharedProps.Caption = "&Tank Capacity Plan";
            btnBulkhead.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnTankCapacityPlan.SharedProps.Caption = "&HydrostaticTable";
            btnTankCapacityPlan.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnHydrostaticTable.SharedProps.Caption = "&KN Table";
            btnHydrostaticTable.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnKNTable.SharedProps.Caption = "&Flood Angle Data";
            btnKNTable.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnFloodAgl.SharedProps.Caption = "&Light Ship Weight Distribution";
            btnFloodAgl.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnLightShipWgt.SharedProps.Caption = "&Dead Weight Constant";
            btnLightShipWgt.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance46.Image = global::ShipEditor.Properties.Resources._13;
            btnDeadWeightConstant.SharedProps.AppearancesSmall.Appearance = appearance46;
            btnDeadWeightConstant.SharedProps.Caption = "&Vessel Top-down View";
            btnDeadWeightConstant.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;

            btnIMDG1.SharedProps.Caption = "IMDG of SOLAS(Hold)";
            btnIMDG1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnBasicTable.SharedProps.Caption = "&Bay && Hatch";
            btnBasicTable.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnVcg.SharedProps.Caption = "&VCG";
            btnVcg.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnTCGofDeck.SharedProps.Caption = "&TCG of Deck";
            btnTCGofDeck.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnTCGofHold.SharedProps.Caption = "&TCG of Hold";
            btnTCGofHold.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnStackWeightOfDeck.SharedProps.Caption = "&Stack Weight of Deck";
            btnStackWeightOfDeck.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnStackWeightofHold.SharedProps.Caption = "&Stack Weight of Hold";
            btnStackWeightofHold.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnHatchCoverClearance.SharedProps.Caption = "&Hatch Cover Clearance";
            btnHatchCoverClearance.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnHatchCellGuideClearance.SharedProps.Caption = "&Cell Guide Clearance";
            btnHatchCellGuideClearance.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            popFile1.SharedProps.Caption = "&File";
            btnImport.InstanceProps.IsFirstInGroup = true;
            btnExit1.InstanceProps.IsFirstInGroup = true;
            popFile1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnNew1,
            btnCopyNew2,
            btnOpen2,
            btnSave2,
            btnSaveAs2,
            btnDel2,
            btnImport,
            btnExport,
            btnDelFromDB,
            btnExit1});
            popTable1.SharedProps.Caption = "&Table";
            popTable1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnBlkhdTab3,
            btnDeadWgt3,
            btnTnkCapPln3,
            btnHydroTab3,
            btnKNTab3,
            btnLgtWgt3,
            btnWindPF3,
            btnDmgCon3});
            ControlContainerTool1.SharedProps.Caption = "ControlContainerTool1";
            ControlContainerTool1.SharedProps.Width = 87;
            appearance23.Image = global::ShipEditor.Properties.Resources.Standard_09;
            btnDel4.SharedProps.AppearancesSmall.Appearance = appearance23;
            btnDel4.SharedProps.Caption = "&Delete";
            btnSaveDB.SharedProps.Caption = "Open from Database";
            btnOpenDB.SharedProps.Caption = "Save to Database";
            btnEXIT.SharedProps.Caption = "E&xit";
            popView1.SharedProps.Caption = "&View";
            btnBaySize1.InstanceProps.IsFirstInGroup = true;
            btnHatchNo3.InstanceProps.IsFirstInGroup = true;
            btnTankView3.InstanceProps.IsFirstInGroup = true;
            popView1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnVessel3,
            btnHatchView3,
            btnSideView3,
            btnHatchDesign3,
            btnCoverSet,
            btnBaySize1,
            btnHatchNo3,
            btnTankView3,
            btnVesselTotalView1});
            appearance24.Image = global::ShipEditor.Properties.Resources.Statistics_06;
            btnHatchdesignviewDB.SharedProps.AppearancesSmall.Appearance = appearance24;
            btnHatchdesignviewDB.SharedProps.Caption = "&Hatch Design View";
            btnDelFromDB1.SharedProps.Caption = "Delete from Database";
            appearance25.Image = global::ShipEditor.Properties.Resources._12;
            btnHatchCoverSet.SharedProps.AppearancesSmall.Appearance = appearance25;
            btnHatchCoverSet.SharedProps.Caption = "&Hatch Cover Set";
            btnVisibility.SharedProps.Caption = "&Visibility";
            btnVisibility.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnTolerancecGClr.SharedProps.Caption = "&Tolerance for Cell Guide Clearance";
            btnTolerancecGClr.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnLCGGraph.SharedProps.Caption = "LCGGraph";
            btnLCGGraph.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnVCGGraph.SharedProps.Caption = "VCGGraph";
            btnVCGGraph.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnTCGGraph.SharedProps.Caption = "TCGGraph";
            btnTCGGraph.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            popGeneral1.SharedProps.Caption = "&General";
            popGeneral1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnGeneral2,
            btnFrameSpace1,
            btnToleranceforCellGuideClearance,
            btnVisibility4,
            btnFlood});
            popBasic1.SharedProps.Caption = "&Basic";
            popBasic1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnBasicTable1,
            btnVCG,
            btnTCGofDeck4,
            btnTCGofHold4,
            btnStackWeightofDeck4,
            btnStackWeightofHold4,
            btnHatchCoverClearance4,
            btnHatchCellGuideClearance4,
            btnIMDG2,
            btnIMDG3});
            popGraph.SharedProps.Caption = "G&raph";
            popGraph.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnLCGGraph1,
            btnVCGGraph1,
            btnTCGGraph1});
            appearance4.Image = global::ShipEditor.Properties.Resources.Standard_04;
            btnSave4.SharedProps.AppearancesSmall.Appearance = appearance4;
            btnSave4.SharedProps.Caption = "&Save";
            appearance7.Image = global::ShipEditor.Properties.Resources.resize;
            btnWindPF1.SharedProps.AppearancesSmall.Appearance = appearance7;
            btnWindPF1.SharedProps.Caption = "WindPF";
            appearance8.Image = global::ShipEditor.Properties.Resources.Play;
            btnWheather.SharedProps.AppearancesSmall.Appearance = appearance8;
            btnWheather.SharedProps.Caption = "Wheather";
            btnDmgCon.SharedProps.Caption = "Damage Constant";
            btnIMDG.SharedProps.Caption = "IMDG of SOLAS(Deck)";
            this.utmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnSave1,
            btnOpen1,
            btnSaveAs1,
            btnModifyBaySize1,
            btnVessel1,
            btnStability1,
            btnCopyNew1,
            btnHatchView1,
            btnGeneral,
            btnHatchNo,
            btnStackWgt,
            btnSideView1,
            btnVessel2,
            btnTankView1,
            btnFrameSpace,
            btnBulkhead,
            btnTankCapacityPlan,
            btnHydrostaticTable,
            btnKNTable,
            btnFloodAgl,
            btnLightShipWgt,
            btnDeadWeightConstant,
            btnIMDG1,
            btnBasicTable,
            btnVcg,
            btnTCGofDeck,
            btnTCGofHold,
            btnStackWeightOfDeck,
            btnStackWeightofHold,
            btnHatchCoverClearance,
            btnHatchCellGuideClearance,
            popFile1,
            popTable1,
            ControlContainerTool1,
            btnDel4,
            btnSaveDB,
            btnOpenDB,
            btnEXIT,
            popView1,
            btnHatchdesignviewDB,
            btnDelFromDB1,
            btnHatchCoverSet,
            btnVisibility,
            btnTolerancecGClr,
            btnLCGGraph,
            btnVCGGraph,
            btnTCGGraph,
            popGeneral1,
            popBasic1,
            popGraph,
            btnSave4,
            btnWindPF1,
            btnWheather,
            btnDmgCon,
            btnIMDG});
            this.utmMain.ToolTipDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolTipDisplayStyle.BalloonTip;

            this.utmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager_ToolClick);
            //
            // frmMain
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 611);
            this.Controls.Add(this._frmMain_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmMain_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmMain_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmMain_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IsMdiContainer = true;
            this.Name = "frmMain";
            this.Text = "Ship Editor";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.utmMain)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
