namespace ImdgEditor.Books
{
    /// <summary>
    /// A Volume 2 page (Appendices A and B), shown as frmVolume1 shows its pages.
    /// </summary>
    public class frmVolume2 : frmVolume1
    {
        public frmVolume2(string uri) : base(uri)
        {
            this.Name = "frmVolume2";
            this.Text = "IMDG Code Volume 2";
        }
    }
}
