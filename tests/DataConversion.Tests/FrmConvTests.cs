/*
 * Converts a hand-built vessel definition file to the .vif text format. It calls frmConv's private
 * steps by reflection in the order its batch read uses: ClearVar, dataRead, then a DataSave on
 * Program.filePath and Program.fileName. A second test repeats this under a German culture to
 * check decimal points. A third test checks which code files CopyLaneCode copies.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using DataConversion;
using DataConversion.Classes;
using Xunit;

public class FrmConvTests
{
    /// <summary>
    /// Any error of the called method comes out wrapped in TargetInvocationException.
    /// </summary>
    static object Call(frmConv form, string name, params object[] args) =>
        typeof(frmConv).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);

    // The sample vessel of the .def layout: 2 bays, 1 hatch, rows 2..5, layers 1..6 split at 4.
    static string MakeDef(string folder)
    {
        // The buffer starts zero-filled, so each byte not written below stays 0. The six floats at
        // the end finish exactly at byte 306584.
        byte[] d = new byte[306584];
        var w = new BinaryWriter(new MemoryStream(d));
        // Each write first seeks to an absolute offset, so the blocks below can come in any order.
        void At(int pos, Action a) { w.Seek(pos, SeekOrigin.Begin); a(); }
        void Chars(string s) => w.Write(Encoding.ASCII.GetBytes(s));
        At(50, () => Chars("TEST" + "TEST VESSEL".PadRight(20) + "CALL01" + "123456789" + "1234567"));
        At(96, () => { foreach (float f in new float[] { 200, 190, 32, 18, 40, 45, 12, 50000 }) w.Write(f); });
        At(132, () => { foreach (short s in new short[] { 4, 2, 5, 2, 6, 1, 1, 1, 2 }) w.Write(s); });
        for (int j = 0; j < 2; j++)
        {
            for (int k = 1; k <= 6; k++)
                for (int l = 2; l <= 5; l++)
                {
                    short code = (short)(k <= 3 ? (l == 3 || l == 4 ? 9 : 0) : 1);
                    // Each bay has an 800-byte grid of 20 × 20 shorts, with cell (k, l) at 2 ×
                    // (20k + l). Layers 1 to 3 get 9 in rows 3 and 4 and 0 elsewhere; layers 4 to
                    // 6 get 1.
                    At(500 + 800 * j + 2 * (20 * k + l), () => w.Write(code));
                }
            // Bay records start at 60500 and lie 144 bytes apart.
            int b = 60500 + 144 * j;
            At(b, () => { Chars(j == 0 ? "01" : "03"); Chars(j == 0 ? "0001" : "0003"); w.Write((short)1); w.Write((byte)1); w.Write((byte)0);
                // 1000 + j and 900 + j are read in hundredths: the second bay gives 1001 as 10.01
                // and 901 as 9.01, the values checked under de-DE.
                w.Write((short)(1000 + j)); w.Write((short)(900 + j)); w.Write((short)4); });
            for (int l = 0; l < 20; l++) At(b + 16 + 2 * l, () => w.Write((short)(l * 4)));
            At(b + 72, () => { w.Write((byte)8); w.Write((byte)0); w.Write((byte)20); w.Write((byte)0); });
            // 120 bytes per bay: three runs of 20 two-character labels.
            At(89075 + 120 * j, () =>
            {
                for (int l = 0; l < 20; l++) Chars(l.ToString("00"));
                for (int k = 0; k < 20; k++) Chars(new[] { "  ", "02", "04", "06", "82", "84", "86" }[k <= 6 ? k : 0]);
                for (int l = 0; l < 20; l++) Chars(l.ToString("00"));
            });
        }
        // Six floats, 1 to 6, fill the last 24 bytes; the first is the 1 asserted as head[45].
        At(306560, () => { for (int i = 1; i <= 6; i++) w.Write((float)i); });
        string path = Path.Combine(folder, "TEST.def");
        File.WriteAllBytes(path, d);
        return path;
    }

    [Fact]
    public void ConvertsDefToVif()
    {
        string def = MakeDef(TestRoot.Dir(Path.Combine("Ship", "Define")));
        Directory.CreateDirectory(TestRoot.Dir("SHIP"));
        using (var form = new frmConv())
        {
            // btnRead_Click's batch body, behind its USB check
            Call(form, "ClearVar");
            Call(form, "dataRead", def);
            // The DataSave constructor writes the .vif; the object itself is not kept.
            new DataSave(Program.filePath + "SHIP\\" + Program.fileName + ".vif");
        }
        string[] head = File.ReadAllLines(Path.Combine(TestRoot.Root, "SHIP", "TEST.vif"))[0].Split(',');
        Assert.Equal("TEST", head[1]);
        Assert.Equal("TEST VESSEL", head[2].Trim());
        // Header fields 6 to 11, in order.
        Assert.Equal(new[] { "2", "1", "4", "2", "3", "3" }, new ArraySegment<string>(head, 6, 6));
        Assert.Equal("200", head[19]);  // fLoa
        Assert.Equal("1", head[45]);    // fVbDis
    }

    [Fact]
    public void ConvertsDefToVifWithDecimalPointsUnderACommaCulture()
    {
        string def = MakeDef(TestRoot.Dir(Path.Combine("Ship", "Define")));
        Directory.CreateDirectory(TestRoot.Dir("SHIP"));
        System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        // de-DE writes a comma as the decimal separator, and commas also split the .vif fields.
        // The assertions check that decimal points and field positions hold.
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
        try
        {
            using (var form = new frmConv())
            {
                Call(form, "ClearVar");
                Call(form, "dataRead", def);
                new DataSave(Program.filePath + "SHIP\\" + Program.fileName + ".vif");
            }
        }
        finally
        {
            // Restored in finally, so later tests on this thread keep the original culture even if
            // conversion throws.
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
        }
        // line 5: the second bay, LCG deck 10.01 and LCG hold 9.01
        string[] bay = File.ReadAllLines(Path.Combine(TestRoot.Root, "SHIP", "TEST.vif"))[5].Split(',');
        Assert.Equal(new[] { "03", "10.01", "9.01", "2" }, new[] { bay[1], bay[3], bay[4], bay[5] });
    }

    [Fact]
    public void CopiesCaspCodeToLaneCode()
    {
        string folder = TestRoot.Dir(Path.Combine("Ship", "Code"));
        File.WriteAllText(Path.Combine(folder, "CASPCODE.AEX"), "codes");
        File.WriteAllText(Path.Combine(folder, "OTHER.AEX"), "x");
        using (var form = new frmConv())
        {
            // CASPCODE.AEX is copied to LANECODE.AEX in the same folder and returns true.
            // OTHER.AEX returns false and leaves no LANECODE.OTHER.
            Assert.True((bool)Call(form, "CopyLaneCode", Path.Combine(folder, "CASPCODE.AEX")));
            Assert.False((bool)Call(form, "CopyLaneCode", Path.Combine(folder, "OTHER.AEX")));
        }
        Assert.Equal("codes", File.ReadAllText(Path.Combine(folder, "LANECODE.AEX")));
        Assert.False(File.Exists(Path.Combine(folder, "LANECODE.OTHER")));
    }
}
