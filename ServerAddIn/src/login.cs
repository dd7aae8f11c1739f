using System;
using System.Windows.Forms;

namespace ServerAddIn
{
    public partial class login : Form
    {
        TabExtender _Parent;

        /// <summary>
        /// Licence dialog: asks for the e-mail address and order id of a purchase. It stays open
        /// until the service accepts them or the user keeps the trial.
        /// </summary>
        public login(TabExtender Parent)
        {
            _Parent = Parent;
            InitializeComponent();

            this.Text = Resources.str_activateLicence;
            label_registrationInfo.Text = Resources.str_registration_info;
            label_email.Text = Resources.str_email;
            label_orderId.Text = Resources.str_orderid;
            button_register.Text = Resources.str_register;
            button_trial.Text = Resources.str_trial_mode;
        }

        private void button_register_Click(object sender, EventArgs e)
        {
            DDServeLib.User user = _Parent.DDUser;
            user.Email = textBox_email.Text;
            user.OrderId = textBox_orderId.Text;

            // A refusal comes back as an exception; the dialog then stays open for another try.
            try
            {
                user.ValidateUser();
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.str_unable_to_auth + "\r\n" + Resources.str_invalid_registration,
                    Resources.str_error,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show(Resources.str_thanks_registered, Resources.str_registration_complete, MessageBoxButtons.OK);
            Close();
        }

        private void button_trial_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
