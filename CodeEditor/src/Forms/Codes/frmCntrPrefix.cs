/*
 * Grid for the container prefix table, with one single-column row per entry, each cell read from
 * and written straight into Program.gCode.ContainerPrefixCode.
 */
namespace CodeEditor.Forms.Codes
{
    /// <summary>
    /// The 32 four-character container prefixes.
    /// </summary>
    public class frmCntrPrefix : frmCodeGrid
    {
        public frmCntrPrefix()
        {
            InitGrid("Container Prefix", new string[] { "Prefix" }, new int[] { 4 }, Program.gCode.ContainerPrefixCode.Length);
        }

        /// <summary>
        /// The column index is ignored because there is only one column.
        /// </summary>
        protected override object GetValue(int r, int c) { return Program.gCode.ContainerPrefixCode[r]; }

        protected override void SetValue(int r, int c, object v) { Program.gCode.ContainerPrefixCode[r] = (string)v; }
    }
}
