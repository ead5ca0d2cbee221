using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using StowagePlanner;
using StowagePlanner.Classes;
using StowagePlanner.Forms;
using Xunit;

// Jobs of the stowage planner's lashing, irregular-stowage check, finders, summaries and strength,
// behind the USB check, on vessel HSTL (Data/HSTL.*):
// HSTV's hull with five deck tiers, every frame in the frame table, stacking limits of 90 t (deck) and
// 120 t (hold), a lashing file, and a plan with one planted fault for each irregular-stowage check
// (a 96 t stack, a reefer and a 45' unit where the cells do not allow them, class 3 beside class 5.1,
// an over-height flat rack with a unit on top and port over-width, a full hold stack with a high cube
// under a cover of no clearance, a wrong check digit, a duplicate number, type "ZZ", a LAX unit over a
// SHA unit) and an empty hold cell with no reefer plug (bay 01 row 04 tier 02).
public class ChecksTests
{
    static readonly string Plan;

    static ChecksTests()
    {
        // Program.Main's set-up after the USB check, as StowagePlannerTests does it
        RuntimeHelpers.RunClassConstructor(typeof(StowagePlannerTests).TypeHandle);
        string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
        File.Copy(Path.Combine(data, "HSTL.vif"), Path.Combine(TestRoot.Dir("SHIP"), "HSTL.vif"), true);
        File.Copy(Path.Combine(data, "HSTL.lsh"), Path.Combine(TestRoot.Dir(Path.Combine("SHIP", "LASHING")), "HSTL.lsh"), true);
        string dir = TestRoot.Dir(Path.Combine("DATA", "HSTL"));
        foreach (string ext in new[] { "asc", "tks" })
            File.Copy(Path.Combine(data, "HSTL_0001E." + ext), Path.Combine(dir, "HSTL_0001E." + ext), true);
        Plan = Path.Combine(dir, "HSTL_0001E.asc");
    }

    static void Load()
    {
        using (frmOpen open = new frmOpen())
        {
            Program.gFrmOpen = open;
            Assert.True(Program.gFuncFile.LoadVesselAndRoute("HSTL", "AEX"));
        }
        Assert.True(Program.gFuncFile.LoadStowagePlan(Plan));
        Assert.True(Program.gFuncFile.LoadTankData(Path.ChangeExtension(Plan, "tks")));
        Program.gFrmMain.RefreshStability();
        Program.gFuncPlan.ClearOccupyInfo(); // as the LoadStowagePlan key goes on
        Program.gFuncPlan.SetOccupyInfo();
        Program.gFuncPlan.SetStackingWeight();
        Program.gProfile.POL = Program.gProfile.POD = Program.gProfile.POD2 = Program.gProfile.Opr = "";
        Program.gOption.LashingCalculationMode = LashingCalculationMode.Percentage;
        Program.gLashing.bayNo = 1; // bay 02 picked in the BAY combo
        // The MDI children load when shown in the shown main window; its Load sets toolbar state
        // buttons, whose USB check answers with a message box, which the user closes.
        Timer ok = Answer(DialogResult.OK);
        Program.gFrmMain.Show();
        ok.Stop();
    }

    static T Field<T>(object o, string name) =>
        (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

    static void Click(Form f, string button) =>
        f.GetType().GetMethod(button + "_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });

    // The user's answer to every message box that comes up while the timer runs.
    static Timer Answer(DialogResult r)
    {
        Timer t = new Timer { Interval = 100 };
        t.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.GetType().Name.Contains("MessageBox")) { f.DialogResult = r; break; } };
        t.Start();
        return t;
    }

    [Fact]
    public void LashingForcesFollowTheGearLimitsInPercentAndActualValue()
    {
        Load();
        // Lash_Pattern_New; its sheet row 17 is the shear force of tier 1, column 3 the stack of row 03 (3 x 32 t)
        Program.gFrmLashPatternNew = new frmLashingPatternNew();
        Program.gFrmLashPatternNew.RefreshForm();
        Cell shear = Field<FpSpread>(Program.gFrmLashPatternNew, "fpsLashingCalc").Sheets[0].Cells[3 * 5 + 2, 3];
        double before = double.Parse(shear.Text);
        // Lash_Gears: the shear limit of the container doubled
        frmLashingGear g = new frmLashingGear();
        float sf = Program.gLashing.SF20;
        Field<TextBox[]>(g, "tbx")[16].Text = (2 * sf).ToString();
        Click(g, "btnOK");
        Assert.Equal(before / 2, double.Parse(shear.Text), 0);
        // Lash_ActValue: the force itself, in t
        Program.gOption.LashingCalculationMode = LashingCalculationMode.Actual;
        Program.gFrmLashPatternNew.RefreshForm();
        Assert.Equal(before / 2, Math.Round(double.Parse(shear.Text) / (2 * sf) * 100), 0);
        Program.gFrmLashPatternNew.Close();
        Program.gFrmLashPatternNew = null;
    }

    [Fact]
    public void LashingPatternIsSavedToAndReadFromLsh()
    {
        Load();
        Assert.Equal(2, Program.gFrmMain.FLashing[1, 3, 2]); // long rods of HSTL.lsh
        string file = Path.Combine(TestRoot.Dir("SHIP"), "LASHING", "copy.lsh");
        new LashingSave(file); // the Save button with the name the dialog returns
        Program.gFrmMain.FLashing[1, 3, 2] = 0;
        Program.gLashing.SwlL = 1;
        new LashingRead(file); // the Load button
        Assert.Equal(2, Program.gFrmMain.FLashing[1, 3, 2]);
        Assert.Equal(230000f, Program.gLashing.SwlL);
    }

    [Fact]
    public void LashingCalculationHeadsEachColumnWithTheStackBeneathIt()
    {
        Load();
        // bay 01 picked, whose outer deck row 04 has no slot in its two lowest tiers
        Program.gLashing.bayNo = 0;
        Program.gBay[0].DCell[0, 0].Slot = Program.gBay[0].DCell[0, 1].Slot = "X";
        frmLashingCalc f = new frmLashingCalc(); // Lash_Calcurate
        SheetView sh = Field<FpSpread>(f, "fpsLashingCalc").Sheets[0];
        Assert.Equal(new[] { "02", "01", "03" }, Enumerable.Range(0, sh.ColumnCount).Select(c => sh.ColumnHeader.Cells[0, c].Text).ToArray());
        f.Dispose();
    }

    [Fact]
    public void LashingPatternClickChangesTheRowDrawnUnderIt()
    {
        Load();
        // The second row of bay 02 has no slot in tier 0, only above it; its column of control
        // cells is drawn all the same, the second one.
        Program.gBay[1].DCell[1, 0].Slot = "X";
        // the fore pattern, with no Short 1 rod in the second and third rows
        Program.gLashing.LashFA = 0;
        int[] kept = { Program.gFrmMain.FLashing[1, 1, 0], Program.gFrmMain.FLashing[1, 2, 0] };
        Program.gFrmMain.FLashing[1, 1, 0] = Program.gFrmMain.FLashing[1, 2, 0] = 0;
        Program.gFrmLashPatternNew = new frmLashingPatternNew();
        Program.gFrmLashPatternNew.RefreshForm();
        StowagePlanner.Controls.picLashingNew pic = Program.gpicLashingNew;
        using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(pic.Width, pic.Height))
        using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(b))
            Raise(pic, "Paint", new PaintEventArgs(g, pic.ClientRectangle));
        // a click in the middle of that column's "Short 1" cell (cells 25 x 12, 2 apart)
        MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1,
            Field<int>(pic, "StartLashingX") + 27 + 12, Field<int>(pic, "StartLashingY") + 6, 0);
        Raise(pic, "MouseDown", e);
        Raise(pic, "MouseUp", e);
        Assert.Equal(1, Program.gFrmMain.FLashing[1, 1, 0]);
        Assert.Equal(0, Program.gFrmMain.FLashing[1, 2, 0]);
        Program.gFrmMain.FLashing[1, 1, 0] = kept[0];
        Program.gFrmMain.FLashing[1, 2, 0] = kept[1];
        Program.gBay[1].DCell[1, 0].Slot = " ";
        Program.gFrmLashPatternNew.Close();
        Program.gFrmLashPatternNew = null;
    }

    static void Raise(Control c, string handler, EventArgs e) =>
        c.GetType().GetMethod("picLashingNew_" + handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { c, e });

    [Fact]
    public void LashingPastePutsTheCopiedThirdTierBridgeOnTheOtherBay()
    {
        Load();
        Program.gLashing.LashFA = 0;
        int[] kept = { Program.gFrmMain.FBridge[1], Program.gFrmMain.FBridge[2] };
        Program.gFrmLashPatternNew = new frmLashingPatternNew();
        Form f = Program.gFrmLashPatternNew;
        ToolStripComboBox bay = Field<ToolStripComboBox>(f, "tscBay"), bridge = Field<ToolStripComboBox>(f, "tscLashingBridge");
        // bay 02 with its fore bridge at the 3rd tier, Copy; then bay 03 (bridge None), Paste
        bay.SelectedIndex = 1;
        bridge.SelectedIndex = 3;
        Click(f, "btnCopy");
        Program.gFrmMain.FBridge[2] = 0;
        bay.SelectedIndex = 2;
        Click(f, "btnPaste");
        Assert.Equal(3, Program.gFrmMain.FBridge[2]);
        Program.gFrmMain.FBridge[1] = kept[0];
        Program.gFrmMain.FBridge[2] = kept[1];
        Program.gFrmLashPatternNew.Close();
        Program.gFrmLashPatternNew = null;
    }

    [Fact]
    public void EachIrregularStowageCheckListsItsPlantedFault()
    {
        Load();
        Program.gProfile.POD = "SHA"; // the over-stowage check wants POL or POD
        var expected = new (IrregularStowageMode Mode, string Cell)[] {
            (IrregularStowageMode.StackingWeight, "020386"), (IrregularStowageMode.ReeferReceptacle, "030182"),
            (IrregularStowageMode.IMDGSegrigation, "010282"), (IrregularStowageMode.VoidSpace, "030102"),
            (IrregularStowageMode.OverSlotted, "020482"), (IrregularStowageMode.HatchCoverClearance, "030306"),
            (IrregularStowageMode.CellGuideClearance, "020482"), (IrregularStowageMode.OverStowage, "020284"),
            (IrregularStowageMode.IncorrectContainerNo, "030482"), (IrregularStowageMode.DuplicateContainerNo, "030282"),
            (IrregularStowageMode.ContainerSizeType, "030382"), (IrregularStowageMode.ZBContainer, "020484"),
            (IrregularStowageMode.LashingForce, "020382") };
        Timer no = Answer(DialogResult.No); // "display them on bay plan?" -> No: list them
        foreach (var x in expected)
        {
            Assert.True(Program.gFuncTool.CheckIrregularStowage(x.Mode) > 0, x.Mode.ToString());
            string[] lines = Field<ListBox>(Program.gFrmIrr, "lbxList").Items.Cast<string>().ToArray();
            Assert.Contains(lines, l => l.StartsWith(x.Cell));
            if (x.Mode == IrregularStowageMode.OverSlotted) // the columns OSH OSP OSS: over-slot height only
                Assert.EndsWith("FR40   1         ", lines.Single());
        }
        no.Stop();
        Program.gFrmIrr.Close();
    }

    [Fact]
    public void SolasHoldCheckReadsTheClassBetweenTheParentheses()
    {
        Load();
        // a hold cell with a unit, its bay's one hold permission code having text before "("
        var cell = (from b in Enumerable.Range(0, Program.gGeneral.NoBays)
                    from r in Enumerable.Range(0, Program.gGeneral.HMaxRows)
                    from t in Enumerable.Range(0, Program.gGeneral.HMaxTiers)
                    where Program.gBay[b].HCntr[r, t] != null && Program.gBay[b].HCell[r, t].Slot.Trim() == ""
                    select (b, r, t)).First();
        string[] codes = Program.gImdgInfo[(int)HoldDeck.Hold, cell.b].ImdgCode;
        for (int i = 0; i < codes.Length; i++) codes[i] = "";
        codes[0] = "FLAM(3)";
        Assert.Equal("", Program.gFuncTool.CheckImdgSolasClassHold2(cell.b, cell.r, cell.t, HoldDeck.Hold, "3"));
        Assert.Equal("(HOLD) PERMISSION CLASS(3)", Program.gFuncTool.CheckImdgSolasClassHold2(cell.b, cell.r, cell.t, HoldDeck.Hold, "8"));
    }

    [Fact]
    public void ImdgChecksTakeTheRowOfTheGivenUnNumberAndClass()
    {
        Load();
        // UN 1950 (aerosols) listed as class 2.1 and, in a later row, as class 2.2 (rows as those of
        // UN 1075 and 1066)
        IMDGClass[] table = Program.gIMDGClass;
        MethodInfo copy = typeof(object).GetMethod("MemberwiseClone", BindingFlags.NonPublic | BindingFlags.Instance);
        IMDGClass[] rows = new[] { "1075", "1066" }.Select(u => (IMDGClass)copy.Invoke(table.Single(r => r.sUNNO == u), null)).ToArray();
        foreach (IMDGClass r in rows) r.sUNNO = "1950";
        Program.gIMDGClass = table.Concat(rows).ToArray();
        Program.gImdg.dgUno.AddRange(new[] { "1950", "1950" });
        Program.gImdg.dgCod.AddRange(new[] { "2.1", "2.2" });
        // SOLAS: the deck of bay 01 barring class 2.2
        string[] codes = Program.gImdgInfo[(int)HoldDeck.Deck, 0].ImdgCode;
        for (int i = 0; i < codes.Length; i++) codes[i] = "";
        codes[0] = "22";
        Assert.Equal("(Deck) 22", Program.gFuncTool.CheckImdgSolas83(0, 0, 0, HoldDeck.Deck, Program.gImdg.IndexOf("1950", "22")));
        // segregation groups: the unit of bay 01 row 01 tier 82 holding 2.2/1950; an acid (UN 1789)
        // at 020184 beside it is refused while the 2.2 row is an alkali, or one to be separated
        // from acids
        AddIMDGInfo dg = Program.gBay[0].DCntr[2, 0].lstIMDG[0];
        dg.DGClass = "22";
        dg.UNNo = "1950";
        rows[1].CargoType1 = "18";
        Assert.False(Program.gFuncTool.IsLoadablePositionForImdg(1, 2, 1, HoldDeck.Deck, "8", "1789", false));
        rows[1].CargoType1 = "";
        rows[1].ExtendSegregation2 = "2" + new string(',', 17);
        Assert.False(Program.gFuncTool.IsLoadablePositionForImdg(1, 2, 1, HoldDeck.Deck, "8", "1789", false));
        Program.gImdg.dgUno.RemoveRange(table.Length, 2);
        Program.gImdg.dgCod.RemoveRange(table.Length, 2);
        Program.gIMDGClass = table;
    }

    [Fact]
    public void LoadableCellIsBlockedByTheOverSlotOfTheUnitInTheNextRow()
    {
        Load();
        // a deck unit whose cell in the row before it (to port) is loadable, then given a port
        // over-slot of one row
        var cell = (from b in Enumerable.Range(0, Program.gGeneral.NoBays)
                    from r in Enumerable.Range(1, Program.gGeneral.DMaxRows - 1)
                    from t in Enumerable.Range(0, Program.gGeneral.DMaxTiers)
                    where Program.gBay[b].DCntr[r, t] != null && Program.gFuncTool.IsLoadableCell(b, r - 1, t, HoldDeck.Deck)
                    select (b, r, t)).First();
        Program.gBay[cell.b].DCntr[cell.r, cell.t].OverSlotPort = "1";
        Assert.False(Program.gFuncTool.IsLoadableCell(cell.b, cell.r - 1, cell.t, HoldDeck.Deck));
    }

    [Fact]
    public void HatchCoverClearanceOfTheAftBayCountsAFortyFootHighCubeOnItsStack()
    {
        Load();
        // the planted stack of bay 03 row 03 (high cube, 20', 20') with a 40' high cube on top in
        // place of its last 20' unit
        string plan = Path.Combine(Path.GetDirectoryName(Plan), "HSTL_0002E.asc");
        File.WriteAllText(plan, File.ReadAllText(Plan).Replace("030306 HDMU1000136 HMM     PUSTYO           DC20", "020306 HDMU1000136 HMM     PUSTYO           DC43"));
        Assert.True(Program.gFuncFile.LoadStowagePlan(plan));
        Program.gFuncPlan.ClearOccupyInfo();
        Program.gFuncPlan.SetOccupyInfo();
        Timer no = Answer(DialogResult.No); // list them
        Assert.True(Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.HatchCoverClearance) > 0);
        no.Stop();
        Assert.Contains(Field<ListBox>(Program.gFrmIrr, "lbxList").Items.Cast<string>(), l => l.StartsWith("030304"));
        Program.gFrmIrr.Close();
    }

    [Fact]
    public void FindersSkipCellsTheVesselDoesNotAllow()
    {
        Load();
        CellInfo noPlug = Program.gBay[0].HCell[0, 0];
        Program.gFuncPlan.ClearCheckedInfo();
        int space = Program.gFuncTool.FindLoadablePosition(LoadablePositionMode.Space);
        Assert.True(noPlug.Checked);
        Program.gFuncPlan.ClearCheckedInfo();
        Assert.Equal(space - 1, Program.gFuncTool.FindLoadablePosition(LoadablePositionMode.Reefer));
        Assert.False(noPlug.Checked);
    }

    [Fact]
    public void SummariesAddUpTheUnitsAndWeightsOfThePlan()
    {
        Load();
        Program.gProfile.POL = "PUS";
        Form ls = Program.CheckLoadForm<frmLoadingSummary>();
        // LAX: one 20', five 40', one 45' = 7 units, 13 TEU
        string lax = Field<ListBox>(ls, "lbxPort").Items.Cast<string>().Single(l => l.StartsWith("LAX"));
        Assert.Equal(new[] { "1(", "0)", "0(", "0)", "5(", "0)", "0(", "0)", "1(", "0)", "7(", "0)", "13(", "0)" }, lax.Substring(3).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
        ls.Close();
        // cargo weight: tier 82 of bay 02 holds 20.5 + 25 + 22 + 32 t
        Form cw = Program.CheckLoadForm<frmCargoWeight>();
        SheetView sh = Field<SheetView>(cw, "spsList");
        int col = Enumerable.Range(0, sh.ColumnCount).First(c => sh.ColumnHeader.Cells[1, c].Text == "02");
        int row = Enumerable.Range(0, sh.RowCount).First(r => sh.RowHeader.Cells[r, 0].Text == "82");
        Assert.Equal("99.5", sh.Cells[row, col].Text);
        cw.Close();
        // OOG count, then its list of the flat racks of HMM
        Form oog = Program.CheckLoadForm<frmOOGCount>();
        oog.GetType().GetMethod("spdSpread_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oog, new object[] { oog, new CellClickEventArgs(1, 2, MouseButtons.Left, false, false) });
        Assert.StartsWith("020482", Field<ListBox>(Program.gFrmOOGList, "lbxList").Items.Cast<string>().Single());
        Program.gFrmOOGList.Close();
        oog.Close();
    }

    [Fact]
    public void StrengthFollowsTheCargoMomentsAndTheBulkheadLimits()
    {
        Load();
        // all bays lie forward of frame 100: the heeling moment there is the cargo's transverse moment
        double tmt = Program.gCntr.Sum(c => c.Wgt * (c.dhidx == 0 ? Program.gBay[c.bidx].DRowInf[c.ridx].Tcg : Program.gBay[c.bidx].HRowInf[c.ridx].Tcg));
        Assert.Equal(tmt, Program.gStability.dHeel[100], 3);
        // the SF readout: the largest shear force at the bulkheads (frames 50, 100, 150) over the 3000 t limit
        double sf = new[] { 50, 100, 150 }.Max(f => Math.Abs(Program.gStability.SFBM[f].SF) / 3000 * 100);
        Assert.Equal(Math.Round(sf) + "%", Program.gFrmMain.utmStability.Tools["inSF"].SharedProps.Caption);
    }

    [Fact]
    public void TorsionTableKeepsEachBulkheadOnItsFrameRow()
    {
        Load();
        // the middle bulkhead (frame 100) moved to frame 100.5, which the frame table lacks
        Program.gStability.gBlkHead[1].FmNo = 100.5f;
        frmTM f = new frmTM();
        SheetView sh = Field<FpSpread>(f, "fpsTM").Sheets[0];
        // the rows run from the last bulkhead: 150, 100.5, 50; frame 50's torsional moment stays on its row
        int fr50 = Enumerable.Range(0, Program.gGeneral.NoFrame).First(j => Program.gStability.gFrame[j].FmNo == 50);
        Assert.Equal("50", sh.RowHeader.Cells[2, 0].Text);
        Assert.Equal(Math.Round(Program.gStability.dTors[fr50], 1).ToString("0"), sh.Cells[2, 1].Text);
        f.Dispose();
    }

    [Fact]
    public void StrengthGraphShowsTheStressesOfARefresh()
    {
        Load();
        Form f = Program.CheckLoadForm<frmSFBM>();
        Program.gCntr[0].Wgt += 30; // a unit made heavier while the SF/BM window is open
        Program.gFrmSFBM.RefreshForm();
        Assert.Equal(Field<double[]>(f, "seaSF"), Field<double[]>(Program.gpicSFBM, "seaSF"));
        f.Close();
    }

    [Fact]
    public void CargoViewOfTheStrengthGraphSpansTheHatchFromItsAftToItsForeFrame()
    {
        Load();
        Program.gFrmSFBM = new frmSFBM();
        // the SF/BM window's graph with "Cargo" picked, 600 x 300 px at (50, 20)
        StowagePlanner.Controls.picSFBM pic = new StowagePlanner.Controls.picSFBM(
            Program.gFrmSFBM.maxSFvalue, Program.gFrmSFBM.maxBMvalue, 1) { AngleX = 50, AngleY = 20, GraphWid = 600, GraphHgt = 300 };
        int left = int.MaxValue, right = -1;
        using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(800, 400))
        {
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(b))
            {
                g.Clear(System.Drawing.Color.White);
                pic.drawGraph(g);
            }
            // the hatch's weight bar, just above the zero line
            for (int x = 0; x < b.Width; x++)
                if (b.GetPixel(x, 20 + 150 - 2).ToArgb() == System.Drawing.Color.RoyalBlue.ToArgb()) { left = Math.Min(left, x); right = x; }
        }
        Program.gFrmSFBM = null; // never shown: no later refresh may reach it
        // the one hatch: bays 01-03 from frame 121 (aft) to 135 (fore)
        Func<int, double> dist = fr => Program.gStability.gFrame.First(f => f.FmNo == fr).Dist;
        double p = 600 / (Program.gStability.gFrame[Program.gGeneral.NoFrame - 1].Dist - Program.gStability.gFrame[0].Dist);
        double x0 = 50 - Program.gStability.gFrame[0].Dist * p;
        Assert.Equal(x0 + dist(121) * p, left, 0);
        Assert.Equal(x0 + dist(135) * p, right + 1, 0);
    }

    // Lashing of an even 20' bay, the lashing graph's rods, the torsion graph's weight bars and
    // the lashing file under a decimal-comma culture.

    [Fact]
    public void HoldLashingOfAnEvenNumberedTwentyFootBayHasNoPairedBay()
    {
        Load();
        // bay 03's hold unit of row 01 tier 04 moved to bay 01's hold row 03 tier 04, above tier 0
        Program.gBay[0].HCntr[3, 1] = Program.gBay[2].HCntr[2, 1];
        Program.gBay[2].HCntr[2, 1] = null;
        Program.gLashing.bayNo = 2;
        Program.gLashing.CalcLashing();
        double[] odd = (double[])Program.gBay[2].HRowInf[3].CompressF.Clone(); // its pair, bay 02, is empty there
        Program.gBay[2].BayNo = "04"; // the same 20' bay with an even number
        Program.gLashing.CalcLashing();
        Assert.Equal(odd, Program.gBay[2].HRowInf[3].CompressF);
    }

    [Fact]
    public void LashingGraphDrawsNoRodsForARowWithNoSlotInItsTwoLowestTiers()
    {
        Load();
        Program.gLashing.LashFA = 0;
        // bay 02's last two deck rows lashed with Short 1 rods, the last (row 03) with no slot
        // in its two lowest tiers
        Program.gFrmMain.FLashing[1, 2, 0] = Program.gFrmMain.FLashing[1, 3, 0] = 1;
        Program.gBay[1].DCell[3, 0].Slot = Program.gBay[1].DCell[3, 1].Slot = "X";
        StowagePlanner.Controls.picLashingGraph pic = new StowagePlanner.Controls.picLashingGraph();
        bool rods = false;
        using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(pic.Width, pic.Height))
        {
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(b))
                pic.drawCell(g);
            // that row's column, 5 + 3 * 33 to 5 + 3 * 33 + 30
            for (int x = 104; x < 134; x++)
                for (int y = 0; y < b.Height; y++)
                    rods |= b.GetPixel(x, y).ToArgb() == System.Drawing.Color.Blue.ToArgb();
        }
        Assert.False(rods);
    }

    [Fact]
    public void TorsionGraphDrawsTheMomentsOnTheSameScaleUnderTheHatchWeightBars()
    {
        Load();
        Form tm = Program.CheckLoadForm<frmTM>();
        // the red allowable and torsion curves with nothing behind them, then over the hatch weights
        Func<int, int[]> red = mode =>
        {
            StowagePlanner.Controls.picTM pic = new StowagePlanner.Controls.picTM { AngleX = 60, AngleY = 25, GraphWid = 600, GraphHgt = 300 };
            pic.RadioChange(mode);
            return RedPixels(pic.drawGraph);
        };
        Assert.Equal(red(0), red(1));
        tm.Close();
    }

    // the pixels (y * 720 + x) that a torsion graph paints red in a 720 x 350 picture
    static int[] RedPixels(Action<System.Drawing.Graphics> drawGraph)
    {
        using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(720, 350))
        {
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(b))
                drawGraph(g);
            return Enumerable.Range(0, b.Width * b.Height).Where(i => b.GetPixel(i % b.Width, i / b.Width).ToArgb() == System.Drawing.Color.Red.ToArgb()).ToArray();
        }
    }

    [Fact]
    public void TorsionWindowDrawsThePositiveLimitOnThePortSideOfThePositiveTorsion()
    {
        Load();
        Form tm = Program.CheckLoadForm<frmTM>();
        // a positive (port) torsion at every frame, a positive limit of 20000 and a negative one of 0
        // at every bulkhead: the red limit and torsion curves all lie left of the centreline (x 360)
        foreach (BlkHeadInfo b in Program.gStability.gBlkHead)
            b.TmSeaNeg = 0;
        for (int i = 0; i < Program.gGeneral.NoFrame; i++)
            Program.gStability.dTors[i] = 10000;
        StowagePlanner.Controls.picTMNew pic = new StowagePlanner.Controls.picTMNew { AngleX = 60, AngleY = 25, GraphWid = 600, GraphHgt = 300 };
        int right = RedPixels(pic.drawGraph).Max(i => i % 720);
        tm.Close();
        Assert.InRange(right, 300, 361);
    }

    [Fact]
    public void LashingFileKeepsItsSettingsUnderADecimalCommaCulture()
    {
        Load();
        System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
        try
        {
            string file = Path.Combine(TestRoot.Dir("SHIP"), "LASHING", "comma.lsh");
            Program.gLashing.l1 = 3200.5f;
            new LashingSave(file); // the Save button
            Program.gLashing.l1 = Program.gLashing.CntrHgt = 1;
            Timer ok = Answer(DialogResult.OK);
            new LashingRead(file); // the Load button
            ok.Stop();
            Assert.Equal(3200.5f, Program.gLashing.l1);
            Assert.Equal(230000f, Program.gLashing.SwlL);
            Assert.Equal(8.5f, Program.gLashing.CntrHgt);
        }
        finally
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
        }
    }
}
