namespace CodeEditor.Forms.Codes
{
    /// <summary>
    /// Weight classes: for 20' and other sizes, the six weight groups (blank, X, H, M, L, U) with three
    /// weights each, kept in tenths of a tonne.
    /// </summary>
    public class frmWeightClass : frmCodeGrid
    {
        static string[] sGroup = new string[] { " ", "X", "H", "M", "L", "U" };

        public frmWeightClass()
        {
            InitGrid("Weight Class", new string[] { "1", "2", "3" }, new int[] { -1, -1, -1 }, 12);
            for (int r = 0; r < 12; r++)
                grdCode.Rows[r].HeaderCell.Value = (r < 6 ? "20' " : "Other ") + sGroup[r % 6];
        }

        protected override object GetValue(int r, int c) { return Program.gCode.WeightClassCode[r / 6, r % 6, c]; }

        protected override void SetValue(int r, int c, object v) { Program.gCode.WeightClassCode[r / 6, r % 6, c] = (int)v; }
    }
}
