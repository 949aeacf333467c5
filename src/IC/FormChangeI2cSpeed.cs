/*
 * Reads and sets the jig's I2C speed through the main form's SendData. On load it registers a
 * display callback and requests the current speed, and Set sends the entered value.
 */
namespace IC
{
    using System;
    using System.Windows.Forms;

    public partial class FormChangeI2cSpeed : Form
    {
        #region << CONSTRUCTOR >>
        public FormChangeI2cSpeed()
        {
            this.InitializeComponent();
        }
        #endregion

        #region << EVENT HANDLER >>
        private void FormChangeI2cSpeed_Load(object sender, EventArgs e)
        {
            // Assigned before the read request goes out, so delDisplaySpeed already points at this
            // form when the request is sent.
            Define.GV.delDisplaySpeed = this.DisplaySpeed;
            this.SendPacket(Packet.GetSendPacketString(Packet.Kinds.HwReadJigI2cSpeed));
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // The speed is cast to int and sent as four uppercase hex digits: 400 becomes "0190".
            this.SendPacket(Packet.GetSendPacketString(Packet.Kinds.HwSetJigI2cSpeed, ((int)this.nudSpeed.Value).ToString("X4")));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region << PRIVATE METHOD >>
        private void DisplaySpeed(UInt16 speed)
        {
            this.txtSpeed.Text = speed.ToString();
        }

        private void SendPacket(string packet)
        {
            // A failed send is only logged, and the user sees no message.
            if (Define.FrmMain.SendData(packet) == false)
            {
                ADLib.SystemLog.ERROUT("[I2C Speed Send Fail !!][" + packet + "]");
            }
        }
        #endregion
    }
}
