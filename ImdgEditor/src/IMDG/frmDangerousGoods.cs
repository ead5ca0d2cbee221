namespace ImdgEditor.IMDG
{
    /// <summary>
    /// Dangerous Goods Declaration (menu items hidden). The loaded tables hold nothing for a
    /// declaration, so the window is empty.
    /// </summary>
    public class frmDangerousGoods : System.Windows.Forms.Form
    {
        public frmDangerousGoods()
        {
            this.Icon = new System.Drawing.Icon(Program.ICON_IMDG_EDITOR_PATH);
            this.Name = "frmDangerousGoods";
            this.Text = "Dangerous Goods Declaration";
        }
    }
}
