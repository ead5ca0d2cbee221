/*
 * Edits Program.gCode.DeliveryCode in place through the shared grid, one row per entry.
 */
namespace CodeEditor.Forms.Codes
{
    /// <summary>
    /// The 32 delivery modes with name and colours.
    /// </summary>
    public class frmDeliveryMode : frmCodeGrid
    {
        public frmDeliveryMode()
        {
            oRows = Program.gCode.DeliveryCode;
            // Set before InitGrid, which reads every cell through these field names.
            sFields = new string[] { "Code", "Name", "ForeColor", "BackColor" };
            InitGrid("Delivery Mode", new string[] { "Code", "Name", "Fore Color", "Back Color" },
                new int[] { 1, 7, 0, 0 }, oRows.Length);
        }
    }
}
