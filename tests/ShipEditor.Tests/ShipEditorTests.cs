/*
 * Drives ShipEditor's forms the way a user would and checks the vessel data they leave in
 * Program's static fields. The static constructor creates the main window once, and every test
 * then builds a fresh vessel with NewVessel: the wizard fills Program.gShip and Program.gBay, and
 * save-as writes the .vif file. Tests then show forms, set their controls and call their private
 * handlers by reflection through F, Call, Tool and Pick. Save and Open round-trip the loaded
 * vessel through its file, so an assert after Open checks what was written rather than what is
 * held in memory.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using ShipEditor;
using ShipEditor.Classes;
using Xunit;

// Jobs of ShipEditor tried behind its USB check: frmMain is created as Main does, and each job's
// code is called as frmMain's tool handler would (the handler itself first asks the dongle).
public class ShipEditorTests
{
    /// <summary>
    /// Folder the .vif files live in. Save writes under Program.filePath + "SHIP\\", so the file
    /// checks assume both name the same folder.
    /// </summary>
    static readonly string Ship = TestRoot.Dir("SHIP");
    /// <summary>
    /// Runs once, before any test touches the class; Program.frm is the MDI parent that every form
    /// below is given before Show.
    /// </summary>
    static ShipEditorTests() { Program.frm = new frmMain(); Program.frm.Show(); }

    /// <summary>
    /// Reads a field by name, public or private. It walks up the base types because an instance
    /// lookup does not return private fields declared on a base class. A renamed control throws
    /// MissingFieldException, so the test fails at the lookup instead of on a null.
    /// </summary>
    static object F(object o, string name)
    {
        for (Type t = o.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (f != null) return f.GetValue(o);
        }
        throw new MissingFieldException(name);
    }
    /// <summary>
    /// Calls an instance method by name, private ones included. A missing name leaves GetMethod
    /// null and throws on Invoke; an exception inside the method arrives wrapped in
    /// TargetInvocationException.
    /// </summary>
    static object Call(object o, string name, params object[] a) =>
        o.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, a);
    /// <summary>
    /// Presses a toolbar tool by calling the form's click handler with the toolbar manager as
    /// sender and the tool found by its key.
    /// </summary>
    static void Tool(Form f, string manager, string handler, string key)
    {
        var m = (UltraToolbarsManager)F(f, manager);
        Call(f, handler, m, new ToolClickEventArgs(m.Tools[key], null));
    }
    /// <summary>
    /// For example, "NEWA" gives the path of NEWA.vif in the SHIP folder.
    /// </summary>
    static string Vif(string code) => Path.Combine(Ship, code + ".vif");

    // New (wizard, both pages) then Save As: the vessel every other test opens.
    static void NewVessel(string code)
    {
        // The wizard is stored in Program.frmwizard and parented to the main window before its
        // text boxes are filled.
        var w = Program.frmwizard = new frmWizard { MdiParent = Program.frm };
        w.Show();
        // Pairs of control name and value: 3 deck rows, 2 deck tiers, 2 hold rows, 2 hold tiers, 2
        // hatches, first hatch 1, LOA 100, LBP 95, width 20. The first test shows these yield six
        // bays.
        string[] fields = { "txtsVCodeNew", code, "txtsVNameNew", "TEST", "txtiDMaxRows", "3", "txtiDMaxTiers", "2", "txtiHMaxRows", "2",
            "txtiHMaxTiers", "2", "txtiNoHatchs", "2", "txtiBgHatch", "1", "txtfLoa", "100", "txtfLbp", "95", "txtfVWidth", "20" };
        // Steps by two through the name/value pairs.
        for (int i = 0; i < fields.Length; i += 2) ((TextBox)F(w, fields[i])).Text = fields[i + 1];
        // Two Next presses take the wizard through both of its pages.
        w.NextClick();
        w.NextClick();
        // Save-as is given the same code the wizard used, so the file name matches Program.VCode.
        var s = new frmSaveas();
        ((TextBox)F(s, "txtsVCode")).Text = code;
        Program.frmsaveas = s;
        s.Saveas();
    }

    static void Open(string code)
    {
        // The code goes into lblOpen, and Open reads the vessel from the file of that code into
        // Program's globals.
        var o = new frmOpen { MdiParent = Program.frm };
        o.Show();
        ((Label)F(o, "lblOpen")).Text = code;
        o.Open();
    }

    // Save as frmMain's btnSave does it once Program.VCode is known.
    static void Save()
    {
        // A new save-as form with Saveasyesno set to "No" stands in Program.frmsaveas while
        // DataSave runs, as the main window's plain save leaves it.
        Program.frmsaveas = new frmSaveas();
        Program.frmsaveas.Saveasyesno = "No";
        // The DataSave constructor writes the file; the object itself is not kept.
        new DataSave(Program.filePath + "SHIP\\" + Program.VCode + ".vif");
    }

    [Fact]
    public void NewSaveAsOpenSaveReadsBackEqual()
    {
        // Round trip: save-as output, then Open, then a plain Save must give byte-identical files.
        NewVessel("NEWA");
        Assert.Equal("NEWA", Program.VCode);
        // Two hatches of three bays each give sizes 20, 40, 20 per hatch, stored as "2" and "4"
        // (the size grid shows "4" as "40").
        Assert.Equal(new[] { "2", "4", "2", "2", "4", "2" }, Program.gBay.Select(b => b.sSize));
        Assert.NotSame(Program.gBay[0].dRowInf[0], Program.gBay[1].dRowInf[0]);   // each new bay has its own rows
        // Bytes as written by save-as; the last assert compares them with the plain save after
        // reading back.
        byte[] first = File.ReadAllBytes(Vif("NEWA"));
        Open("NEWA");
        // Six bays after reading back: the same 2 hatches × 3 bays.
        Assert.Equal(6, Program.gShip.iNoBays);
        Save();
        Assert.Equal(first, File.ReadAllBytes(Vif("NEWA")));
    }

    [Fact]
    public void VesselFileKeepsPointDecimalsUnderCommaCulture()
    {
        NewVessel("DECA");
        // The thread culture is swapped for de-DE, whose default float text uses a comma, and
        // restored in finally so later tests keep the original culture.
        var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        try
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            Program.gShip.fLbp = 95.5f;
            Save();
            // The first line holds comma-separated ship values. ",95.5," shows LBP was written
            // with a point, so it stays a single field.
            Assert.Contains(",95.5,", File.ReadAllLines(Vif("DECA"))[0]);
            Open("DECA");
            // Reading back under the same comma culture must still give 95.5.
            Assert.Equal(95.5f, Program.gShip.fLbp);
        }
        finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
    }

    [Fact]
    public void CopyNewRenamesAndDeleteRemovesFile()
    {
        NewVessel("SRCA");
        // Copy-new form filled with the new code CPYA and name COPY.
        var c = new frmCopyNew { MdiParent = Program.frm };
        c.Show();
        ((TextBox)F(c, "txtsVCodeCopy")).Text = "CPYA";
        ((TextBox)F(c, "txtsVNameCopy")).Text = "COPY";
        Program.frmcopynew = c;
        ((ListView)F(c, "lvCopy")).Items.Cast<ListViewItem>().First(i => i.Text == "SRCA").Focused = true;
        c.CopyNew();
        // After CopyNew the loaded ship carries the new code.
        Assert.Equal("CPYA", Program.gShip.sVCode);
        var d = new frmDel { MdiParent = Program.frm };
        d.Show();
        ((Label)F(d, "lblDel")).Text = "SRCA";
        d.Del();
        Assert.False(File.Exists(Vif("SRCA")));
    }

    [Fact]
    public void BayEditorDrawsEraseAndPastesIntoSavedFile()
    {
        NewVessel("BAYA");
        Program.frmvessel = new frmVessel { MdiParent = Program.frm };
        Program.frmvessel.Show();
        // The bay editor view of bay index 0.
        picBay bay = Program.frmvessel.bayView[0];
        Program.cellmode = Program.cellmodeConst.Slot;      // Draw Slot Allocation, as frmVessel sets it
        // Deck cell of bay 0, row 1, tier 1, first in Slot mode and then again in Reefer mode; the
        // asserts expect both marks blank afterwards.
        bay.bayDDrawCell(0, 1, 1);
        Program.cellmode = Program.cellmodeConst.Reefer;
        bay.bayDDrawCell(0, 1, 1);
        Assert.Equal(" ", Program.gBay[0].dCell[1, 1].sSlot);
        Assert.Equal(" ", Program.gBay[0].dCell[1, 1].sReefer);
        // Bay copy / paste with the deck-cell copy box ticked
        ((CheckBox)F(Program.frmvessel, "chkDeck")).Checked = true;
        // Only Name is set; the popup handler gets these items as the clicked item.
        ToolStripMenuItem copy = new ToolStripMenuItem { Name = "mnuBayCopy" }, paste = new ToolStripMenuItem { Name = "mnuBayPaste" };
        // Copy runs on bay 0's view, then paste runs on bay index 2's view with bay 0's view as
        // sender.
        Call(bay, "ctxPopupBay_ItemClicked", bay, new ToolStripItemClickedEventArgs(copy));
        Call(Program.frmvessel.bayView[2], "ctxPopupBay_ItemClicked", bay, new ToolStripItemClickedEventArgs(paste));
        // The pasted bay now holds bay 0's blank reefer mark at the same cell.
        Assert.Equal(" ", Program.gBay[2].dCell[1, 1].sReefer);
        Save();
        Open("BAYA");
        Assert.Equal(" ", Program.gBay[2].dCell[1, 1].sReefer);
        // After reading back, untouched bay index 1 still shows "X" at that cell, so the paste
        // wrote only its target bay.
        Assert.Equal("X", Program.gBay[1].dCell[1, 1].sReefer);
    }

    [Fact]
    public void FortyViewIn20ModeEditsItsPairThatIsTheLastBay()
    {
        NewVessel("PARA");
        // Reading the file back before the editor opens.
        Open("PARA");       // each bay with its own cells
        Program.frmvessel = new frmVessel { MdiParent = Program.frm };
        Program.frmvessel.Show();
        // Four vessel-toolbar keys are pressed in this order before any bay view is read.
        foreach (string key in new[] { "sBtnSyncBay", "sBtnJobBay", "sBtn20", "sBtnDM" }) Tool(Program.frmvessel, "utmVS", "utmVS_ToolClick", key);
        picBay bay = Program.frmvessel.bayView[4];          // bay 06, paired with bay 07, the last bay
        Assert.Equal("40", bay.bayType);
        // Bay index 5 is the sixth and last bay, bay 07; its deck row 0, tier 1 slot mark is taken
        // before the click.
        string before = Program.gBay[5].dCell[0, 1].sSlot;
        // The point is 2 pixels inside the view's drawing origin, startDX and startDY, which lands
        // in the first deck cell.
        var click = new MouseEventArgs(MouseButtons.Left, 1, (int)F(bay, "startDX") + 2, (int)F(bay, "startDY") + 2, 0);
        Call(bay, "picBay_MouseDown", bay, click);      // a click on deck row 0, top tier
        // Both button down and button up are sent, as a real click would send them.
        Call(bay, "picBay_MouseUp", bay, click);
        string after = Program.gBay[5].dCell[0, 1].sSlot;
        // The form is closed before the assert, so a failing assert does not leave it open for
        // later tests.
        Program.frmvessel.Close();
        Assert.NotEqual(before, after);
    }

    [Fact]
    public void ModifyBaySizeChangesBaySize()
    {
        NewVessel("SIZA");
        // The form is not shown; the asserts only read and edit its size grid.
        var f = new frmModifyBay();
        var sheet = ((FarPoint.Win.Spread.FpSpread)F(f, "fpsBaySize")).Sheets[0];
        // Row 1 is bay index 1, the 40-foot bay of the first hatch.
        Assert.Equal("40", sheet.Cells[1, 1].Text);
        sheet.Cells[1, 1].Text = "20";
        // Typing "20" into the grid writes size "2" into the bay at once, with no save.
        Assert.Equal("2", Program.gBay[1].sSize);
    }

    [Fact]
    public void CoverSetAddCheckDelete()
    {
        NewVessel("CVSA");
        var f = new frmCoverSet { MdiParent = Program.frm };
        f.Show();
        // Add makes one cover set.
        Tool(f, "utmCoverSet", "utmCoverSet_ToolClick", "btnAdd");
        Assert.Equal(1, Program.gCoverStat.iNoCoverSet);
        f.fpsCoverSet.Cells[0, 5].Text = "05";      // from bay 05 to bay 01: backwards
        Tool(f, "utmCoverSet", "utmCoverSet_ToolClick", "btnCheck");
        // Check marks the backwards bay range in red.
        Assert.Equal(System.Drawing.Color.Red, f.fpsCoverSet.Cells[0, 5].BackColor);
        // Delete removes the set again.
        Tool(f, "utmCoverSet", "utmCoverSet_ToolClick", "btnDel");
        Assert.Equal(0, Program.gCoverStat.iNoCoverSet);
    }

    [Fact]
    public void HatchBayNumberingAppendsHatchAndSaves()
    {
        NewVessel("HBNA");
        var f = new frmHtchBayName { MdiParent = Program.frm };
        f.Show();
        ((RadioButton)F(f, "rdoHatch")).Checked = true;
        f.appendHatch();
        f.setUpdata();
        Assert.Equal(3, Program.gShip.iNoHatches);
        // Three hatches of three bays each make nine bays.
        Assert.Equal(9, Program.gShip.iNoBays);
        Save();
        Open("HBNA");
        // Bays are numbered 01, 02, 03, 05, 06, 07 for the first two hatches, so the appended
        // hatch takes 09, 10, 11 and bay index 8 reads "11".
        Assert.Equal("11", Program.gBay[8].sBayNo);
    }

    [Theory]
    [InlineData("frmStackWgtDeckTable", "fpsRowValue")]
    [InlineData("frmStackWgtHoldTable", "fpsRowValue")]
    [InlineData("frmHtchCvrClrTable", "fpsRowValue")]
    public void RowTableEditIsSaved(string form, string grid)
    {
        NewVessel("ROWA");
        // The form type is looked up by name in ShipEditor's assembly and created without being
        // shown.
        var f = (Form)Activator.CreateInstance(typeof(frmMain).Assembly.GetType("ShipEditor." + form));
        ((FarPoint.Win.Spread.FpSpread)F(f, grid)).Sheets[0].Cells[4, 1].Text = "123.5";
        Save();
        Open("ROWA");
        // Each form writes grid row 4 into bay index 4: deck stack weight lands in deck row 1, and
        // hold stack weight and hatch-cover clearance in hold row 2.
        float v = form == "frmStackWgtDeckTable" ? Program.gBay[4].dRowInf[1].fStkWgt
            : form == "frmStackWgtHoldTable" ? Program.gBay[4].hRowInf[2].fStkWgt : Program.gBay[4].hRowInf[2].fHclear;
        Assert.Equal(123.5f, v);
    }

    /// <summary>
    /// First sheet of the named grid.
    /// </summary>
    static FarPoint.Win.Spread.SheetView Sheet(Form f, string grid) => ((FarPoint.Win.Spread.FpSpread)F(f, grid)).Sheets[0];

    // The tank capacity table of a new vessel with one tank added by its toolbar's Add.
    static frmTankCapacityTable TankTable(string vessel)
    {
        // Builds the vessel and shows the tank capacity table with one tank added.
        NewVessel(vessel);
        var f = new frmTankCapacityTable { MdiParent = Program.frm };
        f.Show();
        Tool(f, "ultraToolbarsManager1", "ultraToolbarsManager1_ToolClick", "btnAdd");
        return f;
    }

    // A pick of the node with this key in the form's tree, as a click raises it.
    static void Pick(Form f, string tree, string handler, string key)
    {
        // The node key must exist, or the handler is given a null node.
        var t = (Infragistics.Win.UltraWinTree.UltraTree)F(f, tree);
        Call(f, handler, t, new Infragistics.Win.UltraWinTree.NodeEventArgs(t.GetNodeByKey(key)));
    }

    [Fact]
    public void FrameTableNewAndChecksListPlantedFaults()
    {
        NewVessel("FRMA");
        var f = Program.frmFrSpcTab = new frmFrameSpaceTable { MdiParent = Program.frm };
        f.Show();
        // New frame table from 0 to 100 in steps of 10: frames 0, 10, ..., 100, that is 11 rows.
        Call(f, "clickNew", 0f, 100f, 10f);
        Assert.Equal(11, Program.gShip.iNoFrame);
        // Distances 0, 10, 20, 30, 5, 50, ...: row 4 (frame 40) gets 5, which is smaller than the
        // row before it.
        for (int i = 0; i < 11; i++) Sheet(f, "fpsFrmSpcTab").Cells[i, 1].Text = (i == 4 ? 5 : i * 10).ToString();
        Tool(f, "ultraToolbarsManager1", "ultraToolbarsManager1_ToolClick", "btnCheckData");
        // The check lists exactly that one row, numbered from 1 as row 5.
        Assert.Equal(new object[] { "5: Fr=(40)  Dist=5Dist Error" }, Program.arrErrWin.ToArray());
        Sheet(f, "fpsFrmSpcTab").Cells[0, 2].Text = "1";         // one bonjean row at frame 0
        Program.gFrame[0].fArea[0] = 12.5f;
        // Adding a frame refills the grid from gFrame; the asserts show the count becomes 12 and
        // frame 0's Bonjean area survives.
        Tool(f, "ultraToolbarsManager1", "ultraToolbarsManager1_ToolClick", "btnAdd");   // refills the grid
        Assert.Equal(12, Program.gShip.iNoFrame);
        Assert.Equal(12.5f, Program.gFrame[0].fArea[0]);
        // Bay table check: the wizard's bays stand on frame 0, so LCG 0 + LBP/2 lies outside them
        var b = new frmBasicTable { MdiParent = Program.frm };
        b.Show();
        Tool(b, "utmBasic", "utmBasic_ToolClick", "btnCheckData");
        Assert.StartsWith("(1) : Bay No=01 Size=20", Program.arrErrWin[0].ToString());
        Save();
        Open("FRMA");
        // The edited distance of frame 40 is still 5 after the file round trip.
        Assert.Equal(5f, Program.gFrame[4].fDist);
    }

    [Fact]
    public void BulkheadInsertAfterNewWithFewerRows()
    {
        NewVessel("BLKA");
        var f = Program.frmBlkhdTab = new frmBulkheadTable { MdiParent = Program.frm };
        f.Show();
        // 11 rows first; the entered cell then makes row 10 current.
        Call(f, "clickNew", 0f, 100f, 10f);
        Call(f, "fpsBlkTab_EnterCell", null, new FarPoint.Win.Spread.EnterCellEventArgs(10, 0));   // last of 11 rows
        // A second New leaves only 3 rows (0, 10, 20) while row 10 is still the current row.
        Call(f, "clickNew", 0f, 20f, 10f);
        Tool(f, "ultraToolbarsManager1", "ultraToolbarsManager1_ToolClick", "btnInsert");
        Assert.Equal(4, Program.gShip.iNoBlkHead);
        // Insert adds a fourth row, and the three new rows keep their frame numbers in order.
        Assert.Equal(new[] { 0f, 10f, 20f }, Program.gBlkHead.Take(3).Select(b => b.fFmNo));
    }

    [Fact]
    public void TcgDeckCheckListsPlantedFault()
    {
        NewVessel("TCGA");
        Open("TCGA");       // the wizard's bays share one row array until the vessel is read back
        var f = new frmTCGDeckTable { MdiParent = Program.frm };
        f.Show();
        // Grid row 3 is bay 05, the fourth bay after 01, 02 and 03.
        Sheet(f, "fpsTCGD").Cells[3, 1].Text = "2.5";          // bay 05: row 1 above row 0
        Tool(f, "utmTCGDeck", "utmTCGDeck_ToolClick", "btnCheckData");
        // The check reports only that bay.
        Assert.Equal(new object[] { "bay No. = (05) TCG Error" }, Program.arrErrWin.ToArray());
    }

    [Fact]
    public void HydrostaticAddAndAutoTpcAreSaved()
    {
        NewVessel("HYDA");
        var f = new frmHydrostaticTable { MdiParent = Program.frm };
        f.Show();
        // Two rows added.
        Tool(f, "ultraToolbarsManager1", "ultraToolbarsManager1_ToolClick", "btnAdd");
        Tool(f, "ultraToolbarsManager1", "ultraToolbarsManager1_ToolClick", "btnAdd");
        string[] cells = { "5", "10000", "6", "10120" };
        // Cells are filled row by row: row 0 gets draft 5 and displacement 10000, and row 1 gets
        // draft 6 and displacement 10120.
        for (int i = 0; i < 4; i++) Sheet(f, "fpsHydro").Cells[i / 2, i % 2].Text = cells[i];
        // Auto TPC from the two rows: (10120 − 10000) t over (6 − 5) m = 100 cm gives 1.2 t per
        // cm, and both rows are expected to get it.
        Tool(f, "ultraToolbarsManager1", "ultraToolbarsManager1_ToolClick", "btnAutoTPC");
        Save();
        Open("HYDA");
        Assert.Equal(2, Program.gShip.iNoHydro);
        Assert.Equal(1.2f, Program.gHydro[0].fTpc, 3);
        Assert.Equal(1.2f, Program.gHydro[1].fTpc, 3);
    }

    [Fact]
    public void GeneralParticularsEditLandsInShip()
    {
        NewVessel("GENA");
        var f = new frmGeneralParticulars { MdiParent = Program.frm };
        f.Show();
        ((TextBox)F(f, "txtLOA")).Text = "123.5";
        // The text box writes LOA into the ship as soon as its text changes.
        Assert.Equal(123.5f, Program.gShip.fLoa);
    }

    [Fact]
    public void TankAddSoundingAndAutoMaxima()
    {
        var f = TankTable("TNKA");
        // Picking the tank's node shows its sounding table.
        Pick(f, "utreeTnkCap", "utreeTnkCap_AfterActivate", "chdTankCap0");
        Sheet(f, "fpsTnkCapTab").Cells[2, 3].Text = "3.5";    // sounding row 2, VCG
        // Picking Main returns to the tank list before Auto computes the tank maxima.
        Pick(f, "utreeTnkCap", "utreeTnkCap_AfterActivate", "Main");
        Tool(f, "ultraToolbarsManager1", "ultraToolbarsManager1_ToolClick", "btnAuto");
        Save();
        Open("TNKA");
        // The saved maximum VCG is the 3.5 typed into the sounding table.
        Assert.Equal(3.5f, Program.gTank[0].fMxVcg);
    }

    [Fact]
    public void TankVolumeCountEditResizesTheSoundingTable()
    {
        var f = TankTable("TKVA");   // one tank, 5 levels
        // Column 7 of the tank row is the level count; 8 replaces the added tank's 5.
        Sheet(f, "fpsTnkCapTab").Cells[0, 7].Text = "8";                                     // No. Tank Vol
        Pick(f, "utreeTnkCap", "utreeTnkCap_AfterActivate", "chdTankCap0");
        // The sounding table shown for the tank now has 8 rows.
        Assert.Equal(8, Sheet(f, "fpsTnkCapTab").Rows.Count);
        Save();
        Open("TKVA");
        Assert.Equal(8, Program.gTank[0].fLevel.Length);
    }

    [Fact]
    public void SoundingTableNewEndsOnceOnTheEndLevel()
    {
        var f = TankTable("TKNA");
        Pick(f, "utreeTnkCap", "utreeTnkCap_AfterActivate", "chdTankCap0");
        // Levels 0 to 1 in steps of 0.1 must give 11 levels, the last being 1 within 3 decimals,
        // with no extra level from float rounding.
        Call(f, "clickNewChdTank", 0f, 1f, 0.1f);      // levels 0, 0.1 ... 1
        Assert.Equal(11, Program.gTank[0].iNoTkVol);
        Assert.Equal(1f, Program.gTank[0].fLevel[10], 3);
    }

    [Fact]
    public void TankGraphTreePickDrawsTheTanksCurves()
    {
        var t = Program.frmTnkCapPln = TankTable("TKGA");   // the graph reads the table form through it
        Pick(t, "utreeTnkCap", "utreeTnkCap_AfterActivate", "chdTankCap0");
        for (int i = 0; i < 5; i++)
        {
            // Levels 0 to 4, with VCGs 1, 1.5, 2, 2.5, 3.
            Sheet(t, "fpsTnkCapTab").Cells[i, 0].Text = i.ToString();               // level
            Sheet(t, "fpsTnkCapTab").Cells[i, 3].Text = (i * 0.5 + 1).ToString();   // VCG
        }
        Pick(t, "utreeTnkCap", "utreeTnkCap_AfterActivate", "Main");
        var g = new frmTankCapacityGraph { MdiParent = Program.frm };
        g.Show();
        // Picking the tank in the graph form's tree shows its curves.
        Pick(g, "ultraTree1", "ultraTree1_AfterActivate", "chdTankCap0");
        // The VCG panel painted the tank: its origin and scale are set only by its paint handler.
        Assert.False(((Panel)F(g, "pnlOver")).Visible);
        Assert.True((float)F(g, "originY2Point") > 0 && (float)F(g, "variableY2Gap") > 0);
        // The largest VCG entered, 3, becomes the VCG axis maximum.
        Assert.Equal(3f, (float)F(g, "maxY2"));
        g.Close();
    }

    [Fact]
    public void SideViewOpensOnFullHoldRowsAndKeepsRowWithFewestBlankTiers()
    {
        NewVessel("SIDA");
        Open("SIDA");       // each bay with its own cells
        Program.frmvessel = new frmVessel { MdiParent = Program.frm };
        Program.frmvessel.Show();
        picBay bay = Program.frmvessel.bayView[0];
        // Draw All fills each hold cell the view draws.
        Program.cellmode = Program.cellmodeConst.All;      // the bay editor's Draw All: every hold row full
        for (int b = 0; b < 6; b++)
            for (int c = 0; c < 4; c++) bay.bayHDrawCell(b, c / 2, c % 2);
        bay.bayHEraseCell(0, 1, 0);                         // bay 01: hold row 1 has one blank tier
        var f = new frmSide { MdiParent = Program.frm };
        f.Show();
        // The side view's hold cells, read from its private field.
        var hold = (CellInfo[,])F(f, "sideHTierInfo");
        Assert.Equal("X", hold[0, 0].sSlot);        // bay 01 shows its hold row 1
        f.Close();
    }

    // Presses OK on every message box the code shows while the action runs, as a user would;
    // returns their captions.
    static string OkEveryMessageBox(Action action)
    {
        // Each tick runs on the UI thread, so it fires while a modal box runs its message loop.
        string shown = "";
        var ok = new Timer { Interval = 100 };
        // The first visible open form whose type name contains "MessageBox" gets its caption added
        // and DialogResult set to OK, which closes a modal form; one box is handled per tick.
        ok.Tick += (s, e) => { foreach (Form m in Application.OpenForms) if (m.GetType().Name.Contains("MessageBox") && m.Visible) { shown += m.Text; m.DialogResult = DialogResult.OK; break; } };
        ok.Start();
        // The timer stops even if the action throws; with no box shown the result is "".
        try { action(); } finally { ok.Stop(); }
        return shown;
    }

    [Fact]
    public void DamageConditionTableKeepsValueForTextThatIsNoNumber()
    {
        NewVessel("DMGA");
        var f = new frmDmgCon { MdiParent = Program.frm };
        f.Show();
        // Displacements 1000 to 2000 in steps of 250, so row 1 holds 1250.
        Call(f, "clickNew", 1000f, 2000f, 250f);
        Sheet(f, "fpsDmgCon").Cells[1, 0].Text = "abc";          // the displacement column takes any text
        Call(f, "fpsDmgCon_Change", null, new FarPoint.Win.Spread.ChangeEventArgs(1, 0));
        // After "abc" the change handler leaves the old 1250 in place.
        Assert.Equal(1250f, Program.gDmgCon[1].fDisp);
        Sheet(f, "fpsDmgCon").Cells[1, 0].Text = "1300";
        // A numeric edit writes through to the table.
        Assert.Equal(1300f, Program.gDmgCon[1].fDisp);
    }

    static frmVisibility Visibility()
    {
        var f = new frmVisibility { MdiParent = Program.frm };
        f.Show();
        return f;
    }

    [Fact]
    public void VisibilityOkWithAnEmptyBoxChangesNothing()
    {
        NewVessel("VISA");
        Program.gShip.fVbDis = 10f;
        var f = Visibility();
        ((TextBox)F(f, "txtfVbDis")).Text = "20";
        ((TextBox)F(f, "txtfVbHgt")).Text = "";
        // Any message box raised by OK is pressed away so the call returns.
        OkEveryMessageBox(() => Call(f, "btnOK_Click", null, EventArgs.Empty));
        // With the height box empty, OK does not take the typed distance 20 either.
        Assert.Equal(10f, Program.gShip.fVbDis);
        Assert.False(f.IsDisposed);                // the dialog stays open for a correction
        f.Dispose();
    }

    [Fact]
    public void VisibilityTakesPointDecimalsUnderCommaCulture()
    {
        NewVessel("VISB");
        var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        try
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            Program.gShip.fVbHgt = 2.5f;
            var f = Visibility();
            ((TextBox)F(f, "txtfVbDis")).Text = "12.5";       // the key filter lets only digits and '.' through
            OkEveryMessageBox(() => Call(f, "btnOK_Click", null, EventArgs.Empty));
            // "12.5" with a point is still read as 12.5 under de-DE.
            Assert.Equal(12.5f, Program.gShip.fVbDis);
            Assert.Equal(2.5f, Program.gShip.fVbHgt);          // an untouched box keeps its value
        }
        finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
    }

    [Fact]
    public void LcgGraphPaintsAVesselWithoutBays()
    {
        NewVessel("LCGA");
        var t = Program.frmFrSpcTab = new frmFrameSpaceTable { MdiParent = Program.frm };
        t.Show();
        // A frame table of 11 frames, so the graph has frames to draw against.
        Call(t, "clickNew", 0f, 100f, 10f);
        var h = new frmHtchBayName { MdiParent = Program.frm };
        h.Show();
        ((RadioButton)F(h, "rdoHatch")).Checked = true;
        // Deleting both hatches in hatch mode leaves the vessel with no bays.
        h.deleteHatch();
        h.deleteHatch();
        h.setUpdata();
        Assert.Equal(0, Program.gShip.iNoBays);
        var g = new frmLCGGraph { MdiParent = Program.frm };
        g.Show();
        var pic = (PictureBox)F(g, "picLCGG");
        // The paint handler draws into an offscreen bitmap the size of the picture box; the test
        // passes if painting does not throw.
        using (var bmp = new System.Drawing.Bitmap(pic.Width, pic.Height))
        using (var dc = System.Drawing.Graphics.FromImage(bmp))
            Call(g, "picLCGG_Paint", pic, new PaintEventArgs(dc, pic.ClientRectangle));
        g.Close();
    }

    // A frame table with frame 0 holding the Bonjean rows (1, 10) and (2, 20).
    static frmFrameSpaceTable FrameTableWithBonjean(string vessel)
    {
        NewVessel(vessel);
        var f = Program.frmFrSpcTab = new frmFrameSpaceTable { MdiParent = Program.frm };
        f.Show();
        Call(f, "clickNew", 0f, 100f, 10f);
        // Bonjean count 2 for frame 0, matching the draft and area arrays set below.
        Sheet(f, "fpsFrmSpcTab").Cells[0, 2].Text = "2";
        Program.gFrame[0].fDraft = new[] { 1f, 2f };
        Program.gFrame[0].fArea = new[] { 10f, 20f };
        return f;
    }

    [Fact]
    public void FrameTableMainViewFromBonjeanKeepsBonjean()
    {
        var f = FrameTableWithBonjean("FMVA");
        // Picking frame 0's node shows its Bonjean rows; Main View then returns to the frame list.
        Pick(f, "ultraTree1", "ultraTree1_AfterActivate", "chdFrmSpace0");
        Tool(f, "ultraToolbarsManager1", "ultraToolbarsManager1_ToolClick", "btnMainView");
        Assert.Equal(new[] { 1f, 2f }, Program.gFrame[0].fDraft);
        // The frame list keeps its first frame numbers, 0 and 10.
        Assert.Equal(new[] { 0f, 10f }, Program.gFrame.Take(2).Select(g => g.fFmNo));
    }

    [Fact]
    public void FrameTableBonjeanCountEditKeepsRows()
    {
        var f = FrameTableWithBonjean("FCEA");
        Sheet(f, "fpsFrmSpcTab").Cells[0, 2].Text = "3";                                   // typed by the user
        Call(f, "fpsFrmSpcTab_Change", null, new FarPoint.Win.Spread.ChangeEventArgs(0, 2));
        // Raising the count from 2 to 3 keeps areas 10 and 20 and adds a zero row.
        Assert.Equal(new[] { 10f, 20f, 0f }, Program.gFrame[0].fArea);
    }

    [Theory]
    [InlineData("abc")]
    [InlineData("-1")]
    public void FrameTableBonjeanCountKeepsRowsForTextThatIsNoCount(string text)
    {
        var f = FrameTableWithBonjean("FCTA");
        Sheet(f, "fpsFrmSpcTab").Cells[0, 2].Text = text;                                  // the count column takes any text
        Call(f, "fpsFrmSpcTab_Change", null, new FarPoint.Win.Spread.ChangeEventArgs(0, 2));
        // Text that is not a count leaves the count at 2 and both Bonjean rows as they were.
        Assert.Equal(2, Program.gFrame[0].iNoBonj);
        Assert.Equal(new[] { 10f, 20f }, Program.gFrame[0].fArea);
    }

    static frmWindPressureForce WindTable(string vessel)
    {
        NewVessel(vessel);
        var f = new frmWindPressureForce { MdiParent = Program.frm };
        f.Show();
        return f;
    }

    [Fact]
    public void WindTableNewEndsOnceOnTheEndDraft()
    {
        var f = WindTable("WNDA");
        // Drafts 0 to 1 in steps of 0.1 must give 11 drafts ending on 1 within 3 decimals.
        Call(f, "clickNew", 0f, 1f, 0.1f);      // drafts 0, 0.1 ... 1
        Assert.Equal(11, Program.gShip.iNoWind);
        Assert.Equal(1f, Program.gWind[10].fDraft, 3);
    }

    [Fact]
    public void WindTableInsertAfterNewWithFewerRows()
    {
        var f = WindTable("WNDB");
        Call(f, "clickNew", 0f, 10f, 1f);
        // Row 10 of 11 is made current, then a New of 0, 1, 2 leaves just 3 rows.
        Call(f, "fpsWindPF_EnterCell", null, new FarPoint.Win.Spread.EnterCellEventArgs(10, 0));   // last of 11 rows
        Call(f, "clickNew", 0f, 2f, 1f);
        Tool(f, "ultraToolbarsManager1", "ultraToolbarsManager1_ToolClick", "btnInsert");
        Assert.Equal(4, Program.gShip.iNoWind);
        // Insert adds a row with draft 0, making drafts 0, 0, 1, 2.
        Assert.Equal(new[] { 0f, 0f, 1f, 2f }, Program.gWind.Select(w => w.fDraft));
    }

    [Fact]
    public void OpenOfCutVesselFileTellsTheUser()
    {
        NewVessel("CUTA");
        // Only the first three lines of the saved file are kept.
        File.WriteAllLines(Vif("CUTA"), File.ReadAllLines(Vif("CUTA")).Take(3));
        // Opening the cut file shows a single box captioned "Read Error".
        Assert.Equal("Read Error", OkEveryMessageBox(() => Open("CUTA")));
    }
}
