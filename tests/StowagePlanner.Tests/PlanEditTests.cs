/*
 * These tests check plan editing, shifting, discharge, the booking forecast, the outbound list and
 * the hatch views by working on the planner's global state in Program. Each test first calls Load.
 * Load reloads the shared plan through StowagePlannerTests' non-public members and resets the
 * profile and editing options, so tests do not depend on each other's edits. Mouse actions are
 * sent straight to FuncPlan.CellSelectedEventHandler as if from a bay view. Results are read back
 * from gBay[0]'s hold cells and from gCntr. Tests that set other globals (gFrmShift, gCBF,
 * gOBLCntr) clear them again at the end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using StowagePlanner;
using StowagePlanner.Classes;
using StowagePlanner.Forms;
using Xunit;

// Jobs of the stowage planner behind its USB check: the plan views, cell editing with the
// mouse (the views hand each click to FuncPlan.CellSelectedEventHandler), discharge of a POD, the
// booking forecast and the outbound list, on the plan of StowagePlannerTests (bay 01 hold holds
// HDMU3456782, PUS/SHA DC20; the shift list holds HDMU6789015, DC20).
public class PlanEditTests
{
    /// <summary>
    /// Occupancy info is cleared and then rebuilt, so it matches the freshly loaded plan rather
    /// than the last test's edits.
    /// </summary>
    static void Load()
    {
        // Plan and OpenAndLoad are non-public statics, so they are reached by reflection; the
        // value of Plan is passed as OpenAndLoad's only argument.
        FieldInfo plan = typeof(StowagePlannerTests).GetField("Plan", BindingFlags.NonPublic | BindingFlags.Static);
        typeof(StowagePlannerTests).GetMethod("OpenAndLoad", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new[] { plan.GetValue(null) });
        Program.gProfile.POL = "PUS";
        Program.gProfile.POD = "SHA";
        Program.gProfile.POD2 = "";
        Program.gOption.EditingMode = EditingMode.None;
        Program.gOption.ShiftingMode = ShiftingMode.None;
        Program.gOption.CodWithHistory = false;
        Program.gFuncPlan.ClearOccupyInfo();
        Program.gFuncPlan.SetOccupyInfo();
    }

    /// <summary>
    /// Reads a private instance field of a form by name. If the name is wrong, GetField returns
    /// null and the call throws.
    /// </summary>
    static T Field<T>(object o, string name) =>
        (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

    /// <summary>
    /// Invokes a private instance method; exceptions thrown inside it arrive wrapped in
    /// TargetInvocationException.
    /// </summary>
    static object Call(object o, string name, params object[] args) =>
        o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

    // A mouse click of the bay view on one hold cell of bay 01.
    static void Click(int ridx, int tidx, MouseButtons button) =>
        Program.gFuncPlan.CellSelectedEventHandler(new frmBayView(),
            new List<SelectedCell> { new SelectedCell { bidx = 0, ridx = ridx, tidx = tidx, dhidx = HoldDeck.Hold } },
            new MouseEventArgs(button, 1, 0, 0, 0));

    /// <summary>
    /// Gives null for an empty cell, which the Assert.Null checks rely on.
    /// </summary>
    static Cntr Hold(int ridx, int tidx) => Program.gBay[0].HCntr[ridx, tidx];

    [Fact]
    public void SideAndLongHatchViewsDrawWithTheShipPicturesOfTheDataRoot()
    {
        Load();
        using (frmSide side = new frmSide())
            Assert.Equal("Vessel Side View - HSTV", side.Text);
        using (frmLongHatchArrangement lh = new frmLongHatchArrangement())
        {
            Panel back = Field<Panel>(lh, "pnlBack");
            using (Bitmap b = new Bitmap(back.Width, back.Height))
                back.DrawToBitmap(b, new Rectangle(0, 0, back.Width, back.Height));
            Assert.NotNull(Field<PictureBox>(lh, "picRight").Image);
        }
    }

    [Fact]
    public void ProfileUnitIsInsertedExchangedAndDeletedByClicks()
    {
        Load();
        // With EditingMode None, a left click on the empty cell inserts a new unit built from the
        // profile (POD SHA, size 20).
        Click(0, 1, MouseButtons.Left);
        Cntr added = Hold(0, 1);
        Assert.Equal("SHA", added.POD);
        Assert.Equal("20", added.sysSize);
        // exchange: the right click picks the loaded unit, the left click the new one
        Program.gOption.EditingMode = EditingMode.Exchange;
        Click(1, 0, MouseButtons.Right);
        Click(0, 1, MouseButtons.Left);
        Program.gOption.EditingMode = EditingMode.None;
        // The exchange swaps the two cells: the loaded unit moves to (0,1) and the new unit to
        // (1,0).
        Assert.Equal("HDMU3456782", Hold(0, 1).Cno);
        Assert.Same(added, Hold(1, 0));
        // a right click deletes the unit of the profile's POL
        Click(1, 0, MouseButtons.Right);
        // The click deletes the unit because its POL matches the profile's PUS; it leaves both the
        // cell and gCntr.
        Assert.Null(Hold(1, 0));
        Assert.DoesNotContain(added, Program.gCntr);
    }

    [Fact]
    public void APastedUnitTakesTheUnitOfTheTargetCellOutOfThePlan()
    {
        Load();
        Program.gProfile.POD = "LAX";
        Click(0, 1, MouseButtons.Left);
        Cntr target = Hold(0, 1);
        // copy: the right click picks HDMU3456782 (PUS/SHA), the left click pastes it on the PUS/LAX unit
        Program.gOption.EditingMode = EditingMode.Copy;
        Click(1, 0, MouseButtons.Right);
        Click(0, 1, MouseButtons.Left);
        Program.gOption.EditingMode = EditingMode.None;
        Assert.Equal("SHA", Hold(0, 1).POD);
        Assert.DoesNotContain(target, Program.gCntr);
        // Worked count: the load gives 5 units, the profile insert makes 6, and the paste adds the
        // copy but removes the target, so the total stays 6.
        Assert.Equal(6, Program.gCntr.Count);
    }

    [Fact]
    public void AUnitDroppedOnACellWithoutSlotIsNotPlaced()
    {
        Load();
        // Slot "X" is set only for this click and then restored, so the cell counts as having no
        // slot. Nothing is placed, and the count stays at the loaded 5.
        Program.gBay[0].HCell[3, 2].Slot = "X";
        Click(3, 2, MouseButtons.Left);
        Program.gBay[0].HCell[3, 2].Slot = " ";
        Assert.Null(Hold(3, 2));
        Assert.Equal(5, Program.gCntr.Count);
    }

    [Fact]
    public void ShiftedUnitsGoToTheShiftListAndBackToACell()
    {
        Load();
        Program.gOption.ShiftingMode = ShiftingMode.From;
        Click(1, 0, MouseButtons.Left);
        // Shifting From moves HDMU3456782 into the shift list, which already holds HDMU6789015,
        // giving 2.
        Assert.Equal(2, Program.gCntrShift.Count);
        frmShiftingCntr f = new frmShiftingCntr();
        // The handler takes the unit to place from the list selection of gFrmShift, so the form
        // must be registered before the To click.
        Program.gFrmShift = f;
        f.RefreshForm();
        Assert.Equal("2", Field<ToolStripStatusLabel>(f, "txt20").Text);
        ListBox lb = Field<ListBox>(f, "lbxList");
        // The item is found by container number because the list's order is not fixed by the test.
        lb.SetSelected(lb.Items.Cast<string>().ToList().FindIndex(s => s.Contains("HDMU6789015")), true);
        Program.gOption.ShiftingMode = ShiftingMode.To;
        Click(3, 2, MouseButtons.Left);
        Program.gOption.ShiftingMode = ShiftingMode.None;
        Assert.Equal("HDMU6789015", Hold(3, 2).Cno);
        // rollback puts the selected unit back where it was shifted from
        lb.SetSelected(0, true);
        // The handler is called directly with the form as sender.
        Call(f, "btnRollback_Click", f, EventArgs.Empty);
        Assert.Equal("HDMU3456782", Hold(1, 0).Cno);
        Program.gFrmShift = null;
    }

    [Fact]
    public void DischargingAPodWritesTheCountFileThatThePolReloads()
    {
        Load();
        Program.gProfile.POL = "";
        Program.gProfile.POD = "TYO";
        // Before discharge, TYO has no irregular units for over-stowage.
        Assert.Empty(Program.gFuncTool.GetIrrCntrListForOverStowage("TYO", false, false));
        Assert.Equal(1, Program.gFuncPlan.DischargingAllContainerByPOD("TYO"));
        string dcp = Path.Combine(Program.gOption.DirectoryPlan, "HSTV", "HSTV_TYO.dcp");
        new CaspFileWriter().writeDischargingCount(dcp, Program.gCntrDisc);
        // The count file's first record begins with the discharged unit's number.
        Assert.StartsWith("020182 HDMU2345671", File.ReadAllText(dcp));
        // frmPort's click on the POL reloads the list
        Program.gCntrDisc.Clear();
        Program.gProfile.POL = "TYO";
        // With POL set to TYO, the list is read back from the dcp file written above.
        Program.gFuncPlan.GetDischargingByPODData();
        Assert.Equal("HDMU2345671", Program.gCntrDisc.Single().Cno);
    }

    [Fact]
    public void BookingForecastRowBecomesTheProfileOfTheNextUnit()
    {
        Load();
        // F pads or cuts a string to exactly n characters; for example, F("0001E", 12) gives
        // "0001E" followed by 7 spaces, keeping the fixed columns aligned.
        string F(string s, int n) => s.PadRight(n).Substring(0, n);
        string cbf = Path.Combine(Path.GetTempPath(), "HSTV.cbf");
        // The record starting with 46 is the forecast row: POD LAX, DC20 and weight field "140",
        // which the planner reads as 14 tonnes (checked below).
        File.WriteAllLines(cbf, new[] { "11HSTV" + F("0001E", 12) + "PUSAEX20261213" + F("202612151200", 12) + "F03" + "6.20",
            "12PUSSHATYOLAX", "13PUS01",
            "46" + F("HMM", 3) + "KRPUS" + "LAX" + F("", 8) + "DC20" + "H" + F("2", 4) + F("140", 5) + "F" + F("", 34) + "C", "98PUS01", "9901" });
        using (frmCntrBkgForecast f = new frmCntrBkgForecast())
        {
            f.Show();
            Assert.True((bool)Call(f, "FileRead", cbf));
            Call(f, "refreshSummaryAll");
            // Row 0 becomes the profile that the next cell click uses instead of gProfile.
            f.setGenProfile(0);
            Click(3, 2, MouseButtons.Left);
            Cntr c = Hold(3, 2);
            Assert.Equal("LAX", c.POD);
            Assert.Equal(14f, c.Wgt);
            f.Close();
        }
        // Cleared so that later clicks fall back to the profile.
        Program.gCBF = null;
    }

    [Fact]
    public void OutboundListUnitOfThePolIsPlacedByAClick()
    {
        Load();
        // The plan file's first line is reused as the outbound list's header.
        string h = File.ReadAllLines(Program.gOption.FilenamePlan)[0];
        // Unit builds one fixed-width record: the container number and operator at column 7,
        // padded to 27, then POL, POD LAX and the type, size and weight fields.
        string Unit(string cno, string pol) => F(F("", 7) + cno + " HMM", 27) + pol + "LAX" + F("", 11) + "DC20140FL";
        string F(string s, int n) => s.PadRight(n).Substring(0, n);
        string obl = Path.Combine(Path.GetTempPath(), "HSTV.obl");
        File.WriteAllLines(obl, new[] { h, "$600PORT ROTATION/", F(Unit("HDMU7000001", "SHA"), 203), F(Unit("HDMU7000002", "PUS"), 203) });
        Assert.True(Program.gFuncFile.LoadOBLCntr(obl));
        using (frmOBLPlan f = new frmOBLPlan())
        {
            f.Show();
            // Only the PUS unit is offered, because the profile's POL is PUS; the SHA record is
            // filtered out.
            Assert.Equal("HDMU7000002", Program.gSelOBLCntr.Single().cntr.Cno);
            Field<ListBox>(f, "lstOBL").SetSelected(0, true);
            Click(3, 2, MouseButtons.Left);
            Assert.Equal("HDMU7000002", Hold(3, 2).Cno);
            f.Close();
        }
        Program.gOBLCntr.Clear();
    }

    [Fact]
    public void HatchViewOfAFirstBayWithoutItsLowestDeckTierNumberDrawsAsAtTheFirstTier()
    {
        Load();
        // the front and back bays of hatch 01 as frmScanView draws them, and as frmStowage does at 75%
        string[] Draw() => new Func<Control>[] { () => new StowagePlanner.Controls.picJobBayFront(0), () => new StowagePlanner.Controls.picJobBayBack(0) }
            .SelectMany(view => new[] { 1f, 0.75f }.Select(rate =>
            {
                Control c = view();
                // changeRate is called by reflection, and only for the 0.75 rendering.
                if (rate != 1f) c.GetType().GetMethod("changeRate").Invoke(c, new object[] { rate });
                using (Bitmap b = new Bitmap(c.Width, c.Height))
                using (MemoryStream m = new MemoryStream())
                {
                    c.DrawToBitmap(b, new Rectangle(0, 0, c.Width, c.Height));
                    b.Save(m, System.Drawing.Imaging.ImageFormat.Png);
                    return Convert.ToBase64String(m.ToArray());
                }
            })).ToArray();
        string[] numbered = Draw();
        // The first deck tier's number is blanked; the four images must stay identical to the
        // numbered ones.
        Program.gBay[0].DTierInf[0].No = "";
        Assert.Equal(numbered, Draw());
    }
}
