namespace ImdgEditor.Books
{
    /// <summary>
    /// A Supplement page, shown as frmVolume1 shows its pages.
    /// </summary>
    public class frmSupplement : frmVolume1
    {
        public frmSupplement(string uri) : base(uri)
        {
            this.Name = "frmSupplement";
            this.Text = "IMDG Code Supplement";
        }
    }
}
