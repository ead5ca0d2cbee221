/*
 * Edits Program.gCode.OperatorCode in place through the shared grid, one row per entry.
 */
namespace CodeEditor.Forms.Codes
{
    /// <summary>
    /// The 32 operator codes with name, prefix and colours.
    /// </summary>
    public class frmOperatorCode : frmCodeGrid
    {
        public frmOperatorCode()
        {
            oRows = Program.gCode.OperatorCode;
            sFields = new string[] { "Code", "Name", "Prefix", "ForeColor", "BackColor" };
            // Input is cut at 3, 12 and 1 characters; the two colour columns open a picker on
            // double-click.
            InitGrid("Operator Code", new string[] { "Code", "Operator Name", "Prefix", "Fore Color", "Back Color" },
                new int[] { 3, 12, 1, 0, 0 }, oRows.Length);
        }
    }
}
