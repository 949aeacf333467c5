/*
 * Shows an about dialog whose name label joins the application's product name and Define.Version.
 */
namespace IC
{
    using System.Windows.Forms;

    public partial class FormAbout : Form
    {
        #region << CONSTRUCTOR >>
        public FormAbout()
        {
            this.InitializeComponent();
            this.lblName.Text = Application.ProductName + " " + Define.Version;
        }
        #endregion
    }
}
