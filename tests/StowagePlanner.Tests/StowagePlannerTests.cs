using System;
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

// Jobs of the stowage planner, behind its USB check: the set-up Program.Main does after the
// check, then the code each toolbar key runs. Data/ holds a vessel HSTV (3 bays, 2 tanks, hydrostatics),
// the lane code file of route AEX and a plan with deck and hold units, a reefer, an IMDG unit, an
// over-slot flat rack, its shift list (.sft) and tanks (.tks).
public class StowagePlannerTests
{
    static readonly string PlanDir;
    static readonly string Plan;

    static StowagePlannerTests()
    {
        string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
        File.Copy(Path.Combine(data, "HSTV.vif"), Path.Combine(TestRoot.Dir("SHIP"), "HSTV.vif"), true);
        File.Copy(Path.Combine(data, "LANECODE.AEX"), Path.Combine(TestRoot.Dir("CODE"), "LANECODE.AEX"), true);
        PlanDir = TestRoot.Dir(Path.Combine("DATA", "HSTV"));
        foreach (string ext in new[] { "asc", "sft", "tks" })
            File.Copy(Path.Combine(data, "HSTV_0001E." + ext), Path.Combine(PlanDir, "HSTV_0001E." + ext), true);
        Plan = Path.Combine(PlanDir, "HSTV_0001E.asc");

        // Program.Main after the USB check
        Program.gOption.SetDefaultDirectoryFilename();
        Program.gFuncIMDG.LoadIMDGData();
        Program.gFuncISO.LoadISOData();
        Program.gFuncISO2.LoadISOData();
        Program.gFuncISOMapping.LoadISOData();
        Program.gFrmMain = new frmMain();
    }

    static object Call(object o, string name, params object[] args) =>
        o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);

    // The "Vessel" key's frmOpen with HSTV / AEX picked, then the recent-list body of "PreFiles":
    // LoadStowagePlan(path) and the .tks beside it.
    static void OpenAndLoad(string plan)
    {
        using (frmOpen open = new frmOpen())
        {
            Program.gFrmOpen = open;
            Assert.True(Program.gFuncFile.LoadVesselAndRoute("HSTV", "AEX"));
        }
        Assert.True(Program.gFuncFile.LoadStowagePlan(plan));
        Program.gOption.FilenamePlan = plan;
        string tks = Path.ChangeExtension(plan, "tks");
        if (File.Exists(tks)) Assert.True(Program.gFuncFile.LoadTankData(tks));
        Program.gFrmMain.RefreshStability();
    }

    static string Caption(string key) => Program.gFrmMain.utmStability.Tools[key].SharedProps.Caption;

    [Fact]
    public void StartLoadsReferenceDataAndShowsMainWindow()
    {
        Assert.NotEmpty(Program.gIMDGClass);
        Assert.NotEmpty(Program.gIsoClass2);
        // frmMain_Load: setting the state buttons raises ToolClick, whose USB check answers with a
        // message box; the timer presses its OK as a user would.
        Timer ok = new Timer { Interval = 100 };
        ok.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.GetType().Name.Contains("MessageBox")) { f.Close(); break; } };
        ok.Start();
        Call(Program.gFrmMain, "frmMain_Load", Program.gFrmMain, EventArgs.Empty);
        ok.Stop();
        Assert.True(Program.gFrmMain.IsMdiContainer);
        Assert.Contains("IMDG : " + File.GetLastWriteTime(Program.gOption.DirectoryImdgDB + "IMDG2k.mdb").ToString("yy'/'M'/'d"), Caption("Version"));
        Assert.False(Program.gFrmMain.utmStability.Toolbars["utbOption"].Visible);
    }

    [Fact]
    public void OpensVesselAndRouteAndLoadsPlanIntoBayCells()
    {
        OpenAndLoad(Plan);
        Assert.Equal("AEX", Program.gRoute);
        Assert.Equal("SAMPLE TEST VESSEL", ((TextBoxTool)Program.gFrmMain.utmStability.Tools["VesselName"]).Text);
        Assert.Equal(5, Program.gCntr.Count);
        Assert.Single(Program.gCntrShift);
        Cntr reefer = Program.gCntr.Single(c => c.Cno == "HDMU2345671");
        Assert.Same(reefer, Program.gBay[reefer.bidx].DCntr[reefer.ridx, reefer.tidx]);
        Assert.Equal("RF", reefer.sysType);
        Cntr hold = Program.gCntr.Single(c => c.Cno == "HDMU3456782");
        Assert.Same(hold, Program.gBay[hold.bidx].HCntr[hold.ridx, hold.tidx]);
        Assert.Equal(1f, Program.gCntr.Single(c => c.Cno == "HDMU4567893").lstIMDG[0].NetWeight);
        Assert.Equal(237.5, Program.gTank[0].Weigt, 3);
        // the stability readouts follow the loaded cargo (101 t) and tanks (340 t)
        Assert.Equal("101", Caption("inCargo"));
        Assert.Equal("340", Caption("inTank"));
    }

    [Fact]
    public void SavedPlanReadsBackEqual()
    {
        OpenAndLoad(Plan);
        string copy = Path.Combine(PlanDir, "copy.asc");
        Assert.True(Program.gFuncFile.SaveAsStowagePlan(copy));
        string[] before = Program.gCntr.Select(c => c.Bay + c.Row + c.Tier + c.Cno + c.POD + c.Type + c.Size + c.Wgt + c.Temperature + c.OverSlotHeight + (c.lstIMDG.Count > 0 ? c.lstIMDG[0].UNNo + c.lstIMDG[0].NetWeight : "")).ToArray();
        OpenAndLoad(copy);
        string[] after = Program.gCntr.Select(c => c.Bay + c.Row + c.Tier + c.Cno + c.POD + c.Type + c.Size + c.Wgt + c.Temperature + c.OverSlotHeight + (c.lstIMDG.Count > 0 ? c.lstIMDG[0].UNNo + c.lstIMDG[0].NetWeight : "")).ToArray();
        Assert.Equal(before, after);
        Assert.Equal("AEX", Program.gVoyageDescription.Route);
    }

    [Fact]
    public void ClosingKeepsTheOpenPlanFirstInTheRecentList()
    {
        OpenAndLoad(Plan);
        Call(Program.gFrmMain, "setRecentFile");
        RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\VB and VBA Program Settings\\\\HiStow\\\\Recent Files");
        Assert.Equal("AEX|" + Plan, rk.GetValue("RecentFile1"));
        Assert.Equal(Plan, ((ListTool)Program.gFrmMain.utmStability.Tools["PreFiles"]).ListToolItems[0].Text);
    }

    [Fact]
    public void FloatingStatusBarShowsTheStatusTexts()
    {
        OpenAndLoad(Plan);
        using (frmStatus status = new frmStatus())
        {
            Assert.Same(status, Program.gFrmStatus);
            status.RefreshForm();
            ListView lv = (ListView)status.Controls[0];
            Assert.Equal("SAMPLE TEST VESSEL", lv.Items[0].SubItems[1].Text);
        }
    }

    // The "IMDG Info" and "IMDG Segregation" keys open ImdgEditor's windows on ImdgEditor's data of the same root.
    [Fact]
    public void ImdgKeysOpenTheImdgEditorWindowsOnItsData()
    {
        Form info = Program.CheckLoadForm<ImdgEditor.IMDG.frmIMDGDB>();
        if (!info.IsHandleCreated) Call(info, "frmIMDGDB_Load", info, EventArgs.Empty);   // Load, where the main window is hidden
        TextBox[] fields = (TextBox[])info.GetType().GetField("txtField", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(info);
        Assert.Equal("0012", fields[1].Text);
        Form seg = Program.CheckLoadForm<ImdgEditor.IMDG.frmSegregation>();
        if (!seg.IsHandleCreated) Call(seg, "frmSegregation_Load", seg, EventArgs.Empty);
        var spread = (FarPoint.Win.Spread.FpSpread)seg.GetType().GetField("spdSpread", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(seg);
        Assert.Equal("2", spread.ActiveSheet.Cells[2, 8].Text);   // 1.4 against 3: away from
    }
}
