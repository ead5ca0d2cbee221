using System;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ImdgEditor.Books
{
    /// <summary>
    /// Shows one local IMDG Code book page (an .htm file under the data root's Imdg folder). The
    /// page is given only through the constructor. A WebBrowser draws nothing under Mono here (no
    /// browser engine), so the window shows the page's text.
    /// </summary>
    public class frmVolume1 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox txtPage;

        public frmVolume1(string uri)
        {
            this.InitializeComponent();
            this.Icon = new Icon(Program.ICON_IMDG_EDITOR_PATH);
            this.txtPage.Text = GetPageText(uri);
        }

        /// <summary>
        /// The page without its head and tags; block ends become line breaks.
        /// </summary>
        internal static string GetPageText(string uri)
        {
            string strHtml = Regex.Replace(File.ReadAllText(uri), @"<(head|script|style)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            strHtml = Regex.Replace(strHtml, @"<(br|/p|/h\d|/tr|/li|/div)[^>]*>", "\r\n", RegexOptions.IgnoreCase);
            strHtml = System.Net.WebUtility.HtmlDecode(Regex.Replace(strHtml, @"<[^>]*>", ""));
            return Regex.Replace(strHtml, @"\s*\r\n\s*", "\r\n").Trim();
        }

        private void InitializeComponent()
        {
            this.txtPage = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.txtPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPage.Multiline = true;
            this.txtPage.Name = "txtPage";
            this.txtPage.ReadOnly = true;
            this.txtPage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.txtPage);
            this.Name = "frmVolume1";
            this.Text = "IMDG Code Volume 1";
            this.ResumeLayout(false);
        }
    }
}
