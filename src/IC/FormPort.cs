/*
 * Lists the machine's serial port names and, on OK, stores the combo box text in Define.ComPort.
 */
namespace IC
{
    using System;
    using System.IO.Ports;
    using System.Windows.Forms;

    public partial class FormPort : Form
    {
        #region << CONSTRUCTOR >>
        public FormPort()
        {
            this.InitializeComponent();
            this.cbbPort.Items.AddRange(SerialPort.GetPortNames());
        }
        #endregion

        #region << EVENT HANDLER >>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Define.ComPort = this.cbbPort.Text;
        }
        #endregion
    }
}
