using System;

namespace IC
{
    public class FormChangeI2cAddr : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region << VARIABLES >>
        private System.Windows.Forms.DataGridView dgvChipID;
        private System.Windows.Forms.Button btnChange;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColValue;
        private System.Windows.Forms.Button btnClose; 
        #endregion

        #region << PROPERTY >>
        public System.Windows.Forms.ToolStripStatusLabel LblStatus
        {
            get { return lblStatus; }
            set { lblStatus = value; }
        }

        public System.Windows.Forms.DataGridView DgvChipID
        {
            get { return dgvChipID; }
            set { dgvChipID = value; }
        }
        #endregion

        #region << CONSTRUCTOR >>
        public FormChangeI2cAddr()
        {
            InitializeComponent();
            dgvChipID.RowCount = 1;
        }
        #endregion

        #region << EVENT HANDLER >>
        private void FormChangeChipID_Load(object sender, System.EventArgs e)
        {
            dgvChipID[0, 0].Value = Define.FrmMain.I2cAddr;
            dgvChipID[0, 0].Selected = false;
            dgvChipID.Rows[0].Height = 27;
            lblStatus.Text = "";
        }

        private void dgvChipID_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            int col = dgvChipID.CurrentCellAddress.X;
            string chipID = (string)dgvChipID[col, 0].Value;

            try
            {
                if (chipID == null)
                {
                    throw new Exception();
                }

                short hexVal = Convert.ToInt16(chipID, 16);
                chipID = string.Format("{0:X2}", hexVal);
            }
            catch (Exception)
            {
                chipID = "00";
            }
            finally
            {
                dgvChipID[col, 0].Value = chipID;
            }
        }

        private void btnChange_Click(object sender, System.EventArgs e)
        {
            if (dgvChipID[1, 0].Value == null || dgvChipID[1, 0].Value.ToString() == "")
            {
                System.Windows.Forms.MessageBox.Show("Please Enter New Chip ID.", "Enter Chip ID",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            try
            {
                short hexVal = Convert.ToInt16(dgvChipID[1, 0].Value.ToString(), 16);
                string chipID = string.Format("{0:X2}", hexVal);
                string packet = Packet.GetSendPacketString(Packet.Kinds.RegWriteI2cAddr, chipID);

                if (Define.FrmMain.SendData(packet) == false)
                {
                    ADLib.SystemLog.ERROUT("[Chip ID Change Send Fail !!][" + packet + "]");
                    lblStatus.Text = "Changing chip ID failed.";
                    return;
                }
                dgvChipID[0, 0].Value = chipID;
                Define.FrmMain.I2cAddr = chipID;
            }
            catch (Exception)
            {
                lblStatus.Text = "Changing chip ID failed.";
                return;
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region << DESIGNER CODE >>
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormChangeI2cAddr));
            this.dgvChipID = new System.Windows.Forms.DataGridView();
            this.ColAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnChange = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChipID)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvChipID
            // 
            this.dgvChipID.AllowUserToAddRows = false;
            this.dgvChipID.AllowUserToDeleteRows = false;
            this.dgvChipID.AllowUserToResizeColumns = false;
            this.dgvChipID.AllowUserToResizeRows = false;
            this.dgvChipID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChipID.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChipID.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChipID.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColAddr,
            this.ColValue});
            this.dgvChipID.Location = new System.Drawing.Point(12, 15);
            this.dgvChipID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvChipID.MultiSelect = false;
            this.dgvChipID.Name = "dgvChipID";
            this.dgvChipID.RowHeadersVisible = false;
            this.dgvChipID.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvChipID.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dgvChipID.RowTemplate.Height = 23;
            this.dgvChipID.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvChipID.Size = new System.Drawing.Size(181, 50);
            this.dgvChipID.TabIndex = 59;
            this.dgvChipID.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvChipID_CellEndEdit);
            // 
            // ColAddr
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ColAddr.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColAddr.Frozen = true;
            this.ColAddr.HeaderText = "Current";
            this.ColAddr.MaxInputLength = 2;
            this.ColAddr.Name = "ColAddr";
            this.ColAddr.ReadOnly = true;
            this.ColAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColAddr.Width = 90;
            // 
            // ColValue
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColValue.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColValue.Frozen = true;
            this.ColValue.HeaderText = "Change to";
            this.ColValue.MaxInputLength = 2;
            this.ColValue.Name = "ColValue";
            this.ColValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColValue.Width = 90;
            // 
            // btnChange
            // 
            this.btnChange.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnChange.Location = new System.Drawing.Point(12, 75);
            this.btnChange.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(89, 31);
            this.btnChange.TabIndex = 60;
            this.btnChange.Text = "Change";
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 120);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(208, 22);
            this.statusStrip1.TabIndex = 61;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(125, 17);
            this.lblStatus.Text = "toolStripStatusLabel1";
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new System.Drawing.Point(104, 75);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(89, 31);
            this.btnClose.TabIndex = 62;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormChangeI2cAddr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(208, 142);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.dgvChipID);
            this.Controls.Add(this.btnChange);
            this.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormChangeI2cAddr";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "I2C Address";
            this.Load += new System.EventHandler(this.FormChangeChipID_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChipID)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        } 
        #endregion
    }
}
