using System;
using System.Windows.Forms;

namespace ServerAddIn
{
    public partial class AboutBox : Form
    {
        TabExtender _Parent;

        /// <summary>
        /// Shows the product name and version that the service reports, with the copyright and
        /// legal text.
        /// </summary>
        public AboutBox(TabExtender Parent)
        {
            _Parent = Parent;
            InitializeComponent();

            this.Text = Resources.str_about;
            label_productName.Text = _Parent.DDEngine.ApplicationName;
            label_version.Text = string.Format("{0} : {1}", Resources.str_version, _Parent.DDEngine.ApplicationVersion);
            label_copyright.Text = Resources.str_copyright;
            textBox_legal.Text = Resources.str_legalInfo;
            button_ok.Text = Resources.str_ok;
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
