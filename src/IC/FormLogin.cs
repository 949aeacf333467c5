/*
 * Lets the user choose an account from the Define.LoginIds values except None, stores it in
 * Define.LoginId and opens the main form.
 */
namespace IC
{
    using System;
    using System.Windows.Forms;

    public partial class FormLogin : Form
    {
        #region << CONSTRUCTOR >>
        public FormLogin()
        {
            this.InitializeComponent();
            foreach (Define.LoginIds id in Enum.GetValues(typeof(Define.LoginIds)))
            {
                if (id != Define.LoginIds.None)
                {
                    this.cbbAccount.Items.Add(id);
                }
            }
            // Selects the first listed account, which needs at least one value besides None.
            this.cbbAccount.SelectedIndex = 0;
        }
        #endregion

        #region << EVENT HANDLER >>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            Define.LoginId = (Define.LoginIds)this.cbbAccount.SelectedItem;
            // Hidden rather than closed, because Program runs the message loop on this form and
            // closing it would end the application.
            this.Hide();
            new FormMain().Show();
        }
        #endregion
    }
}
