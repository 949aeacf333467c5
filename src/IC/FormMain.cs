/*
 * Runs the main window of a serial-port jig tool. It opens the port, switches the jig's VDD, I2C
 * and I2C-enable relays, reads and writes a register map shown in a grid with per-bit toggle
 * buttons, and displays per-channel touch monitoring. Requests leave through SendData as strings
 * built by Packet.GetSendPacketString. Incoming bytes are only queued as text by
 * serialPort_DataReceived, and replies are taken as Packet objects from Define.RpkQue by
 * PacketProcess on the tmrPacketProc tick, so control updates run on the UI thread. Register
 * contents live in Define.RegControl and relay state in Define.GV.Relay. Register and monitoring
 * commands unlock only after all three relays are on and a base-info reply sets m_bRelayOnFlag.
 */
namespace IC
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.IO;
    using System.Windows.Forms;
    using System.IO.Ports;
    using ADLib;
    using ADLib.DynamicGraphEx;
    using System.Threading;

    public partial class FormMain : Form
    {
        #region constant
        /// <summary>
        /// Display names for the progress modes, looked up with (int)m_progressMode. Entry k must
        /// describe ProgressModes value k, so both lists must keep the same order and length (11
        /// each). For example, OneRegRead is 9 and maps to "Reg. 1-byte Read".
        /// </summary>
        private static string[] C_PM_NAME = { "I2C Read", "I2C Write",
                                              "MTP EEPRom Read", "MTP EEPRom Write", "IC EEPRom Write", 
                                              "IC EEPRom Verify","IC EEPRom Clear", "Chip ID Change",
                                              "Chip Reset", "Reg. 1-byte Read", "Reg. 1-byte Write"};

        /// <summary>
        /// Number of tmrHwStat ticks a status message stays before it is blanked. With the
        /// one-second interval, that is about ten seconds.
        /// </summary>
        private const int STATUS_LABEL_DISPLAY_TIME = 10;
        /// <summary>
        /// Number of tmrPacketProc ticks a progress operation may wait for its reply before
        /// EndProgress(Result.FAIL) is forced. It counts ticks, not milliseconds, so the real wait
        /// depends on how often the message loop delivers them.
        /// </summary>
        private const int PROGRESS_DELAY_CNT = 300;
        /// <summary>
        /// Rows per column pair in dgvRegister. Registers fill the grid column-major, 10 addresses
        /// down before moving to the next Addr/Value pair.
        /// </summary>
        private const int REG_DGV_ROW_CNT = 10;
        /// <summary>
        /// Bounds the loop that blanks cells in InitDgvRegister, which walks column indexes 0 to 2.
        /// </summary>
        private const int REG_DGV_COL_CNT = 3;

        /// <summary>
        /// Kind of reply-awaiting operation in progress. Each value except None is an index into
        /// C_PM_NAME.
        /// </summary>
        private enum ProgressModes
        {
            /// <summary>
            /// Means no operation is waiting. It must never reach C_PM_NAME, which is why both
            /// EndProgress overloads return early on it.
            /// </summary>
            None = -1,
            I2CRead,
            I2CWrite,
            MTPEEPRead,
            MTPEEPWrite,
            ICEEPWrite,
            ICEEPVerify,
            ICEEPClear,
            ChipIDChange,
            ICReset,
            OneRegRead,
            OneRegWrite
        }

        /// <summary>
        /// Outcome passed to EndProgress. None falls through both branches and only resets the
        /// progress state.
        /// </summary>
        private enum Result
        {
            None = 0,
            SUCC = 1,
            FAIL = 2
        }
        #endregion

        #region variable
        /// <summary>
        /// Countdown, in tmrHwStat ticks, until lblStatus is cleared. SetStatusLabel reloads it,
        /// and zero means no pending clear.
        /// </summary>
        private int             m_iStatusLabelDisTime;

        /// <summary>
        /// True once a RegReadBaseInfo reply has arrived with all relays on. ProcRelay and HWProc
        /// clear it whenever any relay reads off, and it gates the register and monitoring controls
        /// in BtnDisplay.
        /// </summary>
        private bool            m_bRelayOnFlag;
        /// <summary>
        /// Ticks elapsed since StartProgress. tmrPacketProc_Tick compares it with
        /// PROGRESS_DELAY_CNT.
        /// </summary>
        private int             m_iProgressCnt;

        /// <summary>
        /// Thread running m_RTH.DoWork. It is started in FormMain_Load and aborted in
        /// FormMain_FormClosed.
        /// </summary>
        private Thread          m_RecvDataThread;

        private ReceiveThread   m_RTH;

        /// <summary>
        /// Progress window of the current operation. StartProgress replaces it, and EndProgress
        /// closes it or swaps in a fail dialog.
        /// </summary>
        private FormProgress    m_frmProgress;
        /// <summary>
        /// Operation waiting for a reply, or None. While it is not None, relay-status replies are
        /// ignored and the timeout counter runs.
        /// </summary>
        private ProgressModes   m_progressMode;

        /// <summary>
        /// Non-null only while the Change I2C Address dialog is open modally, so PacketProcess can
        /// write the RegWriteI2cAddr result into it.
        /// </summary>
        private FormChangeI2cAddr frmChangeI2cAddr;

        /// <summary>
        /// Text for touch levels 0 to 3, indexed by the channel's Touch value in
        /// DisplayTouchStatus. Level 0 shows an empty cell.
        /// </summary>
        private string[]        OUT_LEVEL_STR = new string[]
                                                {
                                                    "", "Low", "Middle", "High"
                                                };

        /// <summary>
        /// Graph window created by ViewGraph. It is reset to null by UpdateGraph once the window
        /// reports DisplayOn false, which lets ViewGraph open a new one.
        /// </summary>
        private FormGraphEx     m_frmGraph;
        /// <summary>
        /// Serializes the read of a channel's monitoring values and the graph update in
        /// UpdateGraph. That method can also be reached through Define.delUpdateGraph.
        /// </summary>
        private static Mutex    m_TDMutex = new Mutex();
        /// <summary>
        /// Bit toggle buttons in the order ChkBox_Val0 to ChkBox_Val7, filled by InitCbbBits. Index
        /// i is passed to Function.IntToBinArr and BinArrToInt as array slot i, while name and
        /// enable lookups use bit 7 - i.
        /// </summary>
        private List<CheckBox>  m_lsBitVal = new List<CheckBox>();
        /// <summary>
        /// When false, dgvRegister_CellValueChanged does not refresh the bit panel. It is turned
        /// off around programmatic grid writes and back on after register reads, single writes and
        /// file loads.
        /// </summary>
        private bool            m_autoSelectEn = false;

        /// <summary>
        /// Stays false until the form is first shown, so CellValueChanged events raised while Load
        /// fills the grids are ignored.
        /// </summary>
        private bool            m_formShown = false;
        /// <summary>
        /// Current I2C address as hex text, updated from RegReadI2cAddr replies and exposed through
        /// I2cAddr.
        /// </summary>
        private string chipID = "D0";
        public string I2cAddr
        {
            get => chipID;
            set { chipID = value; }
        }
        #endregion

        #region Initialization
        /// <summary>
        /// Builds the controls and then publishes this form and its UpdateGraph method through
        /// Define, so other code can reach them.
        /// </summary>
        public FormMain()
        {
            this.InitializeComponent();

            Define.FrmMain = this;
            Define.delUpdateGraph = new Define.DelUpdateGraph(this.UpdateGraph);
            this.Text = Application.ProductName;
        }

        /// <summary>
        /// Starts the receive thread and waits until it reports alive before setting up the UI.
        /// InitCbbBits must run before anything reads m_lsBitVal. InitStatusLabel comes after
        /// SetControlVisible because that step may shrink the form and with it the status strip.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            this.m_RTH = new ReceiveThread();
            this.m_RecvDataThread = new Thread(new ThreadStart(this.m_RTH.DoWork));
            this.m_RecvDataThread.Start();
            while (!this.m_RecvDataThread.IsAlive);

            this.m_progressMode = ProgressModes.None;

            this.InitCbbBits();
            this.InitDGV();
            this.BtnDisplay();
            this.SetStatusLabel_ID();
            this.SetControlVisible();
            this.InitStatusLabel();
        }
        /// <summary>
        /// Gives lblStatus whatever width the strip has left after lblPort (50) and lblAccount
        /// (60), minus 18 px. At the design width of 1004 that is 1004 - 50 - 60 - 18 = 876.
        /// </summary>
        private void InitStatusLabel()
        {
            this.lblStatus.Width = this.statusStrip.Width - this.lblPort.Width - this.lblAccount.Width - 18;
        }
        /// <summary>
        /// Shows or hides menu items, the single-register box and the Sen/Ref monitor columns
        /// according to Define.LoginId. Columns 3 and 4 are Sen and Ref, each 60 px wide, so hiding
        /// them frees 120 px. The grid, its group box and the form shrink by that amount, and
        /// Operator also drops the width of gbSingleRegister (144 at design size).
        /// </summary>
        private void SetControlVisible()
        {
            if (Define.LoginId == Define.LoginIds.Admin)
            {
                this.tsmiGraph.Visible = true;
                this.tsbtnGraph.Visible = true;
                this.tsmiSysLog.Visible = true;
                this.tsmiMonLog.Visible = true;
                this.tsmiHelp.Visible = true;
                this.gbSingleRegister.Visible = true;
                this.dgvMonitor.Columns[3].Visible = true;
                this.dgvMonitor.Columns[4].Visible = true;
            }
            else if (Define.LoginId == Define.LoginIds.Engineer)
            {
                this.tsmiGraph.Visible = false;
                this.tsbtnGraph.Visible = false;
                this.tsmiSysLog.Visible = false;
                this.tsmiMonLog.Visible = true;
                this.tsmiHelp.Visible = true;
                this.Width = this.Width - 120;
                this.gbSingleRegister.Visible = true;
                // Moves the single-register box left by the same 120 px so it stays next to the
                // narrowed monitor box.
                this.gbSingleRegister.Location = new Point(this.gbSingleRegister.Location.X - 120, this.gbSingleRegister.Location.Y);
                this.dgvMonitor.Columns[3].Visible = false;
                this.dgvMonitor.Columns[4].Visible = false;
                this.dgvMonitor.Width = this.dgvMonitor.Width - 120;
                this.gbMonitor.Width = this.gbMonitor.Width - 120;
            }
            else // Operator
            {
                this.tsmiGraph.Visible = false;
                this.tsbtnGraph.Visible = false;
                this.tsmiSysLog.Visible = false;
                this.tsmiMonLog.Visible = false;
                this.tsmiHelp.Visible = false;
                this.Width = this.Width - 120 - gbSingleRegister.Width;
                this.gbSingleRegister.Visible = false;
                this.dgvMonitor.Columns[3].Visible = false;
                this.dgvMonitor.Columns[4].Visible = false;
                this.dgvMonitor.Width = this.dgvMonitor.Width - 120;
                this.gbMonitor.Width = this.gbMonitor.Width - 120;
            }
        }

        /// <summary>
        /// Collects the eight bit buttons so later code can address them by index instead of by
        /// name.
        /// </summary>
        private void InitCbbBits()
        {
            this.m_lsBitVal.Add(this.ChkBox_Val0);
            this.m_lsBitVal.Add(this.ChkBox_Val1);
            this.m_lsBitVal.Add(this.ChkBox_Val2);
            this.m_lsBitVal.Add(this.ChkBox_Val3);
            this.m_lsBitVal.Add(this.ChkBox_Val4);
            this.m_lsBitVal.Add(this.ChkBox_Val5);
            this.m_lsBitVal.Add(this.ChkBox_Val6);
            this.m_lsBitVal.Add(this.ChkBox_Val7);
        }

        /// <summary>
        /// Turns the relays off and closes the port through the same path as Disconnect, then stops
        /// the receive thread and exits the application.
        /// </summary>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.FM_Disconnect_Click(sender, e);
            this.m_RecvDataThread.Abort();
            Application.Exit();
        }
        #endregion

        #region PORT

        /// <summary>
        /// Opens the port named in Define.ComPort after the port dialog returns OK. Open throws
        /// when the port cannot be opened, so failures normally reach the catch and show a message.
        /// On success it starts the one-second status poll and the packet timer, which together
        /// keep relay state and replies flowing.
        /// </summary>
        private void FM_Connect_Click(object sender, EventArgs e)
        {
            FormPort frmPort = new FormPort();
            frmPort.ShowDialog(this);
            if (frmPort.DialogResult == DialogResult.OK)
            {
                try
                {
                    // Empties both queues so text or packets left from an earlier session are not
                    // processed against the new connection.
                    Define.RecvDataQue.Clear();
                    Define.RpkQue.Clear();
                    this.serialPort.PortName = Define.ComPort;
                    this.serialPort.Open();
                    if (!this.serialPort.IsOpen)
                    {
                        MessageBox.Show("Can not open Com Port !!", "Connect", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        ADLib.SystemLog.ERROUT("Com Port Open Fail !!");
                    }
                    else
                    {
                        this.tmrHwStat.Enabled = true;
                        this.tmrPacketProc.Enabled = true;
                        SetStatusLabel_Port();
                        if (Type.GetType("Mono.Runtime") != null)
                        {
                            // Mono never raises DataReceived: poll the port while it stays open.
                            new Thread(() =>
                            {
                                try
                                {
                                    while (this.serialPort.IsOpen)
                                    {
                                        // The handler ignores its event arguments, so null is
                                        // passed. Any exception, such as the port closing
                                        // mid-read, ends the polling thread silently.
                                        this.serialPort_DataReceived(this.serialPort, null);
                                        Thread.Sleep(1);
                                    }
                                }
                                catch (System.Exception)
                                {
                                }
                            }) { IsBackground = true }.Start();
                        }
                    }
                    // Runs in both branches so the Connect/Disconnect items match whether the port
                    // is now open.
                    this.BtnDisplay();
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "Port open", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        private void FM_Disconnect_Click(object sender, EventArgs e)
        {
            this.DisconnectProc();
        }
        /// <summary>
        /// Sends an all-off relay state while the port is still open, because SendData refuses to
        /// send once it is closed. Only then does it close the port, stop both timers and clear the
        /// port name and label. Close errors are logged and the buttons are refreshed regardless.
        /// </summary>
        private void DisconnectProc()
        {
            Define.GV.Relay.HwVdd = false;
            Define.GV.Relay.HwI2c = false;
            Define.GV.Relay.HwI2cEn = false;
            // HwReset is cleared here as well, though the relay menu handlers never set it.
            Define.GV.Relay.HwReset = false;
            this.ProcRelay();
            try
            {
                if (this.serialPort.IsOpen)
                {
                    serialPort.Close();
                }
                this.tmrHwStat.Enabled = false;
                this.tmrPacketProc.Enabled = false;
                Define.ComPort = "";
                SetStatusLabel_Port();
            }
            catch (System.Exception ex)
            {
                SystemLog.ERROUT("[FormMainANSG08][FM_Disconnect_Click()]");
                SystemLog.ERROUT(ex.ToString());
            }
            this.BtnDisplay();
        }

        private void FM_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Menu and toolbar handlers for each relay copy the clicked item's Checked state into
        /// Define.GV.Relay and push the whole relay state through ProcRelay. The other control for
        /// the same relay is re-synced later by HWProc when the status reply arrives.
        /// </summary>
        private void RM_5V_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HwVdd = this.tsmiVdd.Checked;
            this.ProcRelay();
        }

        private void TBar_5V_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HwVdd = this.tsbtnVdd.Checked;
            this.ProcRelay();
        }

        private void RM_I2C_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HwI2c = this.tsmiI2c.Checked;
            this.ProcRelay();
        }

        private void RM_I2C_EN_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HwI2cEn = this.tsmiI2cEn.Checked;
            this.ProcRelay();
        }


        private void TBar_I2C_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HwI2c = this.tsbtnI2c.Checked;
            this.ProcRelay();
        }

        private void TBar_I2C_EN_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HwI2cEn = this.tsbtnI2cEn.Checked;
            this.ProcRelay();
        }

        /// <summary>
        /// Turns all three relays off, sends a touch-monitoring command with the current toolbar
        /// state, and discards pending replies. It then blanks every monitor cell except column 0,
        /// which keeps the channel labels. If touch monitoring was on, ProcRelay has already
        /// unchecked it, so the extra MonitorTouch sends a stop.
        /// </summary>
        private void RM_Clear_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HwVdd = false;
            Define.GV.Relay.HwI2c = false;
            Define.GV.Relay.HwI2cEn = false;
            this.ProcRelay();
            this.MonitorTouch();
            Define.RpkQue.Clear();
            for (int i = 0; i < dgvMonitor.Rows.Count; i++)
            {
                for (int j = 1; j < dgvMonitor.Columns.Count; j++)
                {
                    dgvMonitor[j, i].Value = "";
                }
            }
        }
        private void RM_FWInfo_Click(object sender, EventArgs e)
        {
            this.Send_FWInfo();
        }
        /// <summary>
        /// Applies the relay state in Define.GV.Relay. If any relay is off, it first stops touch
        /// and detail monitoring on the device, closes the graph and clears m_bRelayOnFlag, because
        /// monitoring needs all three relays. When all are on, the base-info request follows; its
        /// RegReadBaseInfo reply is what enables the register commands.
        /// </summary>
        private void ProcRelay()
        {
            if (Define.GV.Relay.HwVdd == false || Define.GV.Relay.HwI2c == false || Define.GV.Relay.HwI2cEn == false)
            {
                if (this.tsbtnTouch.Checked == true)
                {
                    this.tsmiTouch.Checked = false;
                    this.tsbtnTouch.Checked = false;
                    this.MonitorTouch();
                }

                if (this.tsbtnDetails.Checked == true)
                {
                    this.tsmiDetails.Checked = false;
                    this.tsbtnDetails.Checked = false;
                    this.MonitorDetails();
                }
                if (this.m_frmGraph != null)
                {
                    this.m_frmGraph.Close();
                }
                this.m_bRelayOnFlag = false;
            }
            // Send_HWWrite also refreshes the buttons and asks for the relay status right away, so
            // the checked states follow the jig's reply.
            this.Send_HWWrite();
            if (Define.GV.Relay.HwVdd == true && Define.GV.Relay.HwI2c == true &&
                Define.GV.Relay.HwI2cEn == true)
            {
                this.Send_BInfo();
            }
        }
        #endregion

        #region Register
        /// <summary>
        /// The dialogs do the work: their FileOk handlers, openFileDialog_FileOk and
        /// saveFileDialog_FileOk, load or save the register map.
        /// </summary>
        private void GM_FileOpen_Click(object sender, EventArgs e)
        {
            this.ofdRegister.ShowDialog();
        }
        private void GM_FileSave_Click(object sender, EventArgs e)
        {
            this.sfdRegister.ShowDialog();
        }
        /// <summary>
        /// StartProgress runs before the send so a write exception inside SendData can end the
        /// progress as failed. If the port is closed, SendData returns false without ending it, and
        /// the progress window stays until the tick timeout. The RegRead reply finishes the
        /// operation in PacketProcess.
        /// </summary>
        private void GM_RegRead_Click(object sender, EventArgs e)
        {

            this.StartProgress(ProgressModes.I2CRead);
            string PKStr = Packet.GetSendPacketString(Packet.Kinds.RegRead, Define.RegControl.GetReadStr());
            if (this.SendData(PKStr) == false)
            {
                ADLib.SystemLog.ERROUT("[RegControl Read Send Fail !!][" + PKStr + "]");
            }
        }
        /// <summary>
        /// Same pattern as the read, with the write string taken from Define.RegControl. A RegWrite
        /// reply ends it, and on a verify failure it points to the failing address.
        /// </summary>
        private void GM_RegWrite_Click(object sender, EventArgs e)
        {
            this.StartProgress(ProgressModes.I2CWrite);
            string PKStr = Packet.GetSendPacketString(Packet.Kinds.RegWrite, Define.RegControl.GetWriteStr(false));
            if (this.SendData(PKStr) == false)
            {
                ADLib.SystemLog.ERROUT("[RegControl Write Send Fail !!][" + PKStr + "]");
            }
        }
        #endregion
        #region Monitoring
        /// <summary>
        /// Each handler copies its own Checked state to the twin control on the menu or toolbar
        /// before sending, because MonitorTouch and MonitorDetails read the toolbar button.
        /// </summary>
        private void MM_Touch_Click(object sender, EventArgs e)
        {
            this.tsbtnTouch.Checked = this.tsmiTouch.Checked;
            MonitorTouch();
        }

        private void TBar_Touch_Click(object sender, EventArgs e)
        {
            this.tsmiTouch.Checked = this.tsbtnTouch.Checked;
            MonitorTouch();
        }

        private void MM_Details_Click(object sender, EventArgs e)
        {
            this.tsbtnDetails.Checked = this.tsmiDetails.Checked;
            this.MonitorDetails();
        }

        /// <summary>
        /// The details toolbar button also drives touch monitoring: it mirrors its state onto both
        /// touch controls and sends the touch command before the details command. The menu Details
        /// item changes only details.
        /// </summary>
        private void TBar_Details_Click(object sender, EventArgs e)
        {
            this.tsmiTouch.Checked = this.tsbtnDetails.Checked;
            this.tsbtnTouch.Checked = this.tsbtnDetails.Checked;
            this.MonitorTouch();
            this.tsmiDetails.Checked = this.tsbtnDetails.Checked;
            this.MonitorDetails();
        }

        /// <summary>
        /// Sends a start or stop request, chosen by the toolbar button's Checked state. Replies of
        /// kind RegMonTouch then arrive repeatedly and are drawn by DisplayTouchStatus.
        /// </summary>
        private void MonitorTouch()
        {
            string PKStr = Packet.GetSendPacketString(Packet.Kinds.RegMonTouch, this.tsbtnTouch.Checked);
            if (this.SendData(PKStr) == false)
            {
                ADLib.SystemLog.ERROUT("[Packet Send Fail] [Monitoring Touch" + (this.tsbtnTouch.Checked == true ? "START" : "END") + "]");
            }
        }

        private void MonitorDetails()
        {
            string PKStr = Packet.GetSendPacketString(Packet.Kinds.RegMonDetails, this.tsbtnDetails.Checked);
            if (this.SendData(PKStr) == false)
            {
                ADLib.SystemLog.ERROUT("[Packet Send Fail] [Monitoring Details" + (this.tsbtnDetails.Checked == true ? "START" : "END") + "]");
            }
        }
        private void MM_SWReset_Click(object sender, EventArgs e)
        {
            string PKStr = Packet.GetSendPacketString(Packet.Kinds.RegSwReset);

            if (this.SendData(PKStr) == false)
            {
                ADLib.SystemLog.ERROUT("[Packet Send Fail] [SWReset");
            }
        }
        #endregion

        #region Monitoring
        /// <summary>
        /// Recomputes every control's Enabled state from port state, m_bRelayOnFlag and the
        /// monitoring buttons. It is called after any change to those.
        /// </summary>
        private void BtnDisplay()
        {
            this.BtnDisplay_File();
            this.BtnDisplay_Relay();
            this.BtnDisplay_Register();
            this.BtnDisplay_Monitoring();
        }
        private void BtnDisplay_File()
        {
            if (this.serialPort.IsOpen == true)
            {
                this.tsmiConnect.Enabled = false;
                this.tsmiDisconnect.Enabled = true;
                this.tsmiExit.Enabled = true;

                this.tsbtnConnect.Enabled = false;
                this.tsbtnDisconnect.Enabled = true;
            }
            else
            {
                this.tsmiConnect.Enabled = true;
                this.tsmiDisconnect.Enabled = false;
                this.tsmiExit.Enabled = true;

                this.tsbtnDisconnect.Enabled = false;
                this.tsbtnConnect.Enabled = true;
            }
        }
        /// <summary>
        /// Relay and jig items are usable whenever the port is open, even before the relays are
        /// switched on.
        /// </summary>
        private void BtnDisplay_Relay()
        {
            this.tsmiVdd.Enabled = this.serialPort.IsOpen;
            this.tsmiI2c.Enabled = this.serialPort.IsOpen;
            this.tsmiI2cEn.Enabled = this.serialPort.IsOpen;
            this.tsmiClear.Enabled = this.serialPort.IsOpen;
            this.tsmiJigFwVer.Enabled = this.serialPort.IsOpen;

            this.tsbtnVdd.Enabled = this.serialPort.IsOpen;
            this.tsbtnI2c.Enabled = this.serialPort.IsOpen;
            this.tsbtnI2cEn.Enabled = this.serialPort.IsOpen;
            this.tsbtnClear.Enabled = this.serialPort.IsOpen;
            this.tsmiChangeI2CAddr.Enabled = this.serialPort.IsOpen;
            this.tsmiJigFwVer.Enabled = this.serialPort.IsOpen;
            this.tsmiJigLibVer.Enabled = this.serialPort.IsOpen;
            this.tsmiChangeI2cSpeed.Enabled = this.serialPort.IsOpen;
        }
        /// <summary>
        /// Opening and saving files only touch the in-memory register map, so these stay enabled
        /// even without a connection.
        /// </summary>
        private void BtnDisplay_Register()
        {
            this.tsmiOpenFile.Enabled = true;
            this.tsmiSaveFile.Enabled = true;

            this.tsbtnOpenFile.Enabled = true;
            this.tsbtnSaveFile.Enabled = true;
            this.BtnDisplay_Register_Engineer();
        }
        private void BtnDisplay_Register_Engineer()
        {
            if (this.m_bRelayOnFlag == true)
            {
                this.tsmiReadReg.Enabled = true;
                this.tsmiWriteReg.Enabled = true;
                this.tsmiSwReset.Enabled = true;
                this.tsmiHwReset.Enabled = true;

                this.tsbtnReadReg.Enabled = true;
                this.tsbtnWriteReg.Enabled = true;
            }
            else
            {
                this.tsmiReadReg.Enabled = false;
                this.tsmiWriteReg.Enabled = false;
                this.tsmiSwReset.Enabled = false;
                this.tsmiHwReset.Enabled = false;

                this.tsbtnReadReg.Enabled = false;
                this.tsbtnWriteReg.Enabled = false;
            }
        }
        /// <summary>
        /// The graph needs both touch and detail monitoring running. When the relays are not all
        /// on, this also unchecks the monitoring buttons, but it sends no stop command; ProcRelay
        /// does that.
        /// </summary>
        private void BtnDisplay_Monitoring()
        {
            if (this.m_bRelayOnFlag == true)
            {
                this.tsmiTouch.Enabled = true;
                this.tsbtnTouch.Enabled = true;

                this.tsmiDetails.Enabled = true;
                this.tsbtnDetails.Enabled = true;

                this.gbSingleRegister.Enabled = true;

                if((tsbtnTouch.Checked == true) && (tsbtnDetails.Checked == true))
                {
                    this.tsmiGraph.Enabled = true;
                    this.tsbtnGraph.Enabled = true;
                }
                else
                {
                    this.tsmiGraph.Enabled = false;
                    this.tsbtnGraph.Enabled = false;
                }
            }
            else
            {
                this.tsmiTouch.Checked = false;
                this.tsbtnTouch.Checked = false;
                this.tsmiTouch.Enabled = false;
                this.tsbtnTouch.Enabled = false;

                this.gbSingleRegister.Enabled = false;

                this.tsmiDetails.Checked = false;
                this.tsbtnDetails.Checked = false;
                this.tsmiDetails.Enabled = false;
                this.tsbtnDetails.Enabled = false;

                this.tsmiGraph.Enabled = false;
                this.tsbtnGraph.Enabled = false;
            }
        }
        /// <summary>
        /// Used by StartProgress so no second command can start while one waits for its reply.
        /// EndProgress restores the states through BtnDisplay.
        /// </summary>
        private void BtnDisplay_AllDisable()
        {
            this.tsmiConnect.Enabled = false;
            this.tsmiDisconnect.Enabled = false;
            this.tsmiExit.Enabled = false;

            this.tsbtnConnect.Enabled = false;
            this.tsbtnDisconnect.Enabled = false;

            this.tsmiVdd.Enabled = false;
            this.tsmiI2c.Enabled = false;
            this.tsmiI2cEn.Enabled = false;
            this.tsmiClear.Enabled = false;

            this.tsbtnVdd.Enabled = false;
            this.tsbtnI2c.Enabled = false;
            this.tsbtnI2cEn.Enabled = false;
            this.tsbtnClear.Enabled = false;
            this.tsmiChangeI2CAddr.Enabled = false;

            this.tsmiOpenFile.Enabled = false;
            this.tsmiSaveFile.Enabled = false;

            this.tsbtnOpenFile.Enabled = false;
            this.tsbtnSaveFile.Enabled = false;

            this.tsmiReadReg.Enabled = false;
            this.tsmiWriteReg.Enabled = false;
            this.tsmiSwReset.Enabled = false;
            this.tsmiHwReset.Enabled = false;

            this.tsbtnReadReg.Enabled = false;
            this.tsbtnWriteReg.Enabled = false;

            this.tsmiTouch.Enabled = false;
            this.tsbtnTouch.Enabled = false;

            this.gbSingleRegister.Enabled = false;

            this.tsmiDetails.Enabled = false;
            this.tsbtnDetails.Enabled = false;
        }
        #endregion

        #region Data Receive Process
        /// <summary>
        /// Runs on the serial port's event thread, so it only reads whatever bytes are waiting and
        /// queues them as text. It never touches controls. A chunk may hold part of a packet or
        /// several packets. Bytes are decoded with Encoding.Default, the system code page.
        /// </summary>
        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (this.serialPort.BytesToRead > 0)
            {
                int byteSize = this.serialPort.BytesToRead;
                Byte[] recvByte = new byte[byteSize];
                this.serialPort.Read(recvByte, 0, byteSize);
                string recvBuf = Encoding.Default.GetString(recvByte);
                Define.RecvDataQue.Enqueue(recvBuf);
            }
        }

        /// <summary>
        /// Writes a packet string to the port. It returns false when the port is closed or the
        /// write throws. On a throw it also ends any running progress operation as failed, which
        /// opens the modal fail dialog. Strings containing "HR" anywhere are sent but not logged.
        /// </summary>
        public bool SendData(string PKStr)
        {
            if (this.serialPort.IsOpen == false)
            {
                return false;
            }
            try
            {
                this.serialPort.Write(PKStr);
                if (!PKStr.Contains("HR"))
                    ADLib.SystemLog.LOGOUT("[SEND][" + PKStr + "]");
            }
            catch (System.Exception ex)
            {
                ADLib.SystemLog.ERROUT("[FormMainANSG08][SendData()][Write Data:" + PKStr + "]");
                ADLib.SystemLog.ERROUT(ex.ToString());
                if (this.m_progressMode != ProgressModes.None)
                {
                    this.EndProgress(Result.FAIL);
                }
                return false;
            }
            return true;
        }

        private void Send_HWRead()
        {
            string PKStr = Packet.GetSendPacketString(Packet.Kinds.HwReadRelayStatus);
            if (this.SendData(PKStr) == false)
            {
                ADLib.SystemLog.ERROUT("[Packet Send Fail] [Hardware status read packet]");
            }
        }

        private void Send_BInfo()
        {
            string PKStr = Packet.GetSendPacketString(Packet.Kinds.RegReadBaseInfo);
            if (this.SendData(PKStr) == false)
            {
                ADLib.SystemLog.ERROUT("[Packet Send Fail] [Chip ID Read packet]");
            }
        }

        /// <summary>
        /// The button refresh runs even if the send failed, and a status read is always requested
        /// so the UI follows the jig's reported relay state.
        /// </summary>
        private void Send_HWWrite()
        {
            string PKStr = Packet.GetSendPacketString(Packet.Kinds.HwSetRelay, Define.GV.Relay.GetHWStr());
            if (this.SendData(PKStr) == false)
            {
                ADLib.SystemLog.ERROUT("[Packet Send Fail] [Hardware Status packet]");
            }
            this.BtnDisplay();
            Send_HWRead();
        }

        private void Send_FWInfo()
        {
            string PKStr = Packet.GetSendPacketString(Packet.Kinds.HwReadJigFwVer);

            if (this.SendData(PKStr) == false)
            {
                ADLib.SystemLog.ERROUT("[Packet Send Fail] [Firmware Infomation]");
            }


        }


        /// <summary>
        /// Runs once a second while connected. It requests the relay status and counts down the
        /// status label, so a message set by SetStatusLabel is blanked on the tenth tick. The timer
        /// is off while Send_HWRead runs and is restarted afterwards.
        /// </summary>
        private void tmrHwStat_Tick(object sender, EventArgs e)
        {
            this.tmrHwStat.Enabled = false;
            this.Send_HWRead();
            if (this.m_iStatusLabelDisTime > 0)
            {
                if (--this.m_iStatusLabelDisTime == 0)
                {
                    this.lblStatus.Text = "";
                }
            }
            this.tmrHwStat.Enabled = true;
        }

        /// <summary>
        /// Drains replies and advances the progress timeout. The timer stays disabled during the
        /// handler, because EndProgress may show a modal dialog whose message loop would otherwise
        /// deliver nested ticks. The counter rises once per tick with an operation pending, and on
        /// the 301st tick without a reply the operation fails.
        /// </summary>
        private void tmrPacketProc_Tick(object sender, EventArgs e)
        {
            this.tmrPacketProc.Enabled = false;
            this.PacketProcess();
            if (this.m_progressMode != ProgressModes.None)
            {
                if (++this.m_iProgressCnt > PROGRESS_DELAY_CNT)
                {
                    this.EndProgress(Result.FAIL);
                }
            }
            this.tmrPacketProc.Enabled = true;
        }

        /// <summary>
        /// Handles every queued reply in one pass, dispatching on Packet.Kind. An exception from
        /// one packet is logged and the loop continues with the next, so a bad packet cannot stall
        /// the queue.
        /// </summary>
        private void PacketProcess()
        {
            Packet pk;
            string warnMessage;

            while (Define.RpkQue.Count > 0)
            {
                pk = Define.RpkQue.Dequeue();
                try
                {
                    switch (pk.Kind)
                    {
                        case Packet.Kinds.RegRead:
                            this.DisplayRegister();
                            EndProgress(Result.SUCC);
                            SetBitsChecked();
                            m_autoSelectEn = true;
                            break;
                        // Refreshes the whole grid, then puts the read value into the
                        // single-register Value cell.
                        case Packet.Kinds.RegSingleRead:
                            DisplayRegister();
                            this.dgvSingleRegister[1, 0].Value = Define.RegControl.OneByteVal;
                            EndProgress(Result.SUCC);
                            SetStatusLabel("Reading single register done.", false);
                            SetBitsChecked();
                            break;
                        case Packet.Kinds.RegSingleWrite:
                            EndProgress(Result.SUCC);
                            SetStatusLabel("Writing single register done.", false);
                            m_autoSelectEn = true;
                            break;
                        // pk.Succ is "S" on success. Otherwise VerifyResult holds the failing
                        // address, the written value and the read-back value. The quiet
                        // EndProgress overload avoids a second dialog, and the grid selection
                        // moves to the failing address before the detailed message box.
                        case Packet.Kinds.RegWrite:
                            if (pk.Succ == "S")
                            {
                                EndProgress(Result.SUCC);
                            }
                            else
                            {
                                EndProgress(Result.FAIL, true);
                                SelectRegister(pk.VerifyResult[0]);
                                warnMessage = string.Format("Verify failed at address 0x{0}\n\nWrite Value : 0x{1}\nRead Value : 0x{2} ", pk.VerifyResult[0], pk.VerifyResult[1], pk.VerifyResult[2]);
                                MessageBox.Show(warnMessage, "Write Failed", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            break;
                        case Packet.Kinds.RegReadBaseInfo:
                            // Only sets the flag. The menus change at the next BtnDisplay, for
                            // example when HWProc handles the next relay-status reply.
                            m_bRelayOnFlag = true;
                            break;
                        case Packet.Kinds.HwReadRelayStatus:
                            // Ignored during an operation, because HWProc calls BtnDisplay and
                            // would re-enable the controls that StartProgress locked.
                            if (this.m_progressMode == ProgressModes.None)
                            {
                                HWProc();
                            }
                            break;
                        case Packet.Kinds.HwReadJigFwVer:
                            string FWInfoMessage = string.Format("[{0} : {1} : {2}]", pk.FWTargetIC, pk.FWVersion, pk.FWMakeDate);
                            SetStatusLabel(FWInfoMessage, false);
                            break;
                        case Packet.Kinds.RegMonTouch:
                            DisplayTouchStatus();
                            break;
                        case Packet.Kinds.RegMonDetails:
                            DisplayDetails();
                            break;
                        case Packet.Kinds.RegReadI2cAddr:
                            chipID = pk.I2cAddr;
                            break;
                        // The dialog is modal, but timers keep ticking in its message loop, so
                        // this reply can land while it is open. Success means the address the jig
                        // echoes back equals the new value entered in the dialog's second cell; it
                        // is then copied into the current-address cell.
                        case Packet.Kinds.RegWriteI2cAddr:
                            if (frmChangeI2cAddr != null)
                            {
                                if (frmChangeI2cAddr.DgvChipID[1, 0].Value.ToString() == pk.I2cAddr)
                                {
                                    frmChangeI2cAddr.DgvChipID[0, 0].Value = pk.I2cAddr;
                                    frmChangeI2cAddr.LblStatus.Text = "Changing Chip ID Success.";
                                }
                                else
                                {
                                    frmChangeI2cAddr.LblStatus.Text = "Changing Chip ID failed.";
                                }
                            }
                            break;
                        case Packet.Kinds.HwReadJigLibVer:
                            string LibInfoMessage = string.Format("JIG Library Version : {0}", pk.JigLibVer);
                            SetStatusLabel(LibInfoMessage, false);
                            break;
                    }
                }
                catch(System.Exception ex)
                {
                    ADLib.SystemLog.ExceptionLog(ex);
                }
            }
        }
        #endregion
        #region Progress
        /// <summary>
        /// Same as EndProgress(Result) except that skipWarning suppresses the modal fail dialog,
        /// for callers that show their own message.
        /// </summary>
        private void EndProgress(Result rs, bool skipWarning)
        {
            if (m_progressMode == ProgressModes.None)
                return;

            if (rs == Result.SUCC)
            {
                this.SetStatusLabel(C_PM_NAME[(int)this.m_progressMode] + " Success.", false);
                this.m_frmProgress.Close();
            }
            else if (rs == Result.FAIL)
            {
                this.SetStatusLabel(C_PM_NAME[(int)this.m_progressMode] + " Fail !!", true);
                this.m_frmProgress.Close();
                if (!skipWarning)
                {
                    m_frmProgress = new FormProgress(this.Location.X + this.Width / 2, Location.Y + Height / 2, C_PM_NAME[(int)this.m_progressMode]);
                    m_frmProgress.SetFail();
                    this.m_frmProgress.ShowDialog(this);
                }
            }
            this.m_progressMode = ProgressModes.None;
            this.m_iProgressCnt = 0;
            this.tmrHwStat.Enabled = true;
            this.BtnDisplay();
        }
        #endregion
        #region Dispaly functions

        /// <summary>
        /// Fills the Level column and colours each of the first TOUCH_CH_CNT rows by touch level 0
        /// to 3. A Touch value above 3 throws at the OUT_LEVEL_STR lookup, and PacketProcess logs
        /// it.
        /// </summary>
        private void DisplayTouchStatus()
        {
            lock (this)
            {
                for (int i = 0; i < Define.TOUCH_CH_CNT; i++)
                {
                    dgvMonitor[1, i].Value = OUT_LEVEL_STR[Define.MonData.Channel[i].Touch];

                    switch (Define.MonData.Channel[i].Touch)
                    {
                        case 0: dgvMonitor.Rows[i].DefaultCellStyle.BackColor = Color.White; break;
                        case 1: dgvMonitor.Rows[i].DefaultCellStyle.BackColor = Color.PaleTurquoise; break;
                        case 2: dgvMonitor.Rows[i].DefaultCellStyle.BackColor = Color.DeepSkyBlue; break;
                        case 3: dgvMonitor.Rows[i].DefaultCellStyle.BackColor = Color.DodgerBlue; break;
                    }

                }
            }
        }
        /// <summary>
        /// Writes Percent, Sen and Ref for every monitor row and forwards each channel to the
        /// graph. "F2" gives 7.5 as "7.50 %", and "{0:#,###}" shows 3456 as "3,456" but 0 as an
        /// empty cell.
        /// </summary>
        private void DisplayDetails()
        {
            lock (this)
            {
                for (int i = 0; i < Define.MAX_CH_CNT; i++)
                {
                    double per = Define.MonData.Channel[i].Percent;
                    ushort sen = Define.MonData.Channel[i].SenCount;
                    ushort refer = Define.MonData.Channel[i].RefCount;
                    dgvMonitor[2, i].Value = per.ToString("F2") + " %";
                    dgvMonitor[3, i].Value = String.Format("{0:#,###}", sen);
                    dgvMonitor[4, i].Value = String.Format("{0:#,###}", refer);

                    this.UpdateGraph(i);
                }
            }
        }
        /// <summary>
        /// Sends one channel's latest values to the open graph window. Once the window reports
        /// DisplayOn false, the reference is dropped so ViewGraph will build a new window next
        /// time.
        /// </summary>
        private void UpdateGraph(int ch)
        {
            if (this.m_frmGraph != null)
            {
                if (this.m_frmGraph.DisplayOn)
                {
                    m_TDMutex.WaitOne();
                    byte touch = Define.MonData.Channel[ch].Touch;
                    double per = Define.MonData.Channel[ch].Percent;
                    ushort sen = Define.MonData.Channel[ch].SenCount;
                    ushort refer = Define.MonData.Channel[ch].RefCount;
                    this.m_frmGraph.UpdateGraph(ch, touch, sen, refer, per);
                    m_TDMutex.ReleaseMutex();
                }
                else
                {
                    this.m_frmGraph = null;
                }
            }
        }
        #endregion
        #region Set Status labels
        /// <summary>
        /// Applies the relay status reply: shows the I2C-speed and library-version items only for
        /// the newer jig, and mirrors each relay into both its menu and toolbar check. It can clear
        /// m_bRelayOnFlag but never sets it; only a base-info reply does.
        /// </summary>
        private void HWProc()
        {
            Define.GV.JI.IsNewJig = Define.GV.Relay.HwIsNewJig;
            tsmiChangeI2cSpeed.Visible = Define.GV.Relay.HwIsNewJig;
            tsmiJigLibVer.Visible = Define.GV.Relay.HwIsNewJig;
            this.tsmiVdd.Checked = Define.GV.Relay.HwVdd;
            this.tsmiI2c.Checked = Define.GV.Relay.HwI2c;
            this.tsmiI2cEn.Checked = Define.GV.Relay.HwI2cEn;

            this.tsbtnVdd.Checked = Define.GV.Relay.HwVdd;
            this.tsbtnI2c.Checked = Define.GV.Relay.HwI2c;
            this.tsbtnI2cEn.Checked = Define.GV.Relay.HwI2cEn;
            if (Define.GV.Relay.HwVdd == false || Define.GV.Relay.HwI2c == false || Define.GV.Relay.HwI2cEn == false)
            {

                this.m_bRelayOnFlag = false;
            }
            this.BtnDisplay();
        }

        /// <summary>
        /// Shows a message and restarts the ten-tick countdown; errors are drawn in dark red.
        /// Without a connection tmrHwStat is off, so the message stays until replaced.
        /// </summary>
        public void SetStatusLabel(string statStr, bool errFlag)
        {
            this.m_iStatusLabelDisTime = STATUS_LABEL_DISPLAY_TIME;
            if (errFlag == true)
            {
                this.lblStatus.ForeColor = Color.DarkRed;
            }
            else
            {
                this.lblStatus.ForeColor = SystemColors.ControlText;
            }
            this.lblStatus.Text = statStr;
        }

        public void SetStatusLabel_ID()
        {
            this.lblAccount.Text = Define.LoginId.ToString();
        }
        private void SetStatusLabel_Port()
        {
            this.lblPort.Text = Define.ComPort;
        }

        #endregion

        #region Form initialize
        private void InitDGV()
        {
            this.InitDgvRegister();
            this.InitDgvMonitor();
            this.InitDgvOneReg();
        }
        /// <summary>
        /// One editable row holding an address and a value, both starting at "00".
        /// </summary>
        private void InitDgvOneReg()
        {
            this.dgvSingleRegister.RowCount = 1;
            this.dgvSingleRegister[0, 0].Selected = false;
            this.dgvSingleRegister[0, 0].Value = "00";
            this.dgvSingleRegister[1, 0].Value = "00";
        }
        /// <summary>
        /// Makes one row per channel. The row at Define.DM_CH_IDX is labelled "D M", and other rows
        /// show their 1-based number, so row 0 reads "1".
        /// </summary>
        private void InitDgvMonitor()
        {
            this.dgvMonitor.RowCount = Define.MAX_CH_CNT;
            this.dgvMonitor[0, 0].Selected = false;

            int rc = dgvMonitor.Rows.Count;

            for (int i = 0; i < rc; i++)
            {
                if (i == Define.DM_CH_IDX)
                {
                    dgvMonitor[0, i].Value = "D M";
                }
                else
                {
                    dgvMonitor[0, i].Value = (i + 1).ToString();
                }
                dgvMonitor.Rows[i].Height = 31;
            }
        }
        /// <summary>
        /// Blanks the grid, then lays out the addresses the current login may see, column-major
        /// with 10 per column pair. Visible register k goes to row k % 10, column 2 × (k / 10), so
        /// k = 12 lands at row 2, column 2. The grid has six columns, so this layout holds 30
        /// registers. Value cells start empty until a read or file load fills them.
        /// </summary>
        private void InitDgvRegister()
        {
            this.dgvRegister.RowCount = REG_DGV_ROW_CNT;
            int cols = 0;
            int rows = 0;

            for (int i = 0; i < REG_DGV_ROW_CNT; i++)
            {
                this.dgvRegister.Rows[i].Height = 22;
                for (int j = 0; j < REG_DGV_COL_CNT; j++)
                {
                    this.dgvRegister.Rows[i].Cells[j].Value = "";
                }
            }

            foreach (KeyValuePair<string, PelneMex.SingleRegister> ksr in Define.RegControl.Registers)
            {

                if (Define.LoginId == Define.LoginIds.Admin || (ksr.Value.AdminOnly == false))
                {
                    this.dgvRegister.Rows[rows].Cells[cols].Value = ksr.Value.Addr;
                    this.dgvRegister.Rows[rows].Cells[cols + 1].Value = "";
                    if (++rows == REG_DGV_ROW_CNT)
                    {
                        cols += 2;
                        rows = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Copies stored values into the grid by walking addresses in the same column-major order
        /// as InitDgvRegister. It stops at the first empty address cell or after GetRegCnt entries.
        /// Lookups key Registers by the cell text, which InitDgvRegister filled from each
        /// register's Addr. It then refreshes the single-register value and the bit buttons for the
        /// selected cell.
        /// </summary>
        private void DisplayRegister()
        {
            int cols = 0;
            int rows = 0;
            DataGridView dgv = dgvRegister;
            int regCnt = Define.RegControl.GetRegCnt(Define.LoginId == Define.LoginIds.Admin);

            for (int i = 0; i < regCnt; i++)
            {
                if (dgv.Rows[rows].Cells[cols].Value == null)
                {
                    break;
                }
                if (dgv.Rows[rows].Cells[cols].Value.ToString() == "")
                {
                    break;
                }
                dgv.Rows[rows].Cells[cols + 1].Value = Define.RegControl.Registers[(string)dgv.Rows[rows].Cells[cols].Value].Value;
                if (++rows == dgv.Rows.Count)
                {
                    cols += 2;
                    rows = 0;
                }
            }

            if (dgvSingleRegister[0, 0].Value.ToString() != null && dgvSingleRegister[0, 0].Value.ToString() != "" && Define.RegControl.HasRegister(dgvSingleRegister[0, 0].Value.ToString()))
            {
                dgvSingleRegister[1, 0].Value = Define.RegControl.Registers[dgvSingleRegister[0, 0].Value.ToString()].Value;
            }
            SetBitsChecked(dgv, dgv.SelectedCells[0].RowIndex, dgv.SelectedCells[0].ColumnIndex);
        }
        private void dgvRegister_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            RegisterCellEndEdit(dgvRegister);
        }
        /// <summary>
        /// Normalizes an edited value cell and stores it. Even columns hold addresses, so edits
        /// there are ignored. A value beside an empty address is wiped. Input is parsed as hex and
        /// reformatted to two upper-case digits: "a" becomes "0A", while "" or "zz" become "00".
        /// The cell is then rewritten from RegControl, so it shows what was actually stored.
        /// </summary>
        private void RegisterCellEndEdit(DataGridView dgv)
        {
            try
            {
                // Turned off so the cell writes below do not trigger DisplayBits through
                // CellValueChanged. It stays off until a later read, single write or file load
                // sets it again.
                this.m_autoSelectEn = false;
                int row = dgv.CurrentCell.RowIndex;
                int col = dgv.CurrentCell.ColumnIndex;

                if ((col % 2) == 0)
                {
                    return;
                }

                if (dgv[col - 1, row].Value == null || dgv[col - 1, row].Value.ToString() == "")
                {
                    dgv[col, row].Value = "";
                    return;
                }

                string addr = dgv[col - 1, row].Value.ToString();
                string val = dgv[col, row].Value.ToString();
                if (val == "")
                {
                    val = "00";
                }
                try
                {
                    int iData = Convert.ToInt16(val, 16);
                    val = string.Format("{0:X2}", iData);
                }
                catch (System.FormatException)
                {
                    val = "00";
                }

                // Admin uses ForceSetVal while other logins go through SetVal.
                if (Define.LoginId == Define.LoginIds.Admin)
                {
                    Define.RegControl.ForceSetVal(addr, val);
                }

                else
                {
                    Define.RegControl.SetVal(addr, val);
                }
                dgv[col, row].Value = Define.RegControl.Registers[addr].Value;
                DisplayRegHexToSelection();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void DisplayRegHexToSelection()
        {

        }
        /// <summary>
        /// Given any cell of an Addr/Value pair, it shifts to the address column, copies that pair
        /// into the single-register grid, and shows the register name.
        /// </summary>
        private void DisplayRegInfo(DataGridView dgv, int row, int col)
        {
            if ((col % 2) == 1)
            {
                col--;
            }
            string addr = (string)dgv.Rows[row].Cells[col].Value;

            if (addr != null && addr != "")
            {
                dgvSingleRegister[0, 0].Value = addr;
                dgvSingleRegister[1, 0].Value = dgv[col + 1, row].Value;
            }
            lblRegName.Text = Define.RegControl.GetRegisterName(addr);
        }
        /// <summary>
        /// Labels and enables the eight bit buttons for the current cell's register. Admin and
        /// Engineer see bit names and Operator sees "Bit i" or a blank, while the enabled state
        /// always comes from GetRegisterBitEnabled. With no address, all buttons are blanked and
        /// disabled.
        /// </summary>
        private void ChkBox_BitName_Set(DataGridView dgv)
        {
            int row = dgv.CurrentCell.RowIndex;
            int col = dgv.CurrentCell.ColumnIndex;

            if ((col % 2) == 1)
            {
                col--;
            }


            if (dgv.Rows[row].Cells[col].Value != null && dgv.Rows[row].Cells[col].Value.ToString() != "")
            {
                string addr = dgv.Rows[row].Cells[col].Value.ToString();

                for (int i = 0; i < 8; i++)
                {
                    this.m_lsBitVal[i].Enabled = Define.RegControl.GetRegisterBitEnabled(addr, 7 - i);
                    if ((Define.LoginId == Define.LoginIds.Admin) || (Define.LoginId == Define.LoginIds.Engineer))
                    {
                        this.toolTip.SetToolTip(this.m_lsBitVal[i], Define.RegControl.GetBitName(addr, 7 - i));

                        this.m_lsBitVal[i].Text = Define.RegControl.GetBitName(addr, 7 - i);
                    }
                    else
                    {
                        if (this.m_lsBitVal[i].Enabled == true)
                        {
                            this.toolTip.SetToolTip(this.m_lsBitVal[i], "Bit " + i);
                            this.m_lsBitVal[i].Text = "Bit " + i;
                        }
                        else
                        {
                            this.toolTip.SetToolTip(this.m_lsBitVal[i], "");
                            this.m_lsBitVal[i].Text = "";
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < 8; i++)
                {
                    this.toolTip.SetToolTip(this.m_lsBitVal[i], "");
                    this.m_lsBitVal[i].Text = "";
                    this.m_lsBitVal[i].Enabled = false;
                }
            }
        }

        /// <summary>
        /// Packs the eight button states into a byte and writes it, as two hex digits, to the
        /// current row's value cell and to RegControl. For example, 165 becomes "A5". Nothing
        /// happens beside an empty address. The write raises CellValueChanged, but re-checking the
        /// buttons to the same state raises no new CheckedChanged, so the two handlers do not loop.
        /// </summary>
        private void ChkBoxToRegister(DataGridView dgv)
        {
            int row = dgv.CurrentCell.RowIndex;
            int col = dgv.CurrentCell.ColumnIndex;

            if ((col % 2) == 0)
            {
                col++;
            }

            if (dgv[col - 1, row].Value == null || dgv[col - 1, row].Value.ToString() == "")
            {
                return;
            }
            bool[] bit = new bool[8];

                for (int i = 0; i < 8; i++)
                {
                    bit[i] = this.m_lsBitVal[i].Checked;
                }

            int iConv = Function.BinArrToInt(bit);
            string strConv = string.Format("{0:X2}", iConv);

            dgv[col, row].Value = strConv;

            string strAddr = dgv[col - 1, row].Value.ToString();
            if (Define.LoginId == Define.LoginIds.Admin)
            {
                Define.RegControl.ForceSetVal(strAddr, strConv);
            }
            else
            {
                Define.RegControl.SetVal(strAddr, strConv);
            }
        }
        /// <summary>
        /// Shared by all eight CheckedChanged handlers. It runs for programmatic changes from
        /// SetBitsChecked as well as clicks, so every such change also writes the rebuilt byte back
        /// to the grid.
        /// </summary>
        private void SetBitProcess(int idx)
        {
            if (m_lsBitVal[idx].Checked)
            {
                m_lsBitVal[idx].BackColor = SystemColors.Highlight;
            }
            else
            {
                m_lsBitVal[idx].BackColor = System.Drawing.Color.Transparent;
            }
            ChkBoxToRegister(dgvRegister);
        }
        private void ChkBox_Val7_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(7);
        }

        private void ChkBox_Val6_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(6);
        }

        private void ChkBox_Val5_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(5);
        }

        private void ChkBox_Val4_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(4);
        }

        private void ChkBox_Val3_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(3);
        }

        private void ChkBox_Val2_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(2);
        }

        private void ChkBox_Val1_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(1);
        }

        private void ChkBox_Val0_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(0);
        }

        /// <summary>
        /// Loads register values from a text file. A file starting with "ADDR" has the "ADDR:VALUE"
        /// header, line breaks and colons removed, leaving 4-character address+value records.
        /// "ADDR:VALUE\r\n10:3F\r\n11:00" becomes "103F1100", and 8 / 4 = 2 records go to SetVals.
        /// Other files are passed through unchanged, and leftover characters beyond a multiple of
        /// four are not counted.
        /// </summary>
        private void openFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            string filedata = "";
            using (StreamReader sr = new StreamReader(this.ofdRegister.FileName))
            {
                filedata = sr.ReadToEnd();
            }
            if (filedata.StartsWith("ADDR"))
            {
                filedata = filedata.Replace("ADDR:VALUE", "");
                filedata = filedata.Replace("\n", "");
                filedata = filedata.Replace("\r", "");
                filedata = filedata.Replace(":", "");
            }
            Define.RegControl.SetVals(filedata.Length / 4, filedata);
            this.m_autoSelectEn = false;
            this.DisplayRegister();
            this.m_autoSelectEn = true;
        }

        /// <summary>
        /// Deleting first and then opening in append mode leaves the file holding only the newly
        /// written text.
        /// </summary>
        private void saveFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            string str = Define.RegControl.GetFileSaveStr();
            if (File.Exists(this.sfdRegister.FileName))
            {
                File.Delete(this.sfdRegister.FileName);
            }
            using (StreamWriter sw = new StreamWriter(this.sfdRegister.FileName, true))
            {
                sw.WriteLine(str);
            }
        }
        /// <summary>
        /// Closes any earlier progress window, stops status polling, locks all controls and shows a
        /// progress window placed from the form's position plus half its size. A form at (100, 100)
        /// that is 1004 wide puts the window's x at 602. The timeout counter restarts at zero.
        /// </summary>
        private void StartProgress(ProgressModes pm)
        {
            if (m_frmProgress != null)
            {
                m_frmProgress.Close();
            }
            this.tmrHwStat.Enabled = false;
            this.BtnDisplay_AllDisable();
            this.m_progressMode = pm;
            this.m_frmProgress = new FormProgress(this.Location.X + this.Width / 2, Location.Y + Height / 2, C_PM_NAME[(int)this.m_progressMode]);
            this.m_frmProgress.Show();
            this.m_iProgressCnt = 0;
        }
        /// <summary>
        /// Ends the pending operation. Success closes the window and reports in the status bar.
        /// Failure also shows a modal fail dialog, and the mode is cleared only after the user
        /// closes it. Polling and button states are restored either way. It returns at once when
        /// nothing is pending, so late or duplicate replies are harmless.
        /// </summary>
        private void EndProgress(Result rs)
        {
            if (m_progressMode == ProgressModes.None)
                return;

            if (rs == Result.SUCC)
            {
                this.SetStatusLabel(C_PM_NAME[(int)this.m_progressMode] + " Success.", false);
                this.m_frmProgress.Close();
            }
            else if (rs == Result.FAIL)
            {
                this.SetStatusLabel(C_PM_NAME[(int)this.m_progressMode] + " Fail !!", true);
                this.m_frmProgress.Close();
                this.m_frmProgress = new FormProgress(this.Location.X + this.Width / 2, this.Location.Y + this.Height / 2, C_PM_NAME[(int)this.m_progressMode]);
                this.m_frmProgress.SetFail();
                this.m_frmProgress.ShowDialog(this);
            }
            this.m_progressMode = ProgressModes.None;
            this.m_iProgressCnt = 0;
            this.tmrHwStat.Enabled = true;
            this.BtnDisplay();
        }
        #endregion
        #region HW Reset / Single Register
        /// <summary>
        /// Sends the reset packet directly, without a progress window or a reply to wait for.
        /// </summary>
        private void GM_HWReset_Click(object sender, EventArgs e)
        {
            string PKStr = Packet.GetSendPacketString(Packet.Kinds.RegHwReset);

            if (this.SendData(PKStr) == false)
            {
                ADLib.SystemLog.ERROUT("[Packet Send Fail] [SWReset");
            }
        }
        /// <summary>
        /// Reads the address in the single-register grid; the RegSingleRead reply fills in the
        /// value and ends the progress.
        /// </summary>
        private void btnReadOneReg_Click(object sender, EventArgs e)
        {
            if (dgvSingleRegister[0, 0].Value != null && (string)dgvSingleRegister[0, 0].Value != "")
            {
                this.StartProgress(ProgressModes.OneRegRead);
                string addr = dgvSingleRegister[0, 0].Value.ToString();
                string PKStr = Packet.GetSendPacketString(Packet.Kinds.RegSingleRead, addr);
                if (this.SendData(PKStr) == false)
                {
                    ADLib.SystemLog.ERROUT("[Register 1-byte Read Send Fail !!][" + PKStr + "]");
                    return;
                }
            }
            else
            {
                MessageBox.Show("Please enter REGISTER ADDRESS.", "Enter Address", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnWriteOneReg_Click(object sender, EventArgs e)
        {
            if ((dgvSingleRegister[0, 0].Value != null && dgvSingleRegister[0, 0].Value.ToString() != "") &&
               (dgvSingleRegister[1, 0].Value != null && dgvSingleRegister[1, 0].Value.ToString() != ""))
            {
                this.StartProgress(ProgressModes.OneRegWrite);
                // Address and value are sent back to back, so "1A" and "3F" become "1A3F".
                string cmd = string.Format("{0}{1}", dgvSingleRegister[0, 0].Value, dgvSingleRegister[1, 0].Value);
                string PKStr = Packet.GetSendPacketString(Packet.Kinds.RegSingleWrite, cmd);
                if (this.SendData(PKStr) == false)
                {
                    ADLib.SystemLog.ERROUT("[Sending packet failed][" + PKStr + "]");
                    return;
                }
            }
            else
            {
                MessageBox.Show("Please enter REGISTER ADDRESS and VALUE.", "Enter Address and Value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void dgvSingleReg_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DgvSingleRegisterCellEndEdit();
        }
        /// <summary>
        /// Normalizes an edited single-register cell to two hex digits, with null or invalid text
        /// becoming "00". A new value is forced into RegControl for every login and the main grid
        /// is redrawn; a new address instead moves the main grid selection to it. The finally block
        /// ensures the normalized text is written even when parsing fails.
        /// </summary>
        private void DgvSingleRegisterCellEndEdit()
        {
            int col = this.dgvSingleRegister.CurrentCellAddress.X;
            string strCell = (string)dgvSingleRegister[col, 0].Value;
            try
            {
                if (strCell == null) throw new Exception();

                int iData = Convert.ToInt16(strCell, 16);
                strCell = string.Format("{0:X2}", iData);
            }
            catch (System.Exception)
            {
                strCell = "00";
            }
            finally
            {
                dgvSingleRegister[col, 0].Value = strCell;
                if (col == 1)
                {
                    if (dgvSingleRegister[0, 0].Value != null && dgvSingleRegister[0, 0].Value.ToString() != ""
                        && dgvSingleRegister[1, 0].Value != null && dgvSingleRegister[1, 0].Value.ToString() != "")
                    {
                        string ADR = dgvSingleRegister[0, 0].Value.ToString();
                        strCell = strCell.ToUpper();
                        Define.RegControl.ForceSetVal(ADR, strCell);
                        DisplayRegister();
                    }
                }
                else
                {
                    SelectRegister(strCell);
                }
            }
        }
        #endregion

        /// <summary>
        /// The field stays set only while the modal dialog is open, so PacketProcess updates the
        /// dialog only during that time.
        /// </summary>
        private void RM_ChangeChipID_Click(object sender, EventArgs e)
        {

            this.frmChangeI2cAddr = new FormChangeI2cAddr();
            this.frmChangeI2cAddr.ShowDialog();
            this.frmChangeI2cAddr = null;
        }

        private void HM_About_Click(object sender, EventArgs e)
        {
            FormAbout frmAbout = new FormAbout();
            frmAbout.ShowDialog();
        }

        private void tsmiGraph_Click(object sender, EventArgs e)
        {
            ViewGraph();
        }

        private void tsbtnGraph_Click(object sender, EventArgs e)
        {
            ViewGraph();
        }

        /// <summary>
        /// Builds the graph window once, with SEN, REF and PER series and axis settings for each
        /// channel, then shows it. Further clicks do nothing while m_frmGraph is set.
        /// </summary>
        private void ViewGraph()
        {
            if (this.m_frmGraph == null)
            {
                this.m_frmGraph = new FormGraphEx(Define.MAX_CH_CNT, "DETAILS", Define.TOUCH_CH_CNT, true, true, 2, "details_graph.dat", true, 2);
                for (int i = 0; i < Define.MAX_CH_CNT; i++)
                {
                    this.m_frmGraph.SetSeriesNames(i, "SEN", "REF","PER");
                    this.m_frmGraph.SetViewOptionY1(i, 2000, 4000, 400);
                    this.m_frmGraph.SetViewOptionY2(i, 0, 15, 3);
                }

                this.m_frmGraph.Show();
            }
        }

        private void tsmiMonLog_Click(object sender, EventArgs e)
        {
            Define.GV.MonLogEnabled = this.tsmiMonLog.Checked;
        }

        private void tsmiSysLog_Click(object sender, EventArgs e)
        {
            SystemLog.SysLogEnabled = this.tsmiSysLog.Checked;
        }

        /// <summary>
        /// Turns the relays off, stops touch monitoring and discards pending replies before the
        /// speed dialog opens. The dialog is published through Define.FrmChangeI2cSpeed while it is
        /// open.
        /// </summary>
        private void tsmiChangeI2cSpeed_Click(object sender, EventArgs e)
        {
            RM_Clear_Click(sender, e);
            Define.FrmChangeI2cSpeed = new FormChangeI2cSpeed();
            Define.FrmChangeI2cSpeed.ShowDialog();
            Define.FrmChangeI2cSpeed = null;
        }

        private void tsmiJigLibVer_Click(object sender, EventArgs e)
        {
            string PKStr = Packet.GetSendPacketString(Packet.Kinds.HwReadJigLibVer);

            if (this.SendData(PKStr) == false)
            {
                ADLib.SystemLog.ERROUT("[Packet Send Fail] [Hardware status read packet]");
            }
        }

        /// <summary>
        /// Ignores events before the form is shown and while m_autoSelectEn is off. It also skips
        /// header rows and column 0, the first address column.
        /// </summary>
        private void dgvRegister_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!m_formShown)
                return;

            if (m_autoSelectEn && e.RowIndex > -1 && e.ColumnIndex > 0)
            {
                DisplayBits();
            }
        }
        /// <summary>
        /// Refreshes the register name, the bit states and the bit labels for the selected cell, in
        /// that order.
        /// </summary>
        private void DisplayBits()
        {
            DisplayRegName();
            SetBitsChecked();
            SetBitsNameAndEnabled();
        }
        /// <summary>
        /// Needs exactly one selected cell. For either cell of a pair it uses the address column,
        /// copies the pair into the single-register grid, and shows the name; an empty address
        /// shows the name for "".
        /// </summary>
        private void DisplayRegName()
        {
            int row;
            int col;
            string addr;
            if (dgvRegister.SelectedCells.Count != 1)
            {
                return;
            }

            row = dgvRegister.SelectedCells[0].RowIndex;
            col = dgvRegister.SelectedCells[0].ColumnIndex;

            if ((col % 2) == 1)
            {
                col--;
            }

            object obj = dgvRegister.Rows[row].Cells[col].Value;
            addr = "";
            if (obj != null && obj.ToString() != "")
            {
                addr = obj.ToString();
                dgvSingleRegister[0, 0].Value = addr;
                dgvSingleRegister[1, 0].Value = dgvRegister[col + 1, row].Value;
            }
            lblRegName.Text = Define.RegControl.GetRegisterName(addr);
        }
        /// <summary>
        /// Sets the eight buttons from the selected row's value cell. A value that does not parse
        /// as hex counts as 0 and clears every button; an empty address leaves them unchanged.
        /// </summary>
        private void SetBitsChecked()
        {
            DataGridView dgv = dgvRegister;
            int row;
            int col;
            int val;
            bool[] boolArr = new bool[8];
            if (dgv.SelectedCells.Count != 1)
            {
                return;
            }
            row = dgv.SelectedCells[0].RowIndex;
            col = dgv.SelectedCells[0].ColumnIndex;
            if ((col % 2) == 0)
            {
                col++;
            }
            object obj = dgv.Rows[row].Cells[col - 1].Value;
            if (obj == null || obj.ToString() == "")
            {
                return;
            }
            try
            {
                val = Convert.ToInt16(dgv.Rows[row].Cells[col].Value.ToString(), 16);
            }
            catch (System.Exception)
            {
                val = 0;
            }
            Function.IntToBinArr(val, boolArr);
            for (int i = 0; i < 8; i++)
            {
                this.m_lsBitVal[i].Checked = boolArr[i];
            }
        }
        /// <summary>
        /// Admin gets every bit enabled with its name. Engineer gets names but only the enabled
        /// bits. Operator sees "Bit i" on enabled bits and blanks elsewhere, where i is the list
        /// index, while names and enabled states are looked up for bit 7 - i.
        /// </summary>
        private void SetBitsNameAndEnabled()
        {
            DataGridView dgv = dgvRegister;
            int row;
            int col;
            if (dgv.SelectedCells.Count != 1)
            {
                return;
            }
            row = dgv.SelectedCells[0].RowIndex;
            col = dgv.SelectedCells[0].ColumnIndex;

            if ((col % 2) == 1)
            {
                col--;
            }


            if (dgv.Rows[row].Cells[col].Value != null && dgv.Rows[row].Cells[col].Value.ToString() != "")
            {
                string addr = dgv.Rows[row].Cells[col].Value.ToString();

                for (int i = 0; i < 8; i++)
                {

                    if (Define.LoginId == Define.LoginIds.Admin)
                    {
                        this.toolTip.SetToolTip(this.m_lsBitVal[i], Define.RegControl.GetBitName(addr, 7 - i));
                        this.m_lsBitVal[i].Text = Define.RegControl.GetBitName(addr, 7 - i);
                        this.m_lsBitVal[i].Enabled = true;
                    }
                    else if (Define.LoginId == Define.LoginIds.Engineer)
                    {
                        this.toolTip.SetToolTip(this.m_lsBitVal[i], Define.RegControl.GetBitName(addr, 7 - i));
                        this.m_lsBitVal[i].Text = Define.RegControl.GetBitName(addr, 7 - i);
                        this.m_lsBitVal[i].Enabled = Define.RegControl.GetRegisterBitEnabled(addr, 7 - i);
                    }
                    else
                    {
                        this.m_lsBitVal[i].Enabled = Define.RegControl.GetRegisterBitEnabled(addr, 7 - i);
                        if (this.m_lsBitVal[i].Enabled == true)
                        {
                            this.toolTip.SetToolTip(this.m_lsBitVal[i], "Bit " + i);
                            this.m_lsBitVal[i].Text = "Bit " + i;
                        }
                        else
                        {
                            this.toolTip.SetToolTip(this.m_lsBitVal[i], "");
                            this.m_lsBitVal[i].Text = "";
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < 8; i++)
                {
                    this.toolTip.SetToolTip(this.m_lsBitVal[i], "");
                    this.m_lsBitVal[i].Text = "";
                    this.m_lsBitVal[i].Enabled = false;
                }
            }
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
            m_formShown = true;
        }

        /// <summary>
        /// Runs whether or not m_autoSelectEn is set, so clicking a cell always refreshes the bit
        /// panel.
        /// </summary>
        private void dgvRegister_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.BeginInvoke(new Action(DisplayBits)); // after the click has selected the cell: Mono selects it after CellEnter
        }
        /// <summary>
        /// Finds addr by walking the grid in the same column-major order used to fill it, then
        /// makes that cell current and selected. Setting CurrentCell raises CellEnter, which
        /// refreshes the bit panel. An address not on the grid leaves the selection unchanged.
        /// </summary>
        private void SelectRegister(string addr)
        {
            int cols = 0;
            int rows = 0;
            DataGridView dgv = dgvRegister;
            int regCnt = Define.RegControl.GetRegCnt(Define.LoginId == Define.LoginIds.Admin);

            for (int i = 0; i < regCnt; i++)
            {
                if (dgv[cols, rows].Value == null)
                {
                    break;
                }
                if (dgv[cols, rows].Value.ToString() == "")
                {
                    break;
                }
                if (dgv[cols, rows].Value.ToString() == addr)
                {
                    dgv.CurrentCell = dgv[cols, rows];
                    dgv[cols, rows].Selected = true;
                    return;
                }
                if (++rows == dgv.Rows.Count)
                {
                    cols += 2;
                    rows = 0;
                }
            }
        }
        /// <summary>
        /// Variant of SetBitsChecked that takes the cell position from the caller. An empty value
        /// leaves the buttons as they are, and parse errors are logged rather than thrown.
        /// </summary>
        private void SetBitsChecked(DataGridView dgv, int row, int col)
        {
            try
            {
                int iConv;
                bool[] boolArr = new bool[8];
                if ((col % 2) == 0)
                {
                    col++;
                }
                string strItem = (string)dgv.Rows[row].Cells[col].Value;
                if (strItem != "" && strItem != null)
                {
                    iConv = Convert.ToInt16(strItem, 16);
                }
                else
                {
                    return;
                }
                Function.IntToBinArr(iConv, boolArr);
                for (int i = 0; i < 8; i++)
                {
                    m_lsBitVal[i].Checked = boolArr[i];
                }
            }
            catch (System.Exception ex)
            {
                SystemLog.ExceptionLog(ex);
            }
        }

    }
}
