/*
 * Grid for the size and type code table: 10 rows by 12 columns, numbered from 1, with each cell
 * mapping to SizeTypeCode[row, column].
 */
namespace CodeEditor.Forms.Codes
{
    /// <summary>
    /// The 10 x 12 container type and size codes (four characters each).
    /// </summary>
    public class frmCntrTypeSize : frmCodeGrid
    {
        public frmCntrTypeSize()
        {
            string[] sHeader = new string[12];
            int[] iWidth = new int[12];
            // A width of 4 caps each entry at four characters.
            for (int j = 0; j < 12; j++) { sHeader[j] = (j + 1).ToString(); iWidth[j] = 4; }
            InitGrid("Container Type & Size", sHeader, iWidth, 10);
        }

        protected override object GetValue(int r, int c) { return Program.gCode.SizeTypeCode[r, c]; }

        protected override void SetValue(int r, int c, object v) { Program.gCode.SizeTypeCode[r, c] = (string)v; }
    }
}
