namespace CodeEditor.Forms.Codes
{
    /// <summary>
    /// The lane's port rotation: 50 slots of port codes in calling order.
    /// </summary>
    public class frmPortRotation : frmCodeGrid
    {
        public frmPortRotation()
        {
            InitGrid("Port Rotation", new string[] { "Port" }, new int[] { 5 }, Program.gCode.PortRotationCode.Length);
        }

        protected override object GetValue(int r, int c) { return Program.gCode.PortRotationCode[r] ?? ""; }

        protected override void SetValue(int r, int c, object v) { Program.gCode.PortRotationCode[r] = (string)v; }
    }
}
