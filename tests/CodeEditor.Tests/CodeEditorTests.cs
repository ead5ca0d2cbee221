/*
 * Checks CodeEditor against a lane code file built byte by byte. MakeLaneCode writes it, Open
 * reads it into Program.gCode through CaspFileReader, and the tests compare what the forms show,
 * edit it, and write it back with StowagePlanner's CaspFileWriter. Reading, editing and writing
 * all share Program.gCode, so each code test opens a file first. The shortcut test works on
 * Registry.xml in TestRoot.RunFolder instead.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CodeEditor;
using CodeEditor.Forms;
using CodeEditor.Forms.Codes;
using DataEditor.Classes;
using Xunit;

public class CodeEditorTests
{
    // A lane code file laid out by hand: two ports, an operator, a prefix, a delivery mode, a rotation,
    // one type/size code, one average weight and one weight class; everything else blank or zero.
    public static string MakeLaneCode(string folder)
    {
        // Sections follow one another with no padding: 20 header bytes + 60 × 35 port + 32 × 27
        // operator + 32 × 4 prefix + 32 × 16 delivery + 50 × 5 rotation + 120 × 4 type/size +
        // 14400 × 2 average weight + 36 × 2 weight class = 33226 bytes.
        var ms = new MemoryStream();
        var w = new BinaryWriter(ms);
        void C(string s, int n) => w.Write(Encoding.ASCII.GetBytes(s.PadRight(n)));
        C("CASP CODE V6.20", 17); w.Write(new byte[] { 13, 10, 26 });
        for (int i = 0; i < 60; i++)
        {
            string[] p = i == 0 ? new[] { "KR", "PUS", "KR", "PUS", "BUSAN", "P", "A" } : i == 1 ? new[] { "NL", "RTM", "NL", "RTM", "ROTTERDAM", "R", "E" } : new string[7];
            int[] n = { 2, 3, 2, 3, 15, 1, 1 };
            // Each port record is seven text fields of 2, 3, 2, 3, 15, 1 and 1 characters, 27 in
            // all, followed by two ints.
            for (int f = 0; f < 7; f++) C(p[f] ?? "", n[f]);
            w.Write(i == 0 ? 0xFFFFFF : 0); w.Write(i == 0 ? 255 : 0xFFFFFF);  // fore white / back red for PUS
        }
        for (int i = 0; i < 32; i++) { C(i == 0 ? "HMM" : "", 3); C(i == 0 ? "HYUNDAI" : "", 12); C(i == 0 ? "H" : "", 1); w.Write(0); w.Write(0xFFFFFF); C("", 3); }
        for (int i = 0; i < 32; i++) C(i == 0 ? "HMMU" : "", 4);
        for (int i = 0; i < 32; i++) { C(i == 0 ? "C" : "", 1); C(i == 0 ? "CY" : "", 7); w.Write(0); w.Write(0xFFFFFF); }
        for (int i = 0; i < 50; i++) C(i == 0 ? "PUS" : i == 1 ? "RTM" : "", 5);
        for (int i = 0; i < 120; i++) C(i == 0 ? "GP20" : "", 4);
        for (int i = 0; i < 60 * 4 * 60; i++) w.Write((short)(i == 1 ? 125 : 0));  // POL 1, 20' full, POD 2: 12.5 t
        // Weight class values; the third, 100, shows as 10.0 in row 0 of the weight class grid.
        for (int i = 0; i < 36; i++) w.Write((short)(i == 2 ? 100 : 0));
        string path = Path.Combine(folder, "LANECODE.AEX");
        File.WriteAllBytes(path, ms.ToArray());
        return path;
    }

    static void Open(string file)
    {
        // "Open Lanecode": behind the USB check and the file dialog
        Program.sFilename = file;
        // readCode fills Program.gCode by reference; the edit test sets it to null before
        // reopening, and this still works.
        new CaspFileReader().readCode(file, ref Program.gCode);
    }

    [Fact]
    public void OpensAndSavesLaneCodeByteForByte()
    {
        string file = MakeLaneCode(TestRoot.Dir("CODE"));
        Open(file);
        Assert.Equal("ROTTERDAM", Program.gCode.PortCode[1].Name);
        Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), Program.gCode.PortCode[0].BackColor.ToArgb());
        Assert.Equal(125, Program.gCode.AverageWeightCode[0, 1, 0]);
        string copy = Path.Combine(TestRoot.Dir("CODE"), "LANECODE.NEW");
        new StowagePlanner.Classes.CaspFileWriter().WriteCode(copy, Program.gCode);  // "Save As.."
        // 33226 is the sum worked out in MakeLaneCode, and the copy must also match byte for byte.
        Assert.Equal(33226, new FileInfo(copy).Length);
        Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(copy));
    }

    [Fact]
    public void CodeFormsShowAndEditTheLoadedCodes()
    {
        string file = MakeLaneCode(TestRoot.Dir("EDIT"));
        Open(file);
        using (frmMain main = new frmMain())
        {
            main.Show();
            Form[] forms = { new frmPortCode(), new frmOperatorCode(), new frmCntrPrefix(), new frmDeliveryMode(), new frmPortRotation(), new frmCntrTypeSize(), new frmAvgWgtPOD(), new frmWeightClass() };
            foreach (Form f in forms) { f.MdiParent = main; f.Show(); }
            // Every code form opens as an MDI child of main.
            Assert.Equal(8, main.MdiChildren.Length);
            // Each form's grid is its first control.
            DataGridView Grid(int i) => (DataGridView)forms[i].Controls[0];
            Assert.Equal("PUS", Grid(0).Rows[0].Cells[3].Value);
            // Average weights show in tenths: 125 as 12.5, and the edit 13.7 is stored as 137.
            Assert.Equal("12.5", Grid(6).Rows[1].Cells[0].Value);
            Grid(0).Rows[0].Cells[4].Value = "BUSAN NEW PORT";
            Grid(6).Rows[1].Cells[0].Value = "13.7";
            Grid(7).Rows[0].Cells[2].Value = "99999";  // does not fit the file's 2-byte integer: kept
            Assert.Equal("10.0", Grid(7).Rows[0].Cells[2].Value);
        }
        new StowagePlanner.Classes.CaspFileWriter().WriteCode(file, Program.gCode);  // "Save Lanecode"
        // With gCode cleared, the reread values can come only from the saved file.
        Program.gCode = null;
        Open(file);
        Assert.Equal("BUSAN NEW PORT", Program.gCode.PortCode[0].Name);
        Assert.Equal(137, Program.gCode.AverageWeightCode[0, 1, 0]);
    }

    [Fact]
    public void PrintsTheCodesList()
    {
        Open(MakeLaneCode(TestRoot.Dir("PRINT")));
        using (frmMain main = new frmMain())
        using (Bitmap page = new Bitmap(850, 1100))
        using (Graphics g = Graphics.FromImage(page))
        {
            typeof(frmMain).GetMethod("PaintDocument", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { g });
            // A new Bitmap is transparent black, so any other colour at (2, 2) shows something was
            // drawn there.
            Assert.NotEqual(Color.FromArgb(0, 0, 0, 0).ToArgb(), page.GetPixel(2, 2).ToArgb());  // the page border
        }
    }

    [Fact]
    public void GetsAndSetsTheShortcutsOfRegistryXml()
    {
        // Save starts with 131155 and Open with an empty value.
        File.WriteAllText(Path.Combine(TestRoot.RunFolder, "Registry.xml"), "<histow><shortcut key=\"Save\" value=\"131155\" /><shortcut key=\"Open\" value=\"\" /></histow>");
        using (frmSetShortcut f = new frmSetShortcut())
        {
            void Click(string name) => typeof(frmSetShortcut).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            Click("btnGet_Click");
            DataGridView grid = (DataGridView)f.Controls[0];
            // btnGet_Click shows the stored number as key names; the rows follow the file, Save
            // then Open.
            Assert.Equal("CtrlS", grid.Rows[0].Cells[1].Value);
            grid.Rows[1].Cells[1].Value = "CtrlO";
            Click("btnSet_Click");
        }
        string xml = File.ReadAllText(Path.Combine(TestRoot.RunFolder, "Registry.xml"));
        Assert.Contains("key=\"Save\" value=\"131155\"", xml);
        // Only the edited row changes: Save keeps 131155, and CtrlO is written back as 131151.
        Assert.Contains("key=\"Open\" value=\"131151\"", xml);
    }
}
