namespace CodeEditor.Forms.Codes
{
    /// <summary>
    /// The 60 port codes: UN/LOCODE, the port code whose body the other programs match, name, prefix,
    /// region and the colours ports are drawn in.
    /// </summary>
    public class frmPortCode : frmCodeGrid
    {
        public frmPortCode()
        {
            oRows = Program.gCode.PortCode;
            sFields = new string[] { "UNLocCodeHead", "UNLocCodeBody", "CodeHead", "CodeBody", "Name", "Prefix", "Region", "ForeColor", "BackColor" };
            InitGrid("Port Code", new string[] { "UN Loc Head", "UN Loc Body", "Code Head", "Code Body", "Port Name", "Prefix", "Region", "Fore Color", "Back Color" },
                new int[] { 2, 3, 2, 3, 15, 1, 1, 0, 0 }, oRows.Length);
        }
    }
}
