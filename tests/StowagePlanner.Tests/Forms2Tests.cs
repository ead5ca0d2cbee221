/*
 * Drives the planner's dialogs, finders, stability views, printouts and WINS conversion by
 * building the forms directly and calling their private handlers and fields through reflection,
 * then checking the Program.g* state or the form's own fields. Every test calls Load first, which
 * runs StowagePlannerTests' private OpenAndLoad on its private Plan path. Load also runs
 * frmMain_Load when no progress window exists yet, so each test starts from the same loaded plan.
 * Field, Call and Ok find members by name, so a renamed handler or field fails at run time with a
 * NullReferenceException rather than at compile time. A few tests set back the statics they change
 * (sea-water density, container VCG percent, the SF/BM and TM forms) so that later tests see the
 * loaded condition.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Win32;
using StowagePlanner;
using StowagePlanner.Classes;
using StowagePlanner.Forms;
using Xunit;

// The tests share the program's statics (Program.g*), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Jobs of the stowage planner's dialogs and views, behind the USB check, on the vessel,
// plan and tanks of StowagePlannerTests (set up by its static constructor, loaded by its OpenAndLoad).
public class Forms2Tests
{
    static void Load()
    {
        // A toolbar button set by code raises ToolClick, whose USB check answers with a message
        // box; the timer presses its OK as a user would.
        Timer ok = new Timer { Interval = 100 };
        // Closes the first open form whose type name contains MessageBox. The timer is not stopped
        // when Load returns, so it also closes message boxes that later steps of the test raise.
        ok.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.GetType().Name.Contains("MessageBox")) { f.Close(); break; } };
        ok.Start();
        // Plan and OpenAndLoad are private statics of StowagePlannerTests, so both are reached
        // with NonPublic | Static. The new[] wraps the plan path as OpenAndLoad's single argument.
        FieldInfo plan = typeof(StowagePlannerTests).GetField("Plan", BindingFlags.NonPublic | BindingFlags.Static);
        typeof(StowagePlannerTests).GetMethod("OpenAndLoad", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new[] { plan.GetValue(null) });
        // frmMain_Load, which Application.Run raises in Program.Main, makes the progress window
        if (Program.gFrmProgress == null) Call(Program.gFrmMain, "frmMain_Load", Program.gFrmMain, EventArgs.Empty);
        // The profile's ports and operator start empty in every test; tests that need one, such as
        // the average-weight test, set it after Load.
        Program.gProfile.POL = Program.gProfile.POD = Program.gProfile.POD2 = Program.gProfile.Opr = "";
    }

    /// <summary>
    /// Only non-public instance fields are searched, so a public field, or a private one declared
    /// on a base class, is not found, and GetValue is then called on null.
    /// </summary>
    static T Field<T>(object o, string name) =>
        (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

    /// <summary>
    /// Handlers are invoked with the arguments exactly as given, so callers pass the form itself as
    /// sender together with the event arguments.
    /// </summary>
    static void Call(object o, string name, params object[] args) =>
        o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

    /// <summary>
    /// Runs the OK button's handler without showing the dialog, so the dialog's commit code runs
    /// against the current Program statics.
    /// </summary>
    static void Ok(Form f) => Call(f, "btnOK_Click", f, EventArgs.Empty);

    [Fact]
    public void ProfileDialogsSetTheProfileAndItsToolbarButton()
    {
        Load();
        frmWeightCls w = new frmWeightCls();
        // The radio-button array is indexed by the enum value, so this checks the button for Heavy
        // before OK commits it.
        Field<RadioButton[]>(w, "rbtn")[(int)WeightClass.Heavy].Checked = true;
        Ok(w);
        Assert.Equal("H", Program.gProfile.WGG);
        Assert.Equal("H", ((TextBoxTool)Program.gFrmMain.utmStability.Tools["sts_WGT"]).Text);
        frmShiftingCategory s = new frmShiftingCategory();
        Field<RadioButton[]>(s, "rbtn")[(int)ShiftingCategory.ExactBayRow].Checked = true;
        Ok(s);
        // The shifting-category dialog also updates the main toolbar, where the matching state
        // button becomes checked.
        Assert.True(((StateButtonTool)Program.gFrmMain.utmStability.Tools["ExactBayRow"]).Checked);
    }

    [Fact]
    public void FindMarksTheCellsOfMatchingUnits()
    {
        Load();
        frmFind f = new frmFind();
        Field<TextBox[]>(f, "tbx")[1].Text = "LAX";
        // Two units match the LAX key. The deck unit's cell gets marked, while the hold unit
        // checked below stays unmarked.
        Assert.Equal(2, f.FindContainers());
        Cntr c = Program.gCntr.Single(x => x.Cno == "HDMU5678904");
        Assert.True(Program.gBay[c.bidx].DCell[c.ridx, c.tidx].Checked);
        Cntr hold = Program.gCntr.Single(x => x.Cno == "HDMU3456782");
        Assert.False(Program.gBay[hold.bidx].HCell[hold.ridx, hold.tidx].Checked);
    }

    [Fact]
    public void FindContainerNoMarksItsCellAndRejectsAWrongCheckDigit()
    {
        Load();
        frmFindContainerNo f = new frmFindContainerNo();
        // DeclaredOnly limits the lookup to frmFindContainerNo's own FindContainer, which returns
        // the unit it found and marks its hold cell.
        Cntr c = (Cntr)typeof(frmFindContainerNo).GetMethod("FindContainer", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).Invoke(f, new object[] { "HDMU3456782" });
        Assert.True(Program.gBay[c.bidx].HCell[c.ridx, c.tidx].Checked);
        // This number differs from the one found above only in its last digit, which is the check
        // digit, so it must be rejected.
        Assert.False(Program.gFuncTool.IsCorrectCntrNo("HDMU3456783"));
    }

    [Fact]
    public void VoyageDescriptionEditsThePlanHeader()
    {
        Load();
        frmVoyageDescription f = new frmVoyageDescription();
        // The second text box holds the voyage; OK writes it both to the plan header and to the
        // main toolbar's Voyage box.
        Field<TextBox[]>(f, "tbx")[1].Text = "0002W";
        Ok(f);
        Assert.Equal("0002W", Program.gVoyageDescription.Voyage);
        Assert.Equal("0002W", ((TextBoxTool)Program.gFrmMain.utmStability.Tools["Voyage"]).Text);
    }

    [Fact]
    public void CellDialogsEditTheUnitInTheCell()
    {
        Load();
        Cntr c = Program.gCntr.Single(x => x.Cno == "HDMU1234560");
        frmFRbundleAndBreakBulk fr = new frmFRbundleAndBreakBulk(c.bidx, c.ridx, c.tidx, HoldDeck.Deck);
        // The first text box of the flat-rack bundle dialog becomes the unit's first bundled
        // container number.
        Field<TextBox[]>(fr, "tbx")[0].Text = "HDMU3456782";
        Ok(fr);
        Assert.Equal("HDMU3456782", c.BundleCno1);
        frmAddIMDG dg = new frmAddIMDG(c.bidx, c.ridx, c.tidx, HoldDeck.Deck);
        TextBox[] t = Field<TextBox[]>(dg, "tbx");
        // Class 8, UN 1830 and a net weight of 2.5. Single() also asserts that the unit carried no
        // DG entry before btnAdd added this one.
        t[0].Text = "8"; t[1].Text = "1830"; t[2].Text = "2.5";
        Call(dg, "btnAdd_Click", dg, EventArgs.Empty);
        Assert.Equal(2.5f, c.lstIMDG.Single().NetWeight);
    }

    [Fact]
    public void ImdgCountCountsUnitsByPodAndClass()
    {
        Load();
        // CountIMDG is a private static method returning counts keyed "POD|class", plus a
        // "POD|TOTAL" key for each port.
        var count = (System.Collections.Generic.SortedDictionary<string, int>)typeof(frmIMDGList).GetMethod("CountIMDG", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        Assert.Equal(1, count["LAX|3"]);
        Assert.Equal(1, count["LAX|TOTAL"]);
    }

    [Fact]
    public void StabilityFormsShowTheComputedCondition()
    {
        Load();
        frmDisp d = new frmDisp();
        d.RefreshForm();
        ListView lv = (ListView)d.Controls[0];
        Assert.Equal("101.000", lv.Items[3].SubItems[1].Text);
        // The displacement row uses thousands separators and three decimals, for example 12345.6
        // shows as "12,345.600".
        Assert.Equal(Program.gStability.Disp.DspWgt.ToString("#,##0.000"), lv.Items[4].SubItems[1].Text);
        // minimum GoM of the vessel's table (5000 t: 0.5 m, 25000 t: 0.3 m) at 15000 t
        Assert.Equal(0.4, new frmGZ().interpolation(15000), 6);
    }

    [Fact]
    public void WeatherCriterionTakesTheFreeSurfaceCorrectedGMAndTheLeverAtAngle2()
    {
        Load();
        Stability s = Program.gStability;
        s.CalcWeatherCriteria();
        // angle 2 (50 degrees) lies past the GZ peak: its lever is the curve's at 50 degrees (sample 100)
        Assert.True(s.Weather.Angle2 == 50 && s.GZ.MaxGZAngle < 50);
        Assert.Equal(s.GZ.Y[100], s.GZ.GetDecGz(50), 6);
        // roll period T = 2 C B / sqrt(corrected GM): with GM 1 m higher, T1^2 GMc = T2^2 (GMc + 1),
        // and GMc is GoM, GM less the tanks' free-surface correction
        double t1 = s.Weather.T;
        // GM is raised, the criterion is recomputed, and GM is lowered again, so only t2 is read
        // under the raised GM and the condition ends where it began.
        s.Disp.GM += 1;
        s.CalcWeatherCriteria();
        s.Disp.GM -= 1;
        double t2 = s.Weather.T;
        // Solving T1² GMc = T2² (GMc + 1) gives GMc = T2² / (T1² − T2²). For example, T1 = 20 s
        // and T2 = 10 s give 100 / 300 = 1/3 m.
        Assert.Equal(s.Disp.GoM, t2 * t2 / (t1 * t1 - t2 * t2), 6);
    }

    [Fact]
    public void SeaWaterDensityAndContainerVcgChangeTheCondition()
    {
        Load();
        double draft = Program.gStability.Disp.DraftAP + Program.gStability.Disp.DraftFP;
        double vcg = Program.gStability.Disp.DspVcg;
        frmSeaWaterDensity sw = new frmSeaWaterDensity();
        // A density of 1.000 is below the 1.025 restored at the end, so the same weight needs more
        // displaced volume and the summed drafts rise.
        Field<TextBox[]>(sw, "tbx")[0].Text = "1.000";
        Ok(sw);
        frmAvgVcgofCntr v = new frmAvgVcgofCntr();
        // The container VCG percentage goes from the 45 restored below to 60, which raises the
        // displacement VCG.
        Field<TextBox[]>(v, "tbx")[0].Text = "60";
        Ok(v);
        // CalcStability runs before the readings so that the draft and VCG reflect both new
        // inputs.
        Program.gStability.CalcStability();
        Assert.True(Program.gStability.Disp.DraftAP + Program.gStability.Disp.DraftFP > draft);
        Assert.True(Program.gStability.Disp.DspVcg > vcg);
        // Restores the defaults, because the stability object is shared with later tests.
        Program.gStability.fSeaWaterDensity = 1.025f;
        Program.gStability.fCntrVcgPercent = 45;
    }

    [Fact]
    public void LoadLineAllowsTropicalDraftAbove()
    {
        Load();
        double s = Program.gGeneral.VMaxDraft;
        // Zone index 2 must add one forty-eighth of the summer draft, the Load Line tropical
        // allowance; a 12 m summer draft gives 12.25 m.
        Assert.Equal(s / 48, (double)typeof(frmLoadLineCheck).GetMethod("AllowedDraft", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { 2 }) - s, 6);
    }

    [Fact]
    public void AverageWeightByPodIsKeptInTenths()
    {
        Load();
        Program.gProfile.POL = "PUS";
        frmAvgWgtPOD f = new frmAvgWgtPOD();
        DataGridView g = (DataGridView)f.Controls[0];
        DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "SHA");
        // The grid takes tonnes with one decimal; OK stores them as whole tenths, so 15.5 becomes
        // 155.
        row.Cells[1].Value = "15.5";
        Ok(f);
        int pol = Array.FindIndex(Program.gCode.PortCode, p => p.CodeBody == "PUS");
        // The table is indexed by the POL's position in the port-code list, and by the row's Tag
        // for the POD.
        Assert.Equal(155, Program.gCode.AverageWeightCode[pol, (int)row.Tag, 0]);
    }

    [Fact]
    public void ConfigurationAndShortcutsAreStored()
    {
        Load();
        frmConfiguration f = new frmConfiguration();
        // Unchecks the CheckOverSlot option; OK saves the options to the registry as the
        // LoadRestriction flag string, where this option is the fifth character.
        Field<CheckBox[]>(f, "cbx").Single(c => c.Text == "CheckOverSlot").Checked = false;
        Ok(f);
        RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\VB and VBA Program Settings\\\\HiStow\\\\Configuration");
        Assert.Equal('0', ((string)rk.GetValue("LoadRestriction"))[4]);
        // The shortcut is saved to XML, cleared, and then reloaded: building frmSetShortcut reads
        // the XML back and must restore F5.
        Program.gFrmMain.utmStability.Tools["Find"].SharedProps.Shortcut = Shortcut.F5;
        Program.gFunction.SaveShortcutXml(Program.gFrmMain.utmStability);
        Program.gFrmMain.utmStability.Tools["Find"].SharedProps.Shortcut = Shortcut.None;
        new frmSetShortcut();
        Assert.Equal(Shortcut.F5, Program.gFrmMain.utmStability.Tools["Find"].SharedProps.Shortcut);
    }

    [Fact]
    public void PartnerCodesFeedTheExport()
    {
        Load();
        frmPartner p = new frmPartner();
        // With ZALRORO selected as the existing partner, btnAdd adds the new partner TESTP.
        Field<ListBox>(p, "lstPartner").SelectedItem = "ZALRORO";
        Field<TextBox>(p, "tbxNew").Text = "TESTP";
        Call(p, "btnAdd_Click", p, EventArgs.Empty);
        // Sets TESTP's terminal code for MAE directly in the operator-code table; getOprCode then
        // reads it under the selected partner.
        frmOprCode.Sql("UPDATE TB_OPRCODE SET TMNL = ? WHERE PARTNER = ? AND CASP = ?", "HDM", "TESTP", "MAE");
        Program.gSelPartner = "TESTP";
        Assert.Equal("HDM", new MDB().getOprCode("MAE"));
        frmSenderRegister s = new frmSenderRegister();
        Field<TextBox[]>(s, "tbx")[0].Text = "SENDER01";
        Ok(s);
        string edi = Path.Combine(Path.GetTempPath(), "f2test.EDI");
        // The version 15 EDI export writes the sender code registered just before it.
        Program.gFuncFile.SaveEdiFile_Ver15(edi, "", true);
        Assert.Contains("SENDER01", File.ReadAllText(edi));
    }

    [Fact]
    public void VerifyYesReplacesThePrefixAndShowsTheNextUnit()
    {
        Load();
        // Clones keep Program.gCntr unchanged while the verify dialog renames the units.
        Cntr a = (Cntr)Program.gCntr[0].Clone(), b = (Cntr)Program.gCntr[1].Clone();
        string rest = a.Cno.Substring(4);
        frmVerify v = new frmVerify(0, new System.Collections.ArrayList { a, b }, "ABCU");
        Call(v, "btnYes_Click", v, EventArgs.Empty);
        // Yes replaces the unit's first four characters with the new prefix, keeps the rest, and
        // moves the dialog on to the next unit.
        Assert.Equal("ABCU" + rest, a.Cno);
        Assert.Contains(b.Cno, Field<TextBox>(v, "tbxCntrInfo").Text);
    }

    [Fact]
    public void VerifyYesToAllLeavesTheUnitsAnsweredNo()
    {
        Load();
        Cntr a = (Cntr)Program.gCntr[0].Clone(), b = (Cntr)Program.gCntr[1].Clone();
        string cno = a.Cno;
        frmVerify v = new frmVerify(0, new System.Collections.ArrayList { a, b }, "ABCU");
        // No skips the first unit; All Yes then renames only the units not yet answered.
        Call(v, "btnNo_Click", v, EventArgs.Empty);
        Call(v, "btnAllYes_Click", v, EventArgs.Empty);
        Assert.Equal(cno, a.Cno);
        Assert.StartsWith("ABCU", b.Cno);
    }

    [Fact]
    public void PanamaInfoCountsAUnitWithABlankFullEmptyFlag()
    {
        Load();
        Cntr c = (Cntr)Program.gCntr.First(x => x.lstIMDG.Count == 0 && x.Temperature.Trim() == "").Clone();
        c.FullEmpty = "";   // a blank flag in the EDI is loaded as ""
        // The cloned unit is put at the head of the list, so it is counted before every other
        // unit.
        Program.gCntr.Insert(0, c);
        frmPrintPanamaInfo f = new frmPrintPanamaInfo(1);
        foreach (string n in new[] { "tmpPOL", "tmpPOD" }) typeof(frmPrintPanamaInfo).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, new System.Collections.ArrayList());
        Call(f, "getData");
        // The total in this cell must equal the weight of every unit, including the one whose
        // full/empty flag is blank.
        Assert.Equal(Program.gCntr.Sum(x => x.Wgt), Field<float[,,]>(f, "sum")[0, 6, 4], 1);
    }

    [Fact]
    public void InquirySearchesByTheKeysAndSummarises()
    {
        Load();
        frmInquiryContainers f = new frmInquiryContainers();
        Field<CheckBox>(f, "cbxCargo_DG").Checked = true;
        Call(f, "btnSearch_Click", f, EventArgs.Empty);
        // With only the DG key checked, a single unit matches, and the DG count label reads 1.
        Assert.Equal("HDMU4567893", Field<System.Collections.Generic.List<Cntr>>(f, "alCntr").Single().Cno);
        Assert.Equal("1", Field<Label>(f, "lblDG").Text);
    }

    [Fact]
    public void InquiryPrintoutPrintsTheLinesPastTheFirstPage()
    {
        Load();
        frmInquiryContainers f = new frmInquiryContainers();
        // a list of 56 lines to print: the first page holds 55, the 56th goes on page 2
        System.Collections.ArrayList lines = new System.Collections.ArrayList();
        for (int i = 0; i < 56; i++) lines.Add("LINE " + i);
        typeof(frmInquiryContainers).GetField("pList", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, lines);
        // The preview controller renders pages in memory, and GetPreviewPageInfo returns one entry
        // per printed page.
        PrintDocument pd = new PrintDocument();
        PreviewPrintController preview = new PreviewPrintController();
        pd.PrintController = preview;
        // pd_PrintPage keeps printing from where the previous page stopped, so 56 lines give one
        // full page and a second page with one line.
        pd.PrintPage += (s, e) => typeof(frmInquiryContainers).GetMethod("pd_PrintPage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { s, e });
        pd.Print();
        Assert.Equal(2, preview.GetPreviewPageInfo().Length);
    }

    [Fact]
    public void TransitAndLandingCargoAreCountedAtThePort()
    {
        Load();
        var sum = (System.Collections.Generic.SortedDictionary<string, float[]>)typeof(frmPrintTransitLandingCargo).GetMethod("Count", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { "SHA" });
        // "L|port" keys count units landed at the given port and "T|port" keys count units in
        // transit; the first six values are summed for each.
        Assert.Equal(2, sum["L|SHA"].Take(6).Sum());
        Assert.Equal(2, sum["T|LAX"].Take(6).Sum());
    }

    [Fact]
    public void StabilityPrintoutBeginsWithTheFourSummaryPages()
    {
        Load();
        Program.gFrmSFBM = new frmSFBM();
        Program.gFrmTM = new frmTM();
        frmPrint f = new frmPrint();
        // With the four graph pages unchecked, only the summary pages remain, so exactly four
        // pages are expected.
        foreach (string c in new[] { "chbGZ", "chbWind", "chbSFBM", "chbTM" }) Field<CheckBox>(f, c).Checked = false;
        PrintDocument pd = new PrintDocument();
        PreviewPrintController preview = new PreviewPrintController();
        pd.PrintController = preview;
        pd.PrintPage += (s, e) => typeof(frmPrint).GetMethod("PrintPageEvent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { s, e });
        pd.Print();
        // The forms are cleared so that later refreshes do not reach forms that were never shown.
        Program.gFrmSFBM = null; Program.gFrmTM = null;   // never shown: no later refresh may reach them
        Assert.Equal(4, preview.GetPreviewPageInfo().Length);
    }

    [Fact]
    public void TankEntryOfALoneMinusCommitsNothing()
    {
        Load();
        frmTankInput t = new frmTankInput();
        double w = Program.gTank[0].Weigt;
        Field<TextBox>(t, "txtVolCBM").Text = "-";
        // Enter with only "-" in the volume box must leave the first tank's weight unchanged.
        Call(t, "txtVolCBM_KeyPress", t, new KeyPressEventArgs('\r'));
        Assert.Equal(w, Program.gTank[0].Weigt);
    }

    [Fact]
    public void TankRightClickOutsideTheTankBoxesChangesNoTank()
    {
        Load();
        frmTankInput t = new frmTankInput();
        t.Show();   // loads the fill presets and draws the tank boxes
        Application.DoEvents();
        // a right click on a tank box steps that tank to its next preset; one left of every box steps none
        Call(t, "picTank_MouseDown", t, new MouseEventArgs(MouseButtons.Right, 1, 50, 50, 0));
        Tank tank = Program.gTank[Field<int>(t, "preRno")];
        double v = tank.VolumeP;
        // The point (0, 0) lies left of every tank box, so the tank stepped by the first click
        // keeps its volume.
        Call(t, "picTank_MouseDown", t, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
        t.Close();
        Assert.Equal(v, tank.VolumeP);
    }

    [Fact]
    public void ConversionDownWithoutTheStowageFileStopsAtItsWarning()
    {
        Load();
        Directory.CreateDirectory(Program.gOption.DirectoryWINS);
        // Only the tank file exists; with the stowage file deleted, Conversion Down raises its
        // warning, which the timer started in Load closes. The test passes as long as the handler
        // returns without throwing.
        File.WriteAllText(Program.gOption.DirectoryWINS + Program.gTankWINSDown, "");
        File.Delete(Program.gOption.DirectoryWINS + Program.gStowageWINSDown);
        frmWINSUpDown f = new frmWINSUpDown();
        Call(f, "btnConversionDown_Click", f, EventArgs.Empty);
    }

    [Fact]
    public void WinsStowageFileReadsBackEveryPortAsItsCode()
    {
        Load();
        // Conversion Up writes each port with its code head; Conversion Down reads the file back
        Cntr c = (Cntr)Program.gCntr[0].Clone();
        // All six port fields are set to LAX, so each one must come back as the same code after
        // the write and the read.
        c.POL = c.POD = c.POD2 = c.FinalPOD = c.FinalDestination = c.POR = "LAX";
        Program.gVoyageDescription.DeparturePort = "PUS";
        string file = Path.Combine(TestRoot.Root, "stowage.wins");
        Assert.True(Program.gWINSMenu.WriteWINSFormat(file, new System.Collections.Generic.List<Cntr> { c }, Program.gVoyageDescription, Program.gCode));
        var cntrs = new System.Collections.Generic.List<Cntr>();
        VoyageDescription vd = null;
        // vd goes in as null and is filled in by the read, together with the departure port.
        Assert.True(Program.gWINSMenu.ReadWINSFormat(file, ref cntrs, ref vd));
        Cntr r = cntrs.Single();
        Assert.Equal(new[] { "LAX", "LAX", "LAX", "LAX", "LAX", "LAX" }, new[] { r.POL, r.POD, r.POD2, r.FinalPOD, r.FinalDestination, r.POR });
        Assert.Equal("PUS", vd.DeparturePort);
    }

    [Fact]
    public void WinsTankFileGivesEachTankTheLineOfItsNumber()
    {
        Load();
        // the vessel's two tanks numbered 2 and 10, and a WINS tank file of HSTV listing tank 10 first,
        // each line's six values (weight, volume %, Sg, VCG, LCG, TCG) being the tank number
        Program.gTank[0].tankNo = 2;
        Program.gTank[1].tankNo = 10;
        // Builds a fixed-width line: vessel, voyage, port and direction, then the tank number
        // right-aligned in four columns and the six values in seven columns each, for example 10
        // as "   10.0".
        Func<int, string> line = no => "HSTV0001PUS  OUTDOT" + no.ToString().PadLeft(4)
            + string.Concat(Enumerable.Repeat(no.ToString("0.0").PadLeft(7), 6)) + "0".PadLeft(6) + "".PadLeft(14) + "0".PadLeft(9);
        string file = Path.Combine(TestRoot.Root, "tanks.wins");
        // Tank 10 is listed first, so a read that went by line order would give the tanks each
        // other's values.
        File.WriteAllLines(file, new[] { line(10), line(2) });
        Tank[] tanks = Program.gTank;
        Assert.True(Program.gWINSMenu.ReadTankWINSFormat(file, ref tanks));
        // Each tank's VCG equals its own number, which shows that lines are matched to tanks by
        // tank number.
        Assert.Equal(new[] { 2.0, 10.0 }, tanks.Select(t => t.Vcg[0]).ToArray());
    }
}
