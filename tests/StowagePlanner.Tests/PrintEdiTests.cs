using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using StowagePlanner;
using StowagePlanner.Classes;
using StowagePlanner.Forms;
using Xunit;

// Jobs of the stowage planner behind its USB check: the stability printout on the
// cups-pdf printer (its pages printed as images), the BAPLIE and MOVINS exchange and
// the partner code tables, on the plan of StowagePlannerTests (set up by its static constructor,
// loaded by its OpenAndLoad).
public class PrintEdiTests
{
    static void Load()
    {
        FieldInfo plan = typeof(StowagePlannerTests).GetField("Plan", BindingFlags.NonPublic | BindingFlags.Static);
        typeof(StowagePlannerTests).GetMethod("OpenAndLoad", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new[] { plan.GetValue(null) });
        Program.gSelPartner = "ZALRORO";
        // the reefer's set point as the plan keeps it: tenths of a degree and the unit
        Program.gCntr.Single(c => c.Cno == "HDMU2345671").Temperature = "-180C";
        if (Program.gFrmProgress == null) Program.gFrmProgress = new frmProgressBar(); // as frmMain_Load makes it
        // the sender form every export shows before writing (sets gSndID, gCarrier, gSndPort)
        frmSenderRegister s = new frmSenderRegister();
        Call(s, "btnOK_Click", s, EventArgs.Empty);
    }

    static object Call(object o, string name, params object[] args) =>
        o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);

    // The user's OK on the common dialog (print) or message box the code opens.
    static Timer Answer()
    {
        Timer ok = new Timer { Interval = 200 };
        ok.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms)
                if (f is PrintPreviewDialog) { ((PrintPreviewDialog)f).PrintPreviewControl.Refresh(); f.Close(); return; }
                else if (f.GetType().Name == "DialogForm" || f.GetType().Name.Contains("MessageBox"))
                {
                    foreach (Control c in f.Controls)
                        if (c is Button && c.Text.Replace("&", "") == "OK") { ((Button)c).PerformClick(); return; }
                    f.DialogResult = DialogResult.OK;
                    return;
                }
        };
        ok.Start();
        return ok;
    }

    static string Units(List<Cntr> cn) =>
        string.Join(";", cn.Where(c => c.Cno != "").OrderBy(c => c.Cno).Select(c => c.Bay + c.Row + c.Tier + c.Cno + c.Opr + c.POL + c.POD + c.Type + c.Size + c.Wgt + c.FullEmpty + c.Temperature));

    // The PDF of the given number of pages the cups-pdf printer wrote after start.
    static string Pdf(DateTime start, int pages)
    {
        string dir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
        Directory.CreateDirectory(dir);
        string pdf = null;
        for (int i = 0; i < 60 && pdf == null; i++)
        {
            System.Threading.Thread.Sleep(500);
            pdf = Directory.GetFiles(dir, "*.pdf").Where(p => File.GetLastWriteTime(p) > start)
                .FirstOrDefault(p => Regex.Matches(File.ReadAllText(p), @"/Type\s*/Page[^s]").Count == pages);
        }
        return pdf;
    }

    [Fact]
    public void StabilitySummaryPrintsItsPagesOnThePdfPrinter()
    {
        Load();
        DateTime start = DateTime.Now.AddSeconds(-1);
        // the prtStabilitySummary key, Preview (closed), then Print and OK in the printer dialog
        Program.gFrmSFBM = new frmSFBM();
        Program.gFrmTM = new frmTM();
        frmPrint f = new frmPrint();
        Program.printDialog.PrinterSettings.PrinterName = "PDF";
        Timer ok = Answer();
        Call(f, "btnPreView_Click_1", f, EventArgs.Empty);
        Call(f, "btnPrint_Click_1", f, EventArgs.Empty);
        ok.Stop();
        Program.gFrmSFBM = null; Program.gFrmTM = null;   // never shown: no later refresh may reach them
        // summary (4 pages), GZ, wind, SF/BM and torsion, one page each
        string pdf = Pdf(start, 8);
        Assert.NotNull(pdf);
        // the pages are images: page 1's text read by OCR (poppler's pdftoppm, Debian's tesseract-ocr)
        string png = Path.Combine(TestRoot.Root, "summary");
        Run("pdftoppm", "-r 300 -png -singlefile -f 1 -l 1 \"" + pdf + "\" \"" + png + "\"");
        Assert.Contains("Displacement 5641.0", Run("tesseract", "\"" + png + ".png\" -"));
        // the tank table on pages 3 and 4: FO1P with the FO subtotal, then WB1S, the last tank,
        // with the WB subtotal and the dead weight constants row
        png = Path.Combine(TestRoot.Root, "tanks");
        Run("pdftoppm", "-r 300 -png -f 3 -l 4 \"" + pdf + "\" \"" + png + "\"");
        string text = string.Join("\n", Directory.GetFiles(TestRoot.Root, "tanks*.png").OrderBy(p => p).Select(p => Run("tesseract", "\"" + p + "\" -")));
        Assert.Contains("WB(Tot.)", text);
        Assert.Contains("Dead Weight Constants", text);
    }

    [Fact]
    public void LongHatchArrangementPrintsItsPageOnThePdfPrinter()
    {
        Load();
        DateTime start = DateTime.Now.AddSeconds(-1);
        // the prtLongHatch key in the shown main window, the PDF printer and OK: the arrangement
        // opens maximised in it and is drawn
        Timer ok = Answer();
        Program.gFrmMain.Show();
        frmPrintLonghatchArrangement f = new frmPrintLonghatchArrangement();
        f.Controls.OfType<ComboBox>().Single().SelectedItem = "PDF";
        f.Shown += delegate { f.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick(); };
        f.ShowDialog(Program.gFrmMain);
        ok.Stop();
        // the main window goes on with the maximised arrangement open: its paints come to an end
        // (an endless repaint is stopped by restoring the window, to fail instead of hang)
        Form lh = Application.OpenForms.OfType<frmLongHatchArrangement>().Single();
        int paints = 0;
        lh.Paint += delegate { if (++paints == 20) lh.WindowState = FormWindowState.Normal; };
        Application.DoEvents();
        lh.Close();
        Assert.InRange(paints, 1, 19);
        Assert.NotNull(Pdf(start, 1));
    }

    [Fact]
    public void BayPlanPrintsItsBaysInTheCopiesAsked()
    {
        Load();
        DateTime start = DateTime.Now.AddSeconds(-1);
        // Print Bay Plan: both entries (bay 01, bays 02 and 03) of the plan, whose units have no
        // final destination, 2 copies on the PDF printer, OK and OK in the page setup
        frmPrintBayPlan f = new frmPrintBayPlan();
        f.Show();
        Func<string, object> field = n => typeof(frmPrintBayPlan).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        ListBox bays = (ListBox)field("lbxBays");
        for (int i = 0; i < bays.Items.Count; i++) bays.SetSelected(i, true);
        ((NumericUpDown)field("numCopies")).Value = 2;
        ((ComboBox)field("cmbPrtName")).Text = "PDF";
        Timer ok = Answer();
        Call(f, "btnOK_Click", f, EventArgs.Empty);
        ok.Stop();
        Assert.NotNull(Pdf(start, 4));
    }

    [Fact]
    public void GeneralStowagePlanPrintedAgainPrintsItsPagesAgain()
    {
        Load();
        // one plan printer asked twice for the general plan and the DG summary on the PDF
        // printer, OK in the page setup each time
        Type type = typeof(Program).Assembly.GetType("StowagePlanner.Print.PrintGeneralStowagePlan");
        object prt = Activator.CreateInstance(type, true);
        System.Collections.ArrayList pages = new System.Collections.ArrayList();
        foreach (string plan in new[] { "GEN", "DGS" })
            pages.Add(new System.Collections.Hashtable { { "PLAN", plan }, { "COLOR", false }, { "PREFIX", true }, { "REMARK", false }, { "POD", false }, { "TRANSIT", false }, { "PORT", false }, { "LOD", "D" } });
        Timer ok = Answer();
        for (int i = 0; i < 2; i++)
        {
            System.Threading.Thread.Sleep(1500); // the first printout's PDF is older than start
            DateTime start = DateTime.Now.AddSeconds(-1);
            type.GetMethod("Print").Invoke(prt, new object[] { "G", pages, true, 1, "PDF" });
            Assert.NotNull(Pdf(start, 2));
        }
        ok.Stop();
    }

    // A plan print dialog (general or discharging) with the given boxes ticked, the PDF printer,
    // OK and OK in the page setup: the PDF of its pages.
    static string PrintPlans(Form f, int pages, params string[] boxes)
    {
        DateTime start = DateTime.Now.AddSeconds(-1);
        f.Show();
        Func<string, object> field = n => f.GetType().GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        foreach (string b in boxes) field(b).GetType().GetProperty("Checked").SetValue(field(b), true);
        ((ComboBox)field("cmbPrtName")).SelectedItem = "PDF";
        Timer ok = Answer();
        Call(f, "btnOK_Click", f, EventArgs.Empty);
        ok.Stop();
        return Pdf(start, pages);
    }

    [Fact]
    public void QuantityByEachPodCountsEachSubBayInItsHalfUnderItsPort()
    {
        Load();
        // the unit in bay 02 goes to a port the lane's port table lacks
        Program.gCntr.Single(c => c.Cno == "HDMU1234560").POD = "HKG";
        // General Stowage Plan and Quantity by each POD, by POD: page 2 counts per port, the upper
        // half for bay 01 (its SHA unit), the lower half for bays 03 (LAX) and 02
        string png = Path.Combine(TestRoot.Root, "qtypod");
        Run("pdftoppm", "-r 300 -png -singlefile -f 2 -l 2 \"" + PrintPlans(new frmPrintGeneralStowagePlan(), 2, "cbxGeneral", "cbxQtyPOD") + "\" \"" + png + "\"");
        string text = Run("tesseract", "\"" + png + ".png\" -");
        string upper = text.Substring(text.IndexOf("BAY 01"), text.IndexOf("BAY 03") - text.IndexOf("BAY 01"));
        Assert.Contains("SHA", upper);
        Assert.DoesNotContain("LAX", upper);
    }

    [Fact]
    public void DischargingPlanInColourFillsCellsInTheDeliveryCodeColour()
    {
        Load();
        // Print Discharging Plan at SHA: Stowage Instruction, Print with color. The two SHA units
        // are local (L, white in the lane code); none is filled red, the colour of port PUS.
        Program.gProfile.POD = "SHA";
        string png = Path.Combine(TestRoot.Root, "discharging");
        Run("pdftoppm", "-r 50 -png -singlefile \"" + PrintPlans(new frmPrintDischargingPlan(), 1, "cbxGeneral", "cbxColor") + "\" \"" + png + "\"");
        using (System.Drawing.Bitmap page = new System.Drawing.Bitmap(png + ".png"))
            for (int x = 0; x < page.Width; x++)
                for (int y = 0; y < page.Height; y++)
                    Assert.False(page.GetPixel(x, y).R > 200 && page.GetPixel(x, y).G < 80, "red at " + x + "," + y);
    }

    [Fact]
    public void DischargingDgSummaryCountsOnlyUnitsForThePort()
    {
        Load();
        // Print Discharging Plan at SHA, DG Cargo Summary: the SHA unit (20.5 t) and a LAX unit
        // (15.5 t) share a DG number; only the SHA unit is counted
        Program.gProfile.POD = "SHA";
        Program.gCntr.Single(c => c.Cno == "HDMU1234560").DGRNo = "3/1203";
        Program.gCntr.Single(c => c.Cno == "HDMU4567893").DGRNo = "3/1203";
        string png = Path.Combine(TestRoot.Root, "dgsummary");
        Run("pdftoppm", "-r 300 -png -singlefile \"" + PrintPlans(new frmPrintDischargingPlan(), 1, "cbxDGcargo") + "\" \"" + png + "\"");
        string text = Run("tesseract", "\"" + png + ".png\" -");
        Assert.Contains("20.50", text);
        Assert.DoesNotContain("36.00", text);
    }

    static string Run(string program, string args)
    {
        using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(program, args) { UseShellExecute = false, RedirectStandardOutput = true }))
        {
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
        }
    }

    [Fact]
    public void BaplieExportReadsBackIntoTheSamePlan()
    {
        Load();
        string before = Units(Program.gCntr);
        string edi = Path.Combine(TestRoot.Root, "plan15.EDI");
        Program.gFuncFile.SaveEdiFile_Ver15(edi, "", true);
        Assert.StartsWith("UNB+UNOA:1", File.ReadAllText(edi));
        Call(Program.gFuncFile, "ConvertEdiToAscFile_Ver15", edi, "");
        Assert.Empty(Program.gDiffSztp);
        string asc = Path.Combine(TestRoot.Root, "plan15.asc");
        new CaspFileWriter().writeEDI1toPlan(asc, Program.gCntrEDI, Program.gVoyageDescription);
        Assert.True(Program.gFuncFile.LoadStowagePlan(asc));
        Assert.Equal(before, Units(Program.gCntr));
    }

    [Fact]
    public void UnknownIsoCodeIsListedAndRegistered()
    {
        Load();
        string edi = Path.Combine(TestRoot.Root, "plan20.EDI");
        Program.gFuncFile.SaveEdiFile_Ver20(edi, "", true);
        File.WriteAllText(edi, File.ReadAllText(edi).Replace("+HDMU3456782+22G1+", "+HDMU3456782+22K9+"));
        Call(Program.gFuncFile, "ConvertEdiToAscFile_Ver20", edi, "");
        Assert.Equal(new[] { "22K9" }, Program.gDiffSztp.ToArray());
        frmTpSzErrorList2 err = new frmTpSzErrorList2("2");
        Call(err, "frmTpSzErrorList2_Load", err, EventArgs.Empty);
        // the user types the plan's type and size beside the code
        object sheet = typeof(frmTpSzErrorList2).GetField("tpSzList_Sheet1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(err);
        object cells = sheet.GetType().GetProperty("Cells").GetValue(sheet);
        object cell = cells.GetType().GetProperty("Item", new[] { typeof(int), typeof(int) }).GetValue(cells, new object[] { 0, 1 });
        cell.GetType().GetProperty("Text").SetValue(cell, "DC20");
        Call(err, "replaceAll_Click", err, EventArgs.Empty);
        Assert.Equal("DC", Program.gCntrEDI.Single(c => c.Cno == "HDMU3456782").Type);
        DataTable dt = frmOprCode.Sql("SELECT CNTR_TYP, CNTR_SIZ, STATUS FROM huni_cntr_tp WHERE ISO_COD = ?", "22K9");
        Assert.Equal("DC|20|2", string.Join("|", dt.Rows[0].ItemArray));
    }

    [Fact]
    public void MovinsExportReadsBackIntoThePlan()
    {
        Load();
        string before = Units(Program.gCntr);
        string edi = Path.Combine(TestRoot.Root, "movins.EDI");
        Call(Program.gFuncFile, "SaveMovinsFile", edi, "");
        Assert.Contains("+MOVINS:", File.ReadAllText(edi));
        Call(Program.gFuncFile, "ConvertMovinsEdiToAscFile", edi, "");
        Assert.Equal(before, Units(Program.gCntrEDI));
    }

    [Fact]
    public void MovinsExportSendsTheReeferSetPointInDegrees()
    {
        Load();
        Program.gCntr.Single(c => c.Cno == "HDMU2345671").Temperature = "50C"; // 5.0 degrees
        string edi = Path.Combine(TestRoot.Root, "movins5.EDI");
        Call(Program.gFuncFile, "SaveMovinsFile", edi, "");
        Assert.Contains("TMP+2+5.0:CEL'", File.ReadAllText(edi));
    }

    [Fact]
    public void ChangedPortCodeIsUsedByTheExport()
    {
        Load();
        // Port Codes: partner ZALRORO, SHA changed to CNSGH in the grid, Save
        FrmPortCode f = new FrmPortCode();
        f.Show();
        ComboBox partner = f.Controls.OfType<ComboBox>().Single();
        partner.SelectedItem = "ZALRORO";
        DataTable dt = (DataTable)f.Controls.OfType<DataGridView>().Single().DataSource;
        dt.Select("CASP = 'SHA'")[0]["UNLO"] = "SGH";
        Timer ok = Answer();
        f.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
        ok.Stop();
        f.Close();
        string edi = Path.Combine(TestRoot.Root, "ports.EDI");
        Program.gFuncFile.SaveEdiFile_Ver20(edi, "", true);
        Assert.Contains("LOC+11+CNSGH'", File.ReadAllText(edi));
        frmOprCode.Sql("UPDATE TB_PORTCODE SET UNLO = ? WHERE PARTNER = ? AND CASP = ?", "SHA", "ZALRORO", "SHA");
    }
}
