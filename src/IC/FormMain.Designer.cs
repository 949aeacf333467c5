namespace IC
{
    partial class FormMain
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDisconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiJig = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiVdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiI2c = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiI2cEn = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiChangeI2cSpeed = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiChangeI2CAddr = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiJigLibVer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiJigFwVer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpenFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSaveFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiReadReg = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWriteReg = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSwReset = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHwReset = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMonitoring = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTouch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGraph = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSysLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMonLog = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbtnConnect = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDisconnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnVdd = new System.Windows.Forms.ToolStripButton();
            this.tsbtnI2c = new System.Windows.Forms.ToolStripButton();
            this.tsbtnI2cEn = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnOpenFile = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSaveFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnReadReg = new System.Windows.Forms.ToolStripButton();
            this.tsbtnWriteReg = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnTouch = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDetails = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGraph = new System.Windows.Forms.ToolStripButton();
            this.dgvRegister = new System.Windows.Forms.DataGridView();
            this.Column_Addr1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Value1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.tmrPacketProc = new System.Windows.Forms.Timer(this.components);
            this.ofdRegister = new System.Windows.Forms.OpenFileDialog();
            this.ChkBox_Val0 = new System.Windows.Forms.CheckBox();
            this.ChkBox_Val1 = new System.Windows.Forms.CheckBox();
            this.ChkBox_Val2 = new System.Windows.Forms.CheckBox();
            this.ChkBox_Val3 = new System.Windows.Forms.CheckBox();
            this.ChkBox_Val4 = new System.Windows.Forms.CheckBox();
            this.ChkBox_Val5 = new System.Windows.Forms.CheckBox();
            this.ChkBox_Val6 = new System.Windows.Forms.CheckBox();
            this.ChkBox_Val7 = new System.Windows.Forms.CheckBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblPort = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblAccount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tmrHwStat = new System.Windows.Forms.Timer(this.components);
            this.sfdRegister = new System.Windows.Forms.SaveFileDialog();
            this.gbRegister = new System.Windows.Forms.GroupBox();
            this.tlpBitSel = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRegName = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.gbMonitor = new System.Windows.Forms.GroupBox();
            this.dgvMonitor = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbSingleRegister = new System.Windows.Forms.GroupBox();
            this.btnReadOneReg = new System.Windows.Forms.Button();
            this.dgvSingleRegister = new System.Windows.Forms.DataGridView();
            this.ColAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnWriteOneReg = new System.Windows.Forms.Button();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegister)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.gbRegister.SuspendLayout();
            this.tlpBitSel.SuspendLayout();
            this.gbMonitor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonitor)).BeginInit();
            this.gbSingleRegister.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSingleRegister)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiJig,
            this.tsmiRegister,
            this.tsmiMonitoring,
            this.tsmiHelp});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip.Size = new System.Drawing.Size(1004, 24);
            this.menuStrip.TabIndex = 2;
            this.menuStrip.Text = "MenuStrip";
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiConnect,
            this.tsmiDisconnect,
            this.toolStripSeparator5,
            this.tsmiExit});
            this.tsmiFile.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Size = new System.Drawing.Size(37, 20);
            this.tsmiFile.Text = "File";
            // 
            // tsmiConnect
            // 
            this.tsmiConnect.Image = ((System.Drawing.Image)(resources.GetObject("tsmiConnect.Image")));
            this.tsmiConnect.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsmiConnect.Name = "tsmiConnect";
            this.tsmiConnect.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C)));
            this.tsmiConnect.Size = new System.Drawing.Size(173, 22);
            this.tsmiConnect.Text = "Connect";
            this.tsmiConnect.Click += new System.EventHandler(this.FM_Connect_Click);
            // 
            // tsmiDisconnect
            // 
            this.tsmiDisconnect.Image = ((System.Drawing.Image)(resources.GetObject("tsmiDisconnect.Image")));
            this.tsmiDisconnect.Name = "tsmiDisconnect";
            this.tsmiDisconnect.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D)));
            this.tsmiDisconnect.Size = new System.Drawing.Size(173, 22);
            this.tsmiDisconnect.Text = "Disconnect";
            this.tsmiDisconnect.Click += new System.EventHandler(this.FM_Disconnect_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(170, 6);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Image = ((System.Drawing.Image)(resources.GetObject("tsmiExit.Image")));
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.X)));
            this.tsmiExit.Size = new System.Drawing.Size(173, 22);
            this.tsmiExit.Text = "Exit";
            this.tsmiExit.Click += new System.EventHandler(this.FM_Exit_Click);
            // 
            // tsmiJig
            // 
            this.tsmiJig.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiVdd,
            this.tsmiI2c,
            this.tsmiI2cEn,
            this.tsmiClear,
            this.toolStripMenuItem3,
            this.tsmiChangeI2cSpeed,
            this.tsmiChangeI2CAddr,
            this.toolStripSeparator3,
            this.tsmiJigLibVer,
            this.tsmiJigFwVer});
            this.tsmiJig.Name = "tsmiJig";
            this.tsmiJig.Size = new System.Drawing.Size(33, 20);
            this.tsmiJig.Text = "Jig";
            // 
            // tsmiVdd
            // 
            this.tsmiVdd.CheckOnClick = true;
            this.tsmiVdd.Image = ((System.Drawing.Image)(resources.GetObject("tsmiVdd.Image")));
            this.tsmiVdd.Name = "tsmiVdd";
            this.tsmiVdd.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Shift)));
            this.tsmiVdd.Size = new System.Drawing.Size(231, 22);
            this.tsmiVdd.Text = "VDD";
            this.tsmiVdd.Click += new System.EventHandler(this.RM_5V_Click);
            // 
            // tsmiI2c
            // 
            this.tsmiI2c.CheckOnClick = true;
            this.tsmiI2c.Image = ((System.Drawing.Image)(resources.GetObject("tsmiI2c.Image")));
            this.tsmiI2c.Name = "tsmiI2c";
            this.tsmiI2c.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Shift)));
            this.tsmiI2c.Size = new System.Drawing.Size(231, 22);
            this.tsmiI2c.Text = "I2C";
            this.tsmiI2c.Click += new System.EventHandler(this.RM_I2C_Click);
            // 
            // tsmiI2cEn
            // 
            this.tsmiI2cEn.CheckOnClick = true;
            this.tsmiI2cEn.Image = ((System.Drawing.Image)(resources.GetObject("tsmiI2cEn.Image")));
            this.tsmiI2cEn.Name = "tsmiI2cEn";
            this.tsmiI2cEn.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Shift)));
            this.tsmiI2cEn.Size = new System.Drawing.Size(231, 22);
            this.tsmiI2cEn.Text = "I2C EN";
            this.tsmiI2cEn.Click += new System.EventHandler(this.RM_I2C_EN_Click);
            // 
            // tsmiClear
            // 
            this.tsmiClear.Image = ((System.Drawing.Image)(resources.GetObject("tsmiClear.Image")));
            this.tsmiClear.Name = "tsmiClear";
            this.tsmiClear.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Shift)));
            this.tsmiClear.Size = new System.Drawing.Size(231, 22);
            this.tsmiClear.Text = "Clear";
            this.tsmiClear.Click += new System.EventHandler(this.RM_Clear_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(228, 6);
            // 
            // tsmiChangeI2cSpeed
            // 
            this.tsmiChangeI2cSpeed.Name = "tsmiChangeI2cSpeed";
            this.tsmiChangeI2cSpeed.Size = new System.Drawing.Size(231, 22);
            this.tsmiChangeI2cSpeed.Text = "Change I2C Speed...";
            this.tsmiChangeI2cSpeed.Click += new System.EventHandler(this.tsmiChangeI2cSpeed_Click);
            // 
            // tsmiChangeI2CAddr
            // 
            this.tsmiChangeI2CAddr.Name = "tsmiChangeI2CAddr";
            this.tsmiChangeI2CAddr.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
            this.tsmiChangeI2CAddr.Size = new System.Drawing.Size(231, 22);
            this.tsmiChangeI2CAddr.Text = "Change I2C Address...";
            this.tsmiChangeI2CAddr.Click += new System.EventHandler(this.RM_ChangeChipID_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(228, 6);
            // 
            // tsmiJigLibVer
            // 
            this.tsmiJigLibVer.Name = "tsmiJigLibVer";
            this.tsmiJigLibVer.Size = new System.Drawing.Size(231, 22);
            this.tsmiJigLibVer.Text = "Jig Lib. Version";
            this.tsmiJigLibVer.Click += new System.EventHandler(this.tsmiJigLibVer_Click);
            // 
            // tsmiJigFwVer
            // 
            this.tsmiJigFwVer.Image = ((System.Drawing.Image)(resources.GetObject("tsmiJigFwVer.Image")));
            this.tsmiJigFwVer.Name = "tsmiJigFwVer";
            this.tsmiJigFwVer.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Shift)));
            this.tsmiJigFwVer.Size = new System.Drawing.Size(231, 22);
            this.tsmiJigFwVer.Text = "Jig F/W Version";
            this.tsmiJigFwVer.Click += new System.EventHandler(this.RM_FWInfo_Click);
            // 
            // tsmiRegister
            // 
            this.tsmiRegister.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOpenFile,
            this.tsmiSaveFile,
            this.toolStripSeparator11,
            this.tsmiReadReg,
            this.tsmiWriteReg,
            this.toolStripSeparator2,
            this.tsmiSwReset,
            this.tsmiHwReset});
            this.tsmiRegister.Name = "tsmiRegister";
            this.tsmiRegister.Size = new System.Drawing.Size(65, 20);
            this.tsmiRegister.Text = " Register";
            // 
            // tsmiOpenFile
            // 
            this.tsmiOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("tsmiOpenFile.Image")));
            this.tsmiOpenFile.Name = "tsmiOpenFile";
            this.tsmiOpenFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.O)));
            this.tsmiOpenFile.Size = new System.Drawing.Size(233, 22);
            this.tsmiOpenFile.Text = "Open File";
            this.tsmiOpenFile.Click += new System.EventHandler(this.GM_FileOpen_Click);
            // 
            // tsmiSaveFile
            // 
            this.tsmiSaveFile.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSaveFile.Image")));
            this.tsmiSaveFile.Name = "tsmiSaveFile";
            this.tsmiSaveFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S)));
            this.tsmiSaveFile.Size = new System.Drawing.Size(233, 22);
            this.tsmiSaveFile.Text = "Save File";
            this.tsmiSaveFile.Click += new System.EventHandler(this.GM_FileSave_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(230, 6);
            // 
            // tsmiReadReg
            // 
            this.tsmiReadReg.Image = ((System.Drawing.Image)(resources.GetObject("tsmiReadReg.Image")));
            this.tsmiReadReg.Name = "tsmiReadReg";
            this.tsmiReadReg.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.tsmiReadReg.Size = new System.Drawing.Size(233, 22);
            this.tsmiReadReg.Text = "Read Register";
            this.tsmiReadReg.Click += new System.EventHandler(this.GM_RegRead_Click);
            // 
            // tsmiWriteReg
            // 
            this.tsmiWriteReg.Image = ((System.Drawing.Image)(resources.GetObject("tsmiWriteReg.Image")));
            this.tsmiWriteReg.Name = "tsmiWriteReg";
            this.tsmiWriteReg.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.tsmiWriteReg.Size = new System.Drawing.Size(233, 22);
            this.tsmiWriteReg.Text = "Write Register";
            this.tsmiWriteReg.Click += new System.EventHandler(this.GM_RegWrite_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(230, 6);
            // 
            // tsmiSwReset
            // 
            this.tsmiSwReset.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSwReset.Image")));
            this.tsmiSwReset.Name = "tsmiSwReset";
            this.tsmiSwReset.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control)));
            this.tsmiSwReset.Size = new System.Drawing.Size(233, 22);
            this.tsmiSwReset.Text = "Software Reset";
            this.tsmiSwReset.Click += new System.EventHandler(this.MM_SWReset_Click);
            // 
            // tsmiHwReset
            // 
            this.tsmiHwReset.Name = "tsmiHwReset";
            this.tsmiHwReset.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control)));
            this.tsmiHwReset.Size = new System.Drawing.Size(233, 22);
            this.tsmiHwReset.Text = "Hardware Reset";
            this.tsmiHwReset.Click += new System.EventHandler(this.GM_HWReset_Click);
            // 
            // tsmiMonitoring
            // 
            this.tsmiMonitoring.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiTouch,
            this.tsmiDetails,
            this.tsmiGraph});
            this.tsmiMonitoring.Name = "tsmiMonitoring";
            this.tsmiMonitoring.Size = new System.Drawing.Size(79, 20);
            this.tsmiMonitoring.Text = "Monitoring";
            // 
            // tsmiTouch
            // 
            this.tsmiTouch.CheckOnClick = true;
            this.tsmiTouch.Image = ((System.Drawing.Image)(resources.GetObject("tsmiTouch.Image")));
            this.tsmiTouch.Name = "tsmiTouch";
            this.tsmiTouch.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.T)));
            this.tsmiTouch.Size = new System.Drawing.Size(147, 22);
            this.tsmiTouch.Text = "Touch";
            this.tsmiTouch.Click += new System.EventHandler(this.MM_Touch_Click);
            // 
            // tsmiDetails
            // 
            this.tsmiDetails.CheckOnClick = true;
            this.tsmiDetails.Image = ((System.Drawing.Image)(resources.GetObject("tsmiDetails.Image")));
            this.tsmiDetails.Name = "tsmiDetails";
            this.tsmiDetails.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.P)));
            this.tsmiDetails.Size = new System.Drawing.Size(147, 22);
            this.tsmiDetails.Text = "Details";
            this.tsmiDetails.Click += new System.EventHandler(this.MM_Details_Click);
            // 
            // tsmiGraph
            // 
            this.tsmiGraph.Image = global::TSM16.Properties.Resources.Graph;
            this.tsmiGraph.Name = "tsmiGraph";
            this.tsmiGraph.Size = new System.Drawing.Size(147, 22);
            this.tsmiGraph.Text = "Graph";
            this.tsmiGraph.Click += new System.EventHandler(this.tsmiGraph_Click);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSysLog,
            this.tsmiMonLog,
            this.toolStripSeparator8,
            this.tsmiAbout});
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(44, 20);
            this.tsmiHelp.Text = "Help";
            // 
            // tsmiSysLog
            // 
            this.tsmiSysLog.CheckOnClick = true;
            this.tsmiSysLog.Name = "tsmiSysLog";
            this.tsmiSysLog.Size = new System.Drawing.Size(158, 22);
            this.tsmiSysLog.Text = "System Log";
            this.tsmiSysLog.Click += new System.EventHandler(this.tsmiSysLog_Click);
            // 
            // tsmiMonLog
            // 
            this.tsmiMonLog.CheckOnClick = true;
            this.tsmiMonLog.Name = "tsmiMonLog";
            this.tsmiMonLog.Size = new System.Drawing.Size(158, 22);
            this.tsmiMonLog.Text = "Monitoring Log";
            this.tsmiMonLog.Click += new System.EventHandler(this.tsmiMonLog_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(155, 6);
            // 
            // tsmiAbout
            // 
            this.tsmiAbout.Name = "tsmiAbout";
            this.tsmiAbout.Size = new System.Drawing.Size(158, 22);
            this.tsmiAbout.Text = "About...";
            this.tsmiAbout.Click += new System.EventHandler(this.HM_About_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnConnect,
            this.tsbtnDisconnect,
            this.toolStripSeparator1,
            this.tsbtnVdd,
            this.tsbtnI2c,
            this.tsbtnI2cEn,
            this.tsbtnClear,
            this.toolStripSeparator4,
            this.tsbtnOpenFile,
            this.tsbtnSaveFile,
            this.toolStripSeparator6,
            this.tsbtnReadReg,
            this.tsbtnWriteReg,
            this.toolStripSeparator7,
            this.tsbtnTouch,
            this.tsbtnDetails,
            this.tsbtnGraph});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1004, 25);
            this.toolStrip.TabIndex = 3;
            this.toolStrip.Text = "ToolStrip";
            // 
            // tsbtnConnect
            // 
            this.tsbtnConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnConnect.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnConnect.Image")));
            this.tsbtnConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnConnect.Name = "tsbtnConnect";
            this.tsbtnConnect.Size = new System.Drawing.Size(23, 22);
            this.tsbtnConnect.Text = "Connect";
            this.tsbtnConnect.ToolTipText = "Connect";
            this.tsbtnConnect.Click += new System.EventHandler(this.FM_Connect_Click);
            // 
            // tsbtnDisconnect
            // 
            this.tsbtnDisconnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnDisconnect.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnDisconnect.Image")));
            this.tsbtnDisconnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDisconnect.Name = "tsbtnDisconnect";
            this.tsbtnDisconnect.Size = new System.Drawing.Size(23, 22);
            this.tsbtnDisconnect.Text = "Disconnect";
            this.tsbtnDisconnect.ToolTipText = "Disconnect";
            this.tsbtnDisconnect.Click += new System.EventHandler(this.FM_Disconnect_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnVdd
            // 
            this.tsbtnVdd.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.tsbtnVdd.CheckOnClick = true;
            this.tsbtnVdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnVdd.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnVdd.Image")));
            this.tsbtnVdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnVdd.Name = "tsbtnVdd";
            this.tsbtnVdd.Size = new System.Drawing.Size(23, 22);
            this.tsbtnVdd.Text = "5V Relay";
            this.tsbtnVdd.ToolTipText = "5V Relay";
            this.tsbtnVdd.Click += new System.EventHandler(this.TBar_5V_Click);
            // 
            // tsbtnI2c
            // 
            this.tsbtnI2c.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.tsbtnI2c.CheckOnClick = true;
            this.tsbtnI2c.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnI2c.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnI2c.Image")));
            this.tsbtnI2c.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnI2c.Name = "tsbtnI2c";
            this.tsbtnI2c.Size = new System.Drawing.Size(23, 22);
            this.tsbtnI2c.Text = "I2C Realy";
            this.tsbtnI2c.ToolTipText = "I2C Relay";
            this.tsbtnI2c.Click += new System.EventHandler(this.TBar_I2C_Click);
            // 
            // tsbtnI2cEn
            // 
            this.tsbtnI2cEn.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.tsbtnI2cEn.CheckOnClick = true;
            this.tsbtnI2cEn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnI2cEn.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnI2cEn.Image")));
            this.tsbtnI2cEn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnI2cEn.Name = "tsbtnI2cEn";
            this.tsbtnI2cEn.Size = new System.Drawing.Size(23, 22);
            this.tsbtnI2cEn.Text = "I2C EN";
            this.tsbtnI2cEn.ToolTipText = "I2C EN";
            this.tsbtnI2cEn.Click += new System.EventHandler(this.TBar_I2C_EN_Click);
            // 
            // tsbtnClear
            // 
            this.tsbtnClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnClear.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClear.Image")));
            this.tsbtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClear.Name = "tsbtnClear";
            this.tsbtnClear.Size = new System.Drawing.Size(23, 22);
            this.tsbtnClear.Text = "Clear";
            this.tsbtnClear.Click += new System.EventHandler(this.RM_Clear_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnOpenFile
            // 
            this.tsbtnOpenFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnOpenFile.Image")));
            this.tsbtnOpenFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnOpenFile.Name = "tsbtnOpenFile";
            this.tsbtnOpenFile.Size = new System.Drawing.Size(23, 22);
            this.tsbtnOpenFile.Text = "Open File";
            this.tsbtnOpenFile.Click += new System.EventHandler(this.GM_FileOpen_Click);
            // 
            // tsbtnSaveFile
            // 
            this.tsbtnSaveFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnSaveFile.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSaveFile.Image")));
            this.tsbtnSaveFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSaveFile.Name = "tsbtnSaveFile";
            this.tsbtnSaveFile.Size = new System.Drawing.Size(23, 22);
            this.tsbtnSaveFile.Text = "Save File";
            this.tsbtnSaveFile.Click += new System.EventHandler(this.GM_FileSave_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnReadReg
            // 
            this.tsbtnReadReg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnReadReg.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnReadReg.Image")));
            this.tsbtnReadReg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnReadReg.Name = "tsbtnReadReg";
            this.tsbtnReadReg.Size = new System.Drawing.Size(23, 22);
            this.tsbtnReadReg.Text = "Read Register";
            this.tsbtnReadReg.Click += new System.EventHandler(this.GM_RegRead_Click);
            // 
            // tsbtnWriteReg
            // 
            this.tsbtnWriteReg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnWriteReg.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnWriteReg.Image")));
            this.tsbtnWriteReg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnWriteReg.Name = "tsbtnWriteReg";
            this.tsbtnWriteReg.Size = new System.Drawing.Size(23, 22);
            this.tsbtnWriteReg.Text = "Write Register ";
            this.tsbtnWriteReg.Click += new System.EventHandler(this.GM_RegWrite_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnTouch
            // 
            this.tsbtnTouch.CheckOnClick = true;
            this.tsbtnTouch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnTouch.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnTouch.Image")));
            this.tsbtnTouch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTouch.Name = "tsbtnTouch";
            this.tsbtnTouch.Size = new System.Drawing.Size(23, 22);
            this.tsbtnTouch.Text = "Touch";
            this.tsbtnTouch.Click += new System.EventHandler(this.TBar_Touch_Click);
            // 
            // tsbtnDetails
            // 
            this.tsbtnDetails.CheckOnClick = true;
            this.tsbtnDetails.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnDetails.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnDetails.Image")));
            this.tsbtnDetails.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDetails.Name = "tsbtnDetails";
            this.tsbtnDetails.Size = new System.Drawing.Size(23, 22);
            this.tsbtnDetails.Text = "Details";
            this.tsbtnDetails.Click += new System.EventHandler(this.TBar_Details_Click);
            // 
            // tsbtnGraph
            // 
            this.tsbtnGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGraph.Image = global::TSM16.Properties.Resources.Graph;
            this.tsbtnGraph.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGraph.Name = "tsbtnGraph";
            this.tsbtnGraph.Size = new System.Drawing.Size(23, 22);
            this.tsbtnGraph.Text = "Graph";
            this.tsbtnGraph.Click += new System.EventHandler(this.tsbtnGraph_Click);
            // 
            // dgvRegister
            // 
            this.dgvRegister.AllowUserToAddRows = false;
            this.dgvRegister.AllowUserToDeleteRows = false;
            this.dgvRegister.AllowUserToResizeColumns = false;
            this.dgvRegister.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRegister.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRegister.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRegister.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRegister.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRegister.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Addr1,
            this.Column_Value1,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.Column3,
            this.Column4});
            this.dgvRegister.Location = new System.Drawing.Point(6, 21);
            this.dgvRegister.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvRegister.MultiSelect = false;
            this.dgvRegister.Name = "dgvRegister";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRegister.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRegister.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRegister.RowTemplate.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRegister.RowTemplate.Height = 20;
            this.dgvRegister.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRegister.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvRegister.Size = new System.Drawing.Size(499, 243);
            this.dgvRegister.TabIndex = 21;
            this.dgvRegister.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRegister_CellEndEdit);
            this.dgvRegister.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRegister_CellEnter);
            this.dgvRegister.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRegister_CellValueChanged);
            // 
            // Column_Addr1
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Column_Addr1.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column_Addr1.Frozen = true;
            this.Column_Addr1.HeaderText = "Addr";
            this.Column_Addr1.MaxInputLength = 2;
            this.Column_Addr1.Name = "Column_Addr1";
            this.Column_Addr1.ReadOnly = true;
            this.Column_Addr1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Addr1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Addr1.Width = 83;
            // 
            // Column_Value1
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column_Value1.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column_Value1.Frozen = true;
            this.Column_Value1.HeaderText = "Value";
            this.Column_Value1.MaxInputLength = 2;
            this.Column_Value1.Name = "Column_Value1";
            this.Column_Value1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Value1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Value1.Width = 83;
            // 
            // dataGridViewTextBoxColumn7
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn7.Frozen = true;
            this.dataGridViewTextBoxColumn7.HeaderText = "Addr";
            this.dataGridViewTextBoxColumn7.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.Width = 83;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.Frozen = true;
            this.dataGridViewTextBoxColumn8.HeaderText = "Value";
            this.dataGridViewTextBoxColumn8.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.Width = 83;
            // 
            // Column3
            // 
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column3.Frozen = true;
            this.Column3.HeaderText = "Addr";
            this.Column3.MaxInputLength = 2;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 83;
            // 
            // Column4
            // 
            this.Column4.Frozen = true;
            this.Column4.HeaderText = "Value";
            this.Column4.Name = "Column4";
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 83;
            // 
            // serialPort
            // 
            this.serialPort.BaudRate = 115200;
            this.serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_DataReceived);
            // 
            // tmrPacketProc
            // 
            this.tmrPacketProc.Interval = 1;
            this.tmrPacketProc.Tick += new System.EventHandler(this.tmrPacketProc_Tick);
            // 
            // ofdRegister
            // 
            this.ofdRegister.Filter = "txt file(*.txt)|*.txt|all|*.*";
            this.ofdRegister.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_FileOk);
            // 
            // ChkBox_Val0
            // 
            this.ChkBox_Val0.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkBox_Val0.BackColor = System.Drawing.Color.Transparent;
            this.ChkBox_Val0.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkBox_Val0.Location = new System.Drawing.Point(332, 152);
            this.ChkBox_Val0.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ChkBox_Val0.Name = "ChkBox_Val0";
            this.ChkBox_Val0.Size = new System.Drawing.Size(165, 26);
            this.ChkBox_Val0.TabIndex = 7;
            this.ChkBox_Val0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val0.UseVisualStyleBackColor = false;
            this.ChkBox_Val0.CheckedChanged += new System.EventHandler(this.ChkBox_Val0_CheckedChanged);
            // 
            // ChkBox_Val1
            // 
            this.ChkBox_Val1.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkBox_Val1.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkBox_Val1.Location = new System.Drawing.Point(332, 117);
            this.ChkBox_Val1.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ChkBox_Val1.Name = "ChkBox_Val1";
            this.ChkBox_Val1.Size = new System.Drawing.Size(165, 26);
            this.ChkBox_Val1.TabIndex = 6;
            this.ChkBox_Val1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val1.UseVisualStyleBackColor = true;
            this.ChkBox_Val1.CheckedChanged += new System.EventHandler(this.ChkBox_Val1_CheckedChanged);
            // 
            // ChkBox_Val2
            // 
            this.ChkBox_Val2.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkBox_Val2.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkBox_Val2.Location = new System.Drawing.Point(332, 82);
            this.ChkBox_Val2.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ChkBox_Val2.Name = "ChkBox_Val2";
            this.ChkBox_Val2.Size = new System.Drawing.Size(165, 26);
            this.ChkBox_Val2.TabIndex = 5;
            this.ChkBox_Val2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val2.UseVisualStyleBackColor = true;
            this.ChkBox_Val2.CheckedChanged += new System.EventHandler(this.ChkBox_Val2_CheckedChanged);
            // 
            // ChkBox_Val3
            // 
            this.ChkBox_Val3.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkBox_Val3.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkBox_Val3.Location = new System.Drawing.Point(332, 47);
            this.ChkBox_Val3.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ChkBox_Val3.Name = "ChkBox_Val3";
            this.ChkBox_Val3.Size = new System.Drawing.Size(165, 26);
            this.ChkBox_Val3.TabIndex = 4;
            this.ChkBox_Val3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val3.UseVisualStyleBackColor = true;
            this.ChkBox_Val3.CheckedChanged += new System.EventHandler(this.ChkBox_Val3_CheckedChanged);
            // 
            // ChkBox_Val4
            // 
            this.ChkBox_Val4.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkBox_Val4.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkBox_Val4.Location = new System.Drawing.Point(81, 152);
            this.ChkBox_Val4.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ChkBox_Val4.Name = "ChkBox_Val4";
            this.ChkBox_Val4.Size = new System.Drawing.Size(168, 26);
            this.ChkBox_Val4.TabIndex = 3;
            this.ChkBox_Val4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val4.UseVisualStyleBackColor = true;
            this.ChkBox_Val4.CheckedChanged += new System.EventHandler(this.ChkBox_Val4_CheckedChanged);
            // 
            // ChkBox_Val5
            // 
            this.ChkBox_Val5.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkBox_Val5.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkBox_Val5.Location = new System.Drawing.Point(81, 117);
            this.ChkBox_Val5.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ChkBox_Val5.Name = "ChkBox_Val5";
            this.ChkBox_Val5.Size = new System.Drawing.Size(168, 26);
            this.ChkBox_Val5.TabIndex = 2;
            this.ChkBox_Val5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val5.UseVisualStyleBackColor = true;
            this.ChkBox_Val5.CheckedChanged += new System.EventHandler(this.ChkBox_Val5_CheckedChanged);
            // 
            // ChkBox_Val6
            // 
            this.ChkBox_Val6.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkBox_Val6.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkBox_Val6.Location = new System.Drawing.Point(81, 82);
            this.ChkBox_Val6.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ChkBox_Val6.Name = "ChkBox_Val6";
            this.ChkBox_Val6.Size = new System.Drawing.Size(168, 26);
            this.ChkBox_Val6.TabIndex = 1;
            this.ChkBox_Val6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val6.UseVisualStyleBackColor = true;
            this.ChkBox_Val6.CheckedChanged += new System.EventHandler(this.ChkBox_Val6_CheckedChanged);
            // 
            // ChkBox_Val7
            // 
            this.ChkBox_Val7.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkBox_Val7.BackColor = System.Drawing.Color.Transparent;
            this.ChkBox_Val7.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.ChkBox_Val7.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkBox_Val7.Location = new System.Drawing.Point(81, 47);
            this.ChkBox_Val7.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ChkBox_Val7.Name = "ChkBox_Val7";
            this.ChkBox_Val7.Size = new System.Drawing.Size(168, 26);
            this.ChkBox_Val7.TabIndex = 0;
            this.ChkBox_Val7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val7.UseVisualStyleBackColor = false;
            this.ChkBox_Val7.CheckedChanged += new System.EventHandler(this.ChkBox_Val7_CheckedChanged);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus,
            this.lblPort,
            this.lblAccount});
            this.statusStrip.Location = new System.Drawing.Point(0, 521);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1004, 22);
            this.statusStrip.TabIndex = 38;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = false;
            this.lblStatus.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.lblStatus.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lblStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(420, 17);
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = false;
            this.lblPort.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(50, 17);
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = false;
            this.lblAccount.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(60, 17);
            this.lblAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tmrHwStat
            // 
            this.tmrHwStat.Interval = 1000;
            this.tmrHwStat.Tick += new System.EventHandler(this.tmrHwStat_Tick);
            // 
            // sfdRegister
            // 
            this.sfdRegister.Filter = "txt file(*.txt)|*.txt|all|*.*";
            this.sfdRegister.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
            // 
            // gbRegister
            // 
            this.gbRegister.Controls.Add(this.dgvRegister);
            this.gbRegister.Controls.Add(this.tlpBitSel);
            this.gbRegister.Location = new System.Drawing.Point(12, 52);
            this.gbRegister.Name = "gbRegister";
            this.gbRegister.Size = new System.Drawing.Size(511, 460);
            this.gbRegister.TabIndex = 53;
            this.gbRegister.TabStop = false;
            this.gbRegister.Text = "Register";
            // 
            // tlpBitSel
            // 
            this.tlpBitSel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tlpBitSel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpBitSel.ColumnCount = 4;
            this.tlpBitSel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tlpBitSel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tlpBitSel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tlpBitSel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 193F));
            this.tlpBitSel.Controls.Add(this.ChkBox_Val4, 1, 5);
            this.tlpBitSel.Controls.Add(this.label6, 0, 5);
            this.tlpBitSel.Controls.Add(this.label5, 0, 4);
            this.tlpBitSel.Controls.Add(this.ChkBox_Val5, 1, 4);
            this.tlpBitSel.Controls.Add(this.label4, 0, 3);
            this.tlpBitSel.Controls.Add(this.ChkBox_Val6, 1, 3);
            this.tlpBitSel.Controls.Add(this.label3, 0, 2);
            this.tlpBitSel.Controls.Add(this.ChkBox_Val7, 1, 2);
            this.tlpBitSel.Controls.Add(this.label10, 0, 1);
            this.tlpBitSel.Controls.Add(this.label2, 1, 1);
            this.tlpBitSel.Controls.Add(this.lblRegName, 1, 0);
            this.tlpBitSel.Controls.Add(this.label9, 0, 0);
            this.tlpBitSel.Controls.Add(this.label7, 2, 2);
            this.tlpBitSel.Controls.Add(this.label8, 2, 3);
            this.tlpBitSel.Controls.Add(this.label11, 2, 4);
            this.tlpBitSel.Controls.Add(this.label12, 2, 5);
            this.tlpBitSel.Controls.Add(this.ChkBox_Val3, 3, 2);
            this.tlpBitSel.Controls.Add(this.ChkBox_Val2, 3, 3);
            this.tlpBitSel.Controls.Add(this.ChkBox_Val1, 3, 4);
            this.tlpBitSel.Controls.Add(this.ChkBox_Val0, 3, 5);
            this.tlpBitSel.Controls.Add(this.label1, 2, 1);
            this.tlpBitSel.Controls.Add(this.label13, 3, 1);
            this.tlpBitSel.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tlpBitSel.Location = new System.Drawing.Point(6, 271);
            this.tlpBitSel.Name = "tlpBitSel";
            this.tlpBitSel.RowCount = 6;
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpBitSel.Size = new System.Drawing.Size(499, 183);
            this.tlpBitSel.TabIndex = 52;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label6.Location = new System.Drawing.Point(4, 148);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 30);
            this.label6.TabIndex = 12;
            this.label6.Text = "4";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label5.Location = new System.Drawing.Point(4, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 30);
            this.label5.TabIndex = 11;
            this.label5.Text = "5";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label4.Location = new System.Drawing.Point(4, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 30);
            this.label4.TabIndex = 10;
            this.label4.Text = "6";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label3.Location = new System.Drawing.Point(4, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 30);
            this.label3.TabIndex = 9;
            this.label3.Text = "7";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label10.Location = new System.Drawing.Point(4, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(73, 20);
            this.label10.TabIndex = 16;
            this.label10.Text = "Bit";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label2.Location = new System.Drawing.Point(84, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(164, 20);
            this.label2.TabIndex = 8;
            this.label2.Text = "Set/Clear";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRegName
            // 
            this.lblRegName.Location = new System.Drawing.Point(84, 1);
            this.lblRegName.Name = "lblRegName";
            this.lblRegName.Size = new System.Drawing.Size(164, 20);
            this.lblRegName.TabIndex = 15;
            this.lblRegName.Text = "Register Name";
            this.lblRegName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label9.Location = new System.Drawing.Point(4, 1);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(73, 20);
            this.label9.TabIndex = 20;
            this.label9.Text = "Name";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label7.Location = new System.Drawing.Point(255, 43);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 30);
            this.label7.TabIndex = 13;
            this.label7.Text = "3";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label8.Location = new System.Drawing.Point(255, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 30);
            this.label8.TabIndex = 14;
            this.label8.Text = "2";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label11.Location = new System.Drawing.Point(255, 113);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 30);
            this.label11.TabIndex = 17;
            this.label11.Text = "1";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label12.Location = new System.Drawing.Point(255, 148);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(73, 30);
            this.label12.TabIndex = 18;
            this.label12.Text = "0";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label1.Location = new System.Drawing.Point(255, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 20);
            this.label1.TabIndex = 21;
            this.label1.Text = "Bit";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label13.Location = new System.Drawing.Point(335, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(157, 20);
            this.label13.TabIndex = 22;
            this.label13.Text = "Set/Clear";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbMonitor
            // 
            this.gbMonitor.Controls.Add(this.dgvMonitor);
            this.gbMonitor.Location = new System.Drawing.Point(529, 52);
            this.gbMonitor.Name = "gbMonitor";
            this.gbMonitor.Size = new System.Drawing.Size(314, 460);
            this.gbMonitor.TabIndex = 72;
            this.gbMonitor.TabStop = false;
            this.gbMonitor.Text = "Touch Status";
            // 
            // dgvMonitor
            // 
            this.dgvMonitor.AllowUserToAddRows = false;
            this.dgvMonitor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMonitor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvMonitor.ColumnHeadersHeight = 22;
            this.dgvMonitor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvMonitor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column6,
            this.Column5,
            this.Column7});
            this.dgvMonitor.Enabled = false;
            this.dgvMonitor.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.dgvMonitor.Location = new System.Drawing.Point(6, 20);
            this.dgvMonitor.Name = "dgvMonitor";
            this.dgvMonitor.ReadOnly = true;
            this.dgvMonitor.RowHeadersVisible = false;
            this.dgvMonitor.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvMonitor.RowTemplate.Height = 23;
            this.dgvMonitor.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvMonitor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMonitor.Size = new System.Drawing.Size(301, 425);
            this.dgvMonitor.TabIndex = 0;
            // 
            // Column1
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle10;
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "CH";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 60;
            // 
            // Column2
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle11;
            this.Column2.Frozen = true;
            this.Column2.HeaderText = "Level";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 60;
            // 
            // Column6
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Column6.DefaultCellStyle = dataGridViewCellStyle12;
            this.Column6.Frozen = true;
            this.Column6.HeaderText = "Percent";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column6.Width = 60;
            // 
            // Column5
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Column5.DefaultCellStyle = dataGridViewCellStyle13;
            this.Column5.Frozen = true;
            this.Column5.HeaderText = "Sen";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column5.Width = 60;
            // 
            // Column7
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Column7.DefaultCellStyle = dataGridViewCellStyle14;
            this.Column7.Frozen = true;
            this.Column7.HeaderText = "Ref";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column7.Width = 60;
            // 
            // gbSingleRegister
            // 
            this.gbSingleRegister.Controls.Add(this.btnReadOneReg);
            this.gbSingleRegister.Controls.Add(this.dgvSingleRegister);
            this.gbSingleRegister.Controls.Add(this.btnWriteOneReg);
            this.gbSingleRegister.Location = new System.Drawing.Point(849, 52);
            this.gbSingleRegister.Name = "gbSingleRegister";
            this.gbSingleRegister.Size = new System.Drawing.Size(144, 105);
            this.gbSingleRegister.TabIndex = 74;
            this.gbSingleRegister.TabStop = false;
            this.gbSingleRegister.Text = "Single Register";
            // 
            // btnReadOneReg
            // 
            this.btnReadOneReg.Location = new System.Drawing.Point(6, 72);
            this.btnReadOneReg.Name = "btnReadOneReg";
            this.btnReadOneReg.Size = new System.Drawing.Size(63, 25);
            this.btnReadOneReg.TabIndex = 71;
            this.btnReadOneReg.Text = "Read";
            this.btnReadOneReg.UseVisualStyleBackColor = true;
            this.btnReadOneReg.Click += new System.EventHandler(this.btnReadOneReg_Click);
            // 
            // dgvSingleRegister
            // 
            this.dgvSingleRegister.AllowUserToAddRows = false;
            this.dgvSingleRegister.AllowUserToDeleteRows = false;
            this.dgvSingleRegister.AllowUserToResizeColumns = false;
            this.dgvSingleRegister.AllowUserToResizeRows = false;
            this.dgvSingleRegister.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSingleRegister.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvSingleRegister.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSingleRegister.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColAddr,
            this.ColValue});
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSingleRegister.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvSingleRegister.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvSingleRegister.Location = new System.Drawing.Point(6, 20);
            this.dgvSingleRegister.MultiSelect = false;
            this.dgvSingleRegister.Name = "dgvSingleRegister";
            this.dgvSingleRegister.RowHeadersVisible = false;
            this.dgvSingleRegister.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dgvSingleRegister.RowTemplate.Height = 23;
            this.dgvSingleRegister.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvSingleRegister.Size = new System.Drawing.Size(129, 46);
            this.dgvSingleRegister.TabIndex = 57;
            this.dgvSingleRegister.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSingleReg_CellEndEdit);
            // 
            // ColAddr
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColAddr.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColAddr.Frozen = true;
            this.ColAddr.HeaderText = "Addr";
            this.ColAddr.MaxInputLength = 2;
            this.ColAddr.Name = "ColAddr";
            this.ColAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColAddr.Width = 64;
            // 
            // ColValue
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColValue.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColValue.Frozen = true;
            this.ColValue.HeaderText = "Value";
            this.ColValue.MaxInputLength = 2;
            this.ColValue.Name = "ColValue";
            this.ColValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColValue.Width = 64;
            // 
            // btnWriteOneReg
            // 
            this.btnWriteOneReg.Location = new System.Drawing.Point(75, 72);
            this.btnWriteOneReg.Name = "btnWriteOneReg";
            this.btnWriteOneReg.Size = new System.Drawing.Size(63, 25);
            this.btnWriteOneReg.TabIndex = 58;
            this.btnWriteOneReg.Text = "Write";
            this.btnWriteOneReg.UseVisualStyleBackColor = true;
            this.btnWriteOneReg.Click += new System.EventHandler(this.btnWriteOneReg_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 543);
            this.Controls.Add(this.gbSingleRegister);
            this.Controls.Add(this.gbMonitor);
            this.Controls.Add(this.gbRegister);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UI";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegister)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.gbRegister.ResumeLayout(false);
            this.tlpBitSel.ResumeLayout(false);
            this.gbMonitor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonitor)).EndInit();
            this.gbSingleRegister.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSingleRegister)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Timer tmrPacketProc;
        private System.IO.Ports.SerialPort serialPort;
        private System.Windows.Forms.OpenFileDialog ofdRegister;
        private System.Windows.Forms.CheckBox ChkBox_Val0;
        private System.Windows.Forms.CheckBox ChkBox_Val1;
        private System.Windows.Forms.CheckBox ChkBox_Val2;
        private System.Windows.Forms.CheckBox ChkBox_Val3;
        private System.Windows.Forms.CheckBox ChkBox_Val4;
        private System.Windows.Forms.CheckBox ChkBox_Val5;
        private System.Windows.Forms.CheckBox ChkBox_Val6;
        private System.Windows.Forms.CheckBox ChkBox_Val7;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmiFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiConnect;
        private System.Windows.Forms.ToolStripMenuItem tsmiDisconnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem tsmiExit;
        private System.Windows.Forms.ToolStripMenuItem tsmiRegister;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsbtnConnect;
        private System.Windows.Forms.ToolStripButton tsbtnDisconnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnVdd;
        private System.Windows.Forms.ToolStripButton tsbtnI2c;
        private System.Windows.Forms.ToolStripMenuItem tsmiOpenFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiSaveFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiReadReg;
        private System.Windows.Forms.ToolStripMenuItem tsmiWriteReg;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbtnOpenFile;
        private System.Windows.Forms.ToolStripButton tsbtnSaveFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tsbtnReadReg;
        private System.Windows.Forms.ToolStripButton tsbtnWriteReg;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.ToolStripStatusLabel lblPort;
        private System.Windows.Forms.ToolStripStatusLabel lblAccount;
        private System.Windows.Forms.ToolStripMenuItem tsmiClear;
        private System.Windows.Forms.ToolStripButton tsbtnClear;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem tsmiJig;
        private System.Windows.Forms.ToolStripMenuItem tsmiMonitoring;
        private System.Windows.Forms.ToolStripMenuItem tsmiVdd;
        private System.Windows.Forms.ToolStripMenuItem tsmiI2c;
        private System.Windows.Forms.ToolStripMenuItem tsmiTouch;
        private System.Windows.Forms.ToolStripButton tsbtnTouch;
        private System.Windows.Forms.Timer tmrHwStat;
        private System.Windows.Forms.SaveFileDialog sfdRegister;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem tsmiJigFwVer;
        private System.Windows.Forms.DataGridView dgvRegister;
        private System.Windows.Forms.GroupBox gbRegister;
        private System.Windows.Forms.TableLayoutPanel tlpBitSel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblRegName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox gbMonitor;
        private System.Windows.Forms.DataGridView dgvMonitor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ToolStripButton tsbtnI2cEn;
        private System.Windows.Forms.ToolStripMenuItem tsmiI2cEn;
        private System.Windows.Forms.ToolStripMenuItem tsmiSwReset;
        private System.Windows.Forms.ToolStripMenuItem tsmiHwReset;
        private System.Windows.Forms.ToolStripMenuItem tsmiDetails;
        private System.Windows.Forms.ToolStripButton tsbtnDetails;
        private System.Windows.Forms.GroupBox gbSingleRegister;
        private System.Windows.Forms.Button btnReadOneReg;
        private System.Windows.Forms.DataGridView dgvSingleRegister;
        private System.Windows.Forms.Button btnWriteOneReg;
        private System.Windows.Forms.ToolStripMenuItem tsmiChangeI2CAddr;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmiAbout;
        private System.Windows.Forms.ToolStripButton tsbtnGraph;
        private System.Windows.Forms.ToolStripMenuItem tsmiGraph;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColValue;
        private System.Windows.Forms.ToolStripMenuItem tsmiMonLog;
        private System.Windows.Forms.ToolStripMenuItem tsmiChangeI2cSpeed;
        private System.Windows.Forms.ToolStripMenuItem tsmiJigLibVer;
        private System.Windows.Forms.ToolStripMenuItem tsmiSysLog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Addr1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Value1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
    }
}
