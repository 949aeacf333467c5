/*
 * A progress dialog centred on a given point and titled with the given text, which SetFail turns
 * into a failure notice.
 */
namespace IC
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FormProgress : Form
    {
        #region << CONSTRUCTOR >>
        public FormProgress(int x, int y, string title)
        {
            this.InitializeComponent();
            this.Text = title;
            this.lblTitle.Text = title;
            // Location is the top-left corner, so half the size is subtracted: x 500 with width
            // 200 puts the left edge at 400.
            this.Location = new Point(x - this.Width / 2, y - this.Height / 2);
        }
        #endregion

        #region << PUBLIC METHOD >>
        public void SetFail()
        {
            this.lblTitle.Text = this.Text + " Fail !!";
            // The bar is hidden and OK shown so the user can dismiss the failure.
            this.pbProgress.Visible = false;
            this.btnOK.Visible = true;
        }
        #endregion
    }
}
