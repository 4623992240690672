/*
 * A Windows Forms window that shows a product help page in an embedded web browser. A caller picks
 * the page with getUrl, which stores the page address in the url field, and the Load handler then
 * navigates the browser to whatever url holds. getUrl must therefore be called before the form is
 * first shown. Without that call, or after an unknown code, the general product page is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TVAMS
{
    public class frmHelp : Form
    {
        private IContainer components;
        private WebBrowser webBrowser1;
        /// <summary>
        /// This state is shared by getUrl, which writes it, and frmHelp_Load, which reads it. It
        /// starts as the general product page.
        /// </summary>
        string url = "http://docs.example/SitePages/Document.aspx?Product=TVAMS";
        public frmHelp()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Resets url to the general page before the switch, so a code that matches no case does
        /// not keep the page from an earlier call. Matching is exact and case-sensitive, and a null
        /// code matches no case. For example, "Tape" returns the docid=36 page, while "tape" or
        /// "Foo" returns the general page.
        /// </summary>
        public string getUrl(string code)
        {
            url = "http://docs.example/SitePages/Document.aspx?Product=TVAMS";
            switch (code)
            {
                case "Chanel":
                    url = "http://docs.example/SitePages/Document.aspx?Product=TVAMS&docid=26";
                    break;
                case "DaySession":
                    url = "http://docs.example/SitePages/Document.aspx?Product=TVAMS&docid=27";
                    break;
                case "BlockGroup":
                    url = "http://docs.example/SitePages/Document.aspx?Product=TVAMS&docid=28";
                    break;
                case "Block":
                    url = "http://docs.example/SitePages/Document.aspx?Product=TVAMS&docid=29";
                    break;
                case "Program":
                    url = "http://docs.example/SitePages/Document.aspx?Product=TVAMS&docid=30";
                    break;
                case "Price":
                    url = "http://docs.example/SitePages/Document.aspx?Product=TVAMS&docid=31";
                    break;
                case "PriorityPolicy":
                    url = "http://docs.example/SitePages/Document.aspx?Product=TVAMS&docid=32";
                    break;
                case "Customer":
                    url = "http://docs.example/SitePages/Document.aspx?Product=TVAMS&docid=33";
                    break;
                case "ProductCategory":
                    url = "http://docs.example/SitePages/Document.aspx?Product=TVAMS&docid=34";
                    break;
                case "Product":
                    url = "http://docs.example/SitePages/Document.aspx?Product=TVAMS&docid=35";
                    break;
                case "Tape":
                    url = "http://docs.example/SitePages/Document.aspx?Product=TVAMS&docid=36";
                    break;
                case "ContractType":
                    url = "http://docs.example/SitePages/Document.aspx?Product=TVAMS&docid=40";
                    break;
                case "AdType":
                    url = "http://docs.example/SitePages/Document.aspx?Product=TVAMS&docid=38";
                    break;
                case "Contract":
                    url = "http://docs.example/SitePages/Document.aspx?Product=TVAMS&docid=41";
                    break;
                case "BookSchedule":
                    url = "http://docs.example/SitePages/Document.aspx?Product=TVAMS&docid=42";
                    break;
                case "DailySchedule":
                    url = "http://docs.example/SitePages/Document.aspx?Product=TVAMS&docid=43";
                    break;
                case "Quota":
                    url = "http://docs.example/SitePages/Document.aspx?Product=TVAMS&docid=37";
                    break;
                case "AppUser":
                    url = "http://docs.example/SitePages/Document.aspx?Product=TVAMS&docid=22";
                    break;
            }
            return url;
        }
        /// <summary>
        /// Navigation happens only on Load. Calling getUrl after the form has loaded changes url
        /// but does not move the browser.
        /// </summary>
        private void frmHelp_Load(object sender, EventArgs e)
        {
            webBrowser1.Navigate(url);
        }
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets Form release the
        /// window and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Fills the form with the browser and hides script error dialogs. The Load handler is
        /// attached last.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmHelp));
            this.webBrowser1 = new WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 0);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new Size(660, 329);
            this.webBrowser1.TabIndex = 1;
            this.webBrowser1.Url = new Uri("", UriKind.Relative);
            // 
            // frmHelp
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(660, 329);
            this.Controls.Add(this.webBrowser1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmHelp";
            this.Text = "Hướng dẫn sử dụng sản phẩm TVAMS";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmHelp_Load);
            this.ResumeLayout(false);
        }
    }
}
