/*
 * Drives the CbfEditor forms end to end with no user. MakeData writes a vessel file, a lane code
 * file and the Cbf forecast under TestRoot, and SelectVessel opens them through frmOpen on a fresh
 * Program.gFrmMain. Each test then loads the forecast with FileReadWrite and edits, saves or
 * prints it. Private fields and click handlers are reached by reflection through Get and Click, so
 * renaming a control or handler in the forms breaks these tests at run time. State passes through
 * Program's globals (gFrmMain, gGeneral, gCode), and every test calls SelectVessel first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using CbfEditor;
using Xunit;

public class CbfEditorTests
{
    /// <summary>
    /// Pads a field to its fixed width, so each record keeps its column positions.
    /// </summary>
    static string F(string s, int w) => s.PadRight(w);
    /// <summary>
    /// Builds one 71-character booking record: type 46, opr, the fixed KRPUS, pod, 3 and 5 blanks,
    /// tpsz, wgg, qty, wgt, F, temp, 29 blanks and a closing C; qty and wgt are left-aligned in
    /// their columns.
    /// </summary>
    static string Gen(string opr, string pod, string tpsz, string wgg, string qty, string wgt, string temp) =>
        "46" + F(opr, 3) + F("KRPUS", 5) + F(pod, 3) + F("", 3) + F("", 5) + F(tpsz, 4) + F(wgg, 1) + F(qty, 4) + F(wgt, 5) + "F" + F(temp, 5) + F("", 29) + "C";

    // A forecast of vessel ABCD as FileWrite writes it: three ports, general, reefer and AK/BB bookings, remarks.
    public static readonly string[] Cbf = {
        "11ABCD" + F("V001E", 12) + "PUSAEX20261201" + F("202612051200", 12) + "F03" + "6.20",
        "12PUSSHARTM",
        "13PUS01",
        Gen("HMM", "RTM", "GP20", "H", "10", "200", ""),
        Gen("MSC", "SHA", "RF40", "M", "2", "280", "-180"),
        "47" + "01" + "HMM" + F("KRPUS", 5) + "RTM" + F("", 3) + F("NLRTM", 5) + "FR40" + "300" + F("10", 4) + F("0", 4) + F("5", 4) + F("5", 4) + F("20", 4) + F("", 4),
        "98PUS01",
        "13SHA02",
        Gen("HMM", "RTM", "GP40", "L", "4", "150", ""),
        "98SHA02",
        "13RTM03",
        "98RTM03",
        "80FIRST REMARK",
        "80SECOND REMARK",
        "9903" };

    /// <summary>
    /// Lays out what SelectVessel selects: a one-line vessel file for ABCD, a lane code file with
    /// only its header, port table and operator table, and the Cbf lines as ABCD.cbf, whose path it
    /// returns.
    /// </summary>
    static string MakeData()
    {
        // The third quoted field is the vessel name that SelectsVesselAndLane expects in
        // gGeneral.VName.
        File.WriteAllText(Path.Combine(TestRoot.Dir("SHIP"), "ABCD.vif"), "\"6.20\",\"ABCD\",\"SAMPLE VESSEL\",\"CALL1\"\r\n");
        var w = new BinaryWriter(File.Create(Path.Combine(TestRoot.Dir("Code"), "LANECODE.AEX")));
        void C(string s, int n) => w.Write(Encoding.ASCII.GetBytes(s.PadRight(n)));
        C("CASP CODE V6.20", 17); w.Write(new byte[] { 13, 10, 26 });
        string[] ports = { "PUS", "SHA", "RTM" };
        // Sixty 35-byte port records: seven blank characters, the code, a 17-character name, then
        // two ints. Only PUS, SHA and RTM are filled, and PUS alone gets 255 in its second int;
        // LoadsCbfAndSavesItBackEqual expects PortColor to give red for that POL.
        for (int i = 0; i < 60; i++) { C("", 7); C(i < 3 ? ports[i] : "", 3); C(i < 3 ? ports[i] + " PORT" : "", 17); w.Write(0); w.Write(i == 0 ? 255 : 0xFFFFFF); }
        // Thirty-two 27-byte operator records, HMM first; the file stops after this table.
        for (int i = 0; i < 32; i++) { C(i == 0 ? "HMM" : "", 16); w.Write(0); w.Write(0xFFFFFF); C("", 3); }
        w.Close();
        string cbf = Path.Combine(TestRoot.Dir(Path.Combine("Data", "ABCD")), "ABCD.cbf");
        // WriteAllLines ends each line with the platform newline; the round-trip test compares
        // lines, not bytes.
        File.WriteAllLines(cbf, Cbf);
        return cbf;
    }

    /// <summary>
    /// GetField returns null for an unknown name, so a renamed control fails here with
    /// NullReferenceException.
    /// </summary>
    static object Get(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    /// <summary>
    /// Calls a private event handler the way a click would, with a null sender and empty arguments.
    /// </summary>
    static void Click(object o, string name) => o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });

    // File > Vessel: frmOpen through CheckLoadForm, as utbmMain_ToolClick opens it behind the USB check.
    static string SelectVessel()
    {
        string cbf = MakeData();
        // The selection lands on this form, where SelectsVesselAndLane reads tbxVslCode and
        // tbxRoute.
        Program.gFrmMain = new frmMain();
        Program.gFrmMain.Show();
        Form open = frmMain.CheckLoadForm<frmOpen>();
        ((ListBox)Get(open, "lvNew")).SelectedItem = "ABCD";
        ((ListBox)Get(open, "lvRoute")).SelectedItem = "AEX";
        // ABCD matches ABCD.vif, and AEX matches the extension of LANECODE.AEX that MakeData
        // writes.
        Click(open, "btnOpen_Click");
        return cbf;
    }

    [Fact]
    public void SelectsVesselAndLane()
    {
        SelectVessel();
        Assert.Equal("ABCD", ((TextBox)Get(Program.gFrmMain, "tbxVslCode")).Text);
        Assert.Equal("AEX", ((TextBox)Get(Program.gFrmMain, "tbxRoute")).Text);
        Assert.Equal("SAMPLE VESSEL", Program.gGeneral.VName);
        // Index 1 is the second port record, SHA; index 0 is PUS.
        Assert.Equal("SHA", Program.gCode.PortCode[1].CodeBody);
    }

    [Fact]
    public void LoadsCbfAndSavesItBackEqual()
    {
        string cbf = SelectVessel();
        Assert.True(new FileReadWrite().FileRead(cbf));
        // The voyage keeps its trailing blanks: all 12 characters of the field are stored.
        Assert.Equal("V001E       ", Program.gGeneral.VoyageNo);
        Assert.Equal("202612051200", Program.gGeneral.ETA);
        // Three general records: two in the PUS block and one in SHA. The 47 record goes to alSpc
        // instead.
        Assert.Equal(3, Program.gGeneral.alGen.Count);
        Assert.Equal("FR40", ((Hashtable)Program.gGeneral.alSpc[0])["TPSZ"]);
        // The 12 record read in three-character steps gives PUS, SHA, RTM.
        Assert.Equal("RTM", Program.gCode.PortRotationCode[2]);
        Assert.Equal(Color.Red.ToArgb(), Function.PortColor(Program.gGeneral.POL, 0, Color.Gray).ToArgb());
        string copy = Path.Combine(Path.GetDirectoryName(cbf), "COPY.cbf");
        Assert.True(new FileReadWrite().FileWrite(copy, ""));
        // Writing the loaded data back must give every line of Cbf again, blanks and order
        // included.
        Assert.Equal(Cbf, File.ReadAllLines(copy));
    }

    [Fact]
    public void EditsHeaderRemarksRotationConfigAndShowsSlots()
    {
        string cbf = SelectVessel();
        new FileReadWrite().FileRead(cbf);
        Form general = frmMain.CheckLoadForm<frmGeneral>();
        ((TextBox[])Get(general, "tbxField"))[0].Text = "V002W";
        // tbxField[0] holds the voyage; after OK, V002W is saved padded to 12 characters ahead of
        // PUS.
        Click(general, "btnOK_Click");
        Form remarks = frmMain.CheckLoadForm<frmRemarks>();
        ((TextBox)Get(remarks, "tbxRemark")).Text = "ONLY REMARK";
        Click(remarks, "btnOK_Click");
        // The grid indexer takes column then row, so the edit goes into the fourth rotation row.
        // No OK is clicked, yet the save shows it as HAM, upper-cased and cut to three characters.
        Form rotation = frmMain.CheckLoadForm<frmPortRotation>();
        ((DataGridView)Get(rotation, "grdRotation"))[0, 3].Value = "hamburg";
        Form config = frmMain.CheckLoadForm<frmConfig>();
        ((RadioButton)Get(config, "rdoWgg3")).Checked = true;
        Click(config, "btnOK_Click");
        Assert.Equal(Program.WgtCls.Wgg_3, Program.WggMode);
        DataGridView slots = (DataGridView)Get(frmMain.CheckLoadForm<frmSlotAllocation>(), "grdSlot");
        // Row 0 comes from the PUS booking of HMM to RTM, whose quantity is 10.
        Assert.Equal(new object[] { "PUS", "HMM", "RTM", 10, 1, 12 }, slots.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
        // Saving over the original file shows which of the edits reached gGeneral.
        new FileReadWrite().FileWrite(cbf, "");
        string[] saved = File.ReadAllLines(cbf);
        Assert.StartsWith("11ABCDV002W       PUS", saved[0]);
        Assert.Equal("12PUSSHARTMHAM", saved[1]);
        Assert.Contains("80ONLY REMARK", saved);
        // Remarks are replaced as a whole: both old 80 records are gone.
        Assert.DoesNotContain("80FIRST REMARK", saved);
    }

    [Fact]
    public void CbfDetailFiltersAddsDeletesAndStores()
    {
        new FileReadWrite().FileRead(SelectVessel());
        frmCBFdetails details = (frmCBFdetails)frmMain.CheckLoadForm<frmCBFdetails>();
        var sheet = (FarPoint.Win.Spread.SheetView)Get(details, "spsGeneral");
        // The port filter starts on PUS, so the two PUS bookings show and the SHA row is hidden.
        Assert.Equal(new[] { true, true, false }, Enumerable.Range(0, 3).Select(i => sheet.Rows[i].Visible));
        ((ComboBox)Get(details, "cmbPort")).SelectedIndex = 1;  // SHA
        Assert.Equal(new[] { false, false, true }, Enumerable.Range(0, 3).Select(i => sheet.Rows[i].Visible));
        // Row 1 is the MSC reefer booking. Its raw temperature -180 shows with C; with actual
        // temperature on, it is divided by ten, giving -18.0C.
        Assert.Equal("-180C", sheet.Cells[1, 11].Text);
        ((CheckBox)Get(details, "cbxActTemp")).Checked = true;  // "Use Actual Temperature"
        Assert.Equal("-18.0C", sheet.Cells[1, 11].Text);
        ((CheckBox)Get(details, "cbxShowAll")).Checked = false;
        Assert.False(sheet.Columns[15].Visible);
        Click(details, "btnAdd_Click");
        // Add appends a booking for the port chosen in cmbPort, SHA, as alGen[3].
        Assert.Equal("SHA", ((Hashtable)Program.gGeneral.alGen[3])["PORT"]);
        sheet.ActiveRowIndex = 0;
        // Deleting the active row takes the list from four bookings back to three.
        Click(details, "btnDelete_Click");
        sheet.Cells[0, 8].Text = "7";
        // Close writes the grid back into alGen, the QTY of column 8 included, and clears
        // Program.gFrmCBFdetails.
        Click(details, "btnClose_Click");
        Assert.Equal(3, Program.gGeneral.alGen.Count);
        Assert.Equal("7", ((Hashtable)Program.gGeneral.alGen[0])["QTY"]);
        Assert.Null(Program.gFrmCBFdetails);
    }

    [Fact]
    public void CbfDetailKeepsGridEditsWhenTheTabChanges()
    {
        new FileReadWrite().FileRead(SelectVessel());
        frmCBFdetails details = (frmCBFdetails)frmMain.CheckLoadForm<frmCBFdetails>();
        var sheet = (FarPoint.Win.Spread.SheetView)Get(details, "spsGeneral");
        sheet.Cells[0, 8].Text = "7";
        ((TabControl)Get(details, "ultraTabControl1")).SelectedIndex = 1;  // the AK/BB tab
        // The tab change keeps the edit on the sheet and has already stored it in alGen[0].
        Assert.Equal("7", sheet.Cells[0, 8].Text);
        Assert.Equal("7", ((Hashtable)Program.gGeneral.alGen[0])["QTY"]);
    }

    [Fact]
    public void PrintsOnePagePerPortEveryTime()
    {
        new FileReadWrite().FileRead(SelectVessel());
        PrintCBF print = new PrintCBF();
        print.PrintFile(false, false);
        print.PrintFile(false, false);  // the reused gPrint of File > Print
        // Three ports give three pages. A second run on the same object counts from zero again
        // rather than reaching six.
        Assert.Equal(3, (int)Get(print, "intPage"));
        print.PrintFile(false, true);
        // With the second argument true, the count is one page.
        Assert.Equal(1, (int)Get(print, "intPage"));
    }

    static int[] Pixels(Bitmap b)
    {
        // Format32bppArgb rows are Width * 4 bytes, so one contiguous copy puts pixel (x, y) at
        // index y * Width + x.
        BitmapData d = b.LockBits(new Rectangle(Point.Empty, b.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
        int[] p = new int[b.Width * b.Height];
        Marshal.Copy(d.Scan0, p, 0, p.Length);
        b.UnlockBits(d);
        return p;
    }

    // The places, top to bottom, where text stands on the page as PrintCBF draws it (Tahoma 10 at a
    // whole pixel) with nothing else in its measured box widened by 4 pixels each side.
    static List<Point> At(Bitmap page, string text)
    {
        Font font = new Font("Tahoma", 10f);
        // The template is the measured size plus 4 blank pixels on each side, so a match also
        // needs blank page pixels around the text.
        Size s = Size.Ceiling(Graphics.FromImage(page).MeasureString(text, font)) + new Size(8, 0);
        Bitmap t = new Bitmap(s.Width, s.Height);
        Graphics.FromImage(t).DrawString(text, font, Brushes.Black, 4, 0);
        int[] P = Pixels(page), T = Pixels(t);
        // A new Bitmap is all zero, so 0 marks blank. Ink pixels are compared first, so All stops
        // early on a mismatch.
        int[] order = Enumerable.Range(0, T.Length).OrderBy(i => T[i] == 0).ToArray();  // ink first
        var found = new List<Point>();
        // Scanning y before x gives hits top to bottom and, within a row, left to right: the order
        // the assertions index by.
        for (int y = 0; y + s.Height <= page.Height; y++)
            for (int x = 0; x + s.Width <= page.Width + 4; x++)  // text at x, its box from x - 4 (off the page is blank)
                if (order.All(i => (x - 4 + i % s.Width < 0 ? 0 : P[(y + i / s.Width) * page.Width + x - 4 + i % s.Width]) == T[i])) found.Add(new Point(x, y));
        return found;
    }

    [Fact]
    public void PrintsTheBookingTableOfThePortPage()
    {
        new FileReadWrite().FileRead(SelectVessel());
        // The copy of the HMM booking, turned into MSC to SHA, gives PUS a second GP20 H 10 x 200
        // line, so MSC SHA has both a 20 and a 40 foot booking.
        Program.gGeneral.alGen.Add(new Hashtable((Hashtable)Program.gGeneral.alGen[0]) { ["OPR"] = "MSC", ["POD"] = "SHA" });
        PrintCBF print = new PrintCBF();
        print.GetType().GetMethod("getSummary", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(print, null);
        // page PUS: HMM RTM GP20 H 10 x 200 t; MSC SHA GP20 H 10 x 200 t and RF40 M 2 x 280 t
        using (Bitmap page = new Bitmap(827, 1169))
        {
            print.GetType().GetMethod("PaintDocument", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(print, new object[] { Graphics.FromImage(page) });
            List<Point> msc = At(page, "MSC"), total = At(page, "TOTAL"), two = At(page, "2"), wgt = At(page, "F WGT");
            // The second F WGT header is the 40 foot column. 280.00 stands in the MSC row and in
            // TOTAL, the reefer being the page's only 40 foot weight.
            Assert.Equal(new[] { new Point(wgt[1].X, msc[0].Y), new Point(wgt[1].X, total[0].Y) }, At(page, "280.00"));
            // The 20 foot total is 200 + 200 from the two GP20 bookings, 400.00, found once, in
            // the TOTAL row under the first F WGT.
            Assert.Equal(new[] { new Point(wgt[0].X, total[0].Y) }, At(page, "400.00"));
            Assert.Equal(3, At(page, "HMM").Count);  // once a block: SHA's HMM RTM is not on this page
            // the 2 of MSC SHA and of TOTAL: in 40 F QTY, in weight group 40 M, in RF 40
            Assert.Equal(new[] { msc[0].Y, total[0].Y, msc[1].Y, total[1].Y, msc[2].Y, total[2].Y }, two.Select(p => p.Y));
            Assert.Equal(new[] { At(page, "F QTY")[1].X, At(page, "M")[1].X, At(page, "40")[2].X }, new[] { two[0].X, two[2].X, two[4].X });
            Assert.Equal(two[0].X, two[1].X);
        }
    }
}
