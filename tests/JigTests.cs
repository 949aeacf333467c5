using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using IC;
using Xunit;

namespace TSM12C.Tests
{
    // The jobs that talk to the jig, through FormMain and the jig stand-in over a pseudo-terminal.
    public class JigTests
    {
        [Fact]
        public void RelaysPowerTheChipAndEnableTheCommandsUntilDisconnect()
        {
            Ui.Run(() =>
            {
                using (JigLink jig = new JigLink())
                {
                    FormMain main = Ui.Login(Define.LoginIds.Engineer);
                    Ui.Connect(main, jig.Port);
                    Assert.Equal(jig.Port, Ui.Get<ToolStripStatusLabel>(main, "lblPort").Text);
                    Assert.False(Ui.Item(main, "tsmiReadReg").Enabled);

                    Ui.PowerOn(main);
                    Assert.True(Ui.Item(main, "tsmiTouch").Enabled);
                    Assert.True(((ToolStripButton)Ui.Item(main, "tsbtnI2cEn")).Checked);

                    Ui.Item(main, "tsmiClear").PerformClick();
                    Ui.WaitFor(() => !Ui.Item(main, "tsmiReadReg").Enabled && !((ToolStripButton)Ui.Item(main, "tsbtnVdd")).Checked);

                    Ui.Item(main, "tsmiDisconnect").PerformClick();
                    Assert.Equal("", Ui.Get<ToolStripStatusLabel>(main, "lblPort").Text);
                    Assert.True(Ui.Item(main, "tsmiConnect").Enabled);
                    Ui.Item(main, "tsmiExit").PerformClick();
                    Assert.True(main.IsDisposed);
                }
            });
        }

        [Fact]
        public void RegistersAreReadWrittenAndVerified()
        {
            Ui.Run(() =>
            {
                using (JigLink jig = new JigLink())
                {
                    FormMain main = PoweredOn(jig, Define.LoginIds.Admin);
                    Read(main);
                    Assert.Equal("51", Ui.Cell(main, "dgvRegister", 1, 0));
                    Assert.Equal("BB", Ui.Cell(main, "dgvRegister", 1, 2));

                    Define.RegControl.ForceSetVal("02", "5A");
                    Write(main);
                    Assert.Equal("I2C Write Success.", Ui.Status(main));
                    Define.RegControl.ForceSetVal("02", "00");
                    Read(main);
                    Assert.Equal("5A", Ui.Cell(main, "dgvRegister", 1, 2));

                    bool warned = false;
                    Ui.Answer<Form>(f =>
                    {
                        if (f is FormMain || f is FormProgress)
                        {
                            return false;
                        }
                        warned = true;
                        f.Close();
                        return true;
                    });
                    Define.RegControl.ForceSetVal("09", "F3");
                    Write(main);
                    Ui.WaitFor(() => warned);
                    Assert.Equal("I2C Write Fail !!", Ui.Status(main));
                    Assert.True(Ui.Get<DataGridView>(main, "dgvRegister")[0, 9].Selected);
                    main.Close();
                }
            });
        }

        [Fact]
        public void SingleRegisterIsWrittenAndReadBack()
        {
            Ui.Run(() =>
            {
                using (JigLink jig = new JigLink())
                {
                    FormMain main = PoweredOn(jig, Define.LoginIds.Engineer);
                    DataGridView single = Ui.Get<DataGridView>(main, "dgvSingleRegister");
                    DataGridView grid = Ui.Get<DataGridView>(main, "dgvRegister");
                    Read(main);
                    grid.CurrentCell = grid[1, 4];
                    Ui.WaitFor(() => (string)single[0, 0].Value == "04");
                    foreach (int col in new[] { 0, 1 })
                    {
                        single.CurrentCell = single[col, 0];
                        single.EditingControl.Text = col == 0 ? "0a" : "5a";
                        single.EndEdit();
                        Application.DoEvents();
                    }
                    Ui.Get<Button>(main, "btnWriteOneReg").PerformClick();
                    Ui.WaitFor(() => Ui.Status(main) == "Writing single register done.");
                    Assert.Equal("BB", Define.RegControl.Registers["04"].Value);

                    single[1, 0].Value = "00";
                    Ui.Get<Button>(main, "btnReadOneReg").PerformClick();
                    Ui.WaitFor(() => Ui.Status(main) == "Reading single register done.");
                    Assert.Equal("5A", single[1, 0].Value);
                    Read(main);
                    Assert.Equal("5A", Define.RegControl.Registers["0A"].Value);
                    Assert.Equal("BB", Ui.Cell(main, "dgvRegister", 1, 4));
                    main.Close();
                }
            });
        }

        [Fact]
        public void ResetsRestoreThePowerOnValues()
        {
            Ui.Run(() =>
            {
                using (JigLink jig = new JigLink())
                {
                    FormMain main = PoweredOn(jig, Define.LoginIds.Engineer);
                    Read(main);
                    foreach (string reset in new[] { "tsmiSwReset", "tsmiHwReset" })
                    {
                        Define.RegControl.ForceSetVal("04", "12");
                        Write(main);
                        Ui.Item(main, reset).PerformClick();
                        Read(main);
                        Assert.Equal("BB", Ui.Cell(main, "dgvRegister", 1, 4));
                    }
                    main.Close();
                }
            });
        }

        [Fact]
        public void MonitoringShowsTouchLevelsAndDetails()
        {
            Ui.Run(() =>
            {
                using (JigLink jig = new JigLink())
                {
                    jig.Touch(0, 0.5, 2, 4, 7, 0, 0, 0, 0, 0, 0, 10, 1.5);
                    FormMain main = PoweredOn(jig, Define.LoginIds.Admin);
                    DataGridView monitor = Ui.Get<DataGridView>(main, "dgvMonitor");
                    Ui.Item(main, "tsmiTouch").PerformClick();
                    Ui.Item(main, "tsmiDetails").PerformClick();
                    Ui.WaitFor(() => (string)monitor[1, 4].Value == "High" && (string)monitor[2, 12].Value == "1.50 %");
                    Assert.Equal(new[] { "", "", "Low", "Middle", "High" }, Enumerable.Range(0, 5).Select(i => (string)monitor[1, i].Value));
                    Assert.Equal(Color.DeepSkyBlue, monitor.Rows[3].DefaultCellStyle.BackColor);
                    Assert.Equal("2.00 %", monitor[2, 2].Value);
                    Assert.Equal(string.Format("{0:#,###}", 3080), monitor[3, 2].Value);
                    Assert.Equal(string.Format("{0:#,###}", 3020), monitor[4, 2].Value);

                    jig.Touch(10);
                    Ui.WaitFor(() => (string)monitor[1, 0].Value == "High" && (string)monitor[1, 4].Value == "");
                    Assert.Equal("10.00 %", monitor[2, 0].Value);
                    main.Close();
                }
            });
        }

        [Fact]
        public void I2cAddressIsChanged()
        {
            Ui.Run(() =>
            {
                using (JigLink jig = new JigLink())
                {
                    FormMain main = PoweredOn(jig, Define.LoginIds.Engineer);
                    string status = null;
                    string unsent = null;
                    Ui.Answer<FormChangeI2cAddr>(f =>
                    {
                        if (f.DgvChipID[1, 0].Value == null)
                        {
                            Assert.Equal("D0", f.DgvChipID[0, 0].Value);
                            f.DgvChipID[1, 0].Value = "D2";
                            Ui.Get<Button>(f, "btnChange").PerformClick();
                            return false;
                        }
                        status = f.LblStatus.Text;
                        if (status == "")
                        {
                            return false;
                        }
                        // The jig is gone: a change that can't be sent leaves the current address as it is.
                        Ui.Get<SerialPort>(main, "serialPort").Close();
                        f.DgvChipID[1, 0].Value = "D4";
                        Ui.Get<Button>(f, "btnChange").PerformClick();
                        unsent = f.DgvChipID[0, 0].Value + " " + f.LblStatus.Text;
                        f.Close();
                        return true;
                    });
                    Ui.Item(main, "tsmiChangeI2CAddr").PerformClick();
                    Assert.Equal("Changing Chip ID Success.", status);
                    Assert.Equal("D2 Changing chip ID failed.", unsent);
                    Assert.Equal("D2", main.I2cAddr);
                    main.Close();
                }
            });
        }

        [Fact]
        public void JigVersionsShowInTheStatusBar()
        {
            Ui.Run(() =>
            {
                using (JigLink jig = new JigLink())
                {
                    FormMain main = Ui.Login(Define.LoginIds.Engineer);
                    Ui.Connect(main, jig.Port);
                    Ui.Item(main, "tsmiJigFwVer").PerformClick();
                    Ui.WaitFor(() => Ui.Status(main) == "[TSM12C : V1.00 : 20200106]");
                    Ui.WaitFor(() => Ui.Item(main, "tsmiJigLibVer").Available);
                    Ui.Item(main, "tsmiJigLibVer").PerformClick();
                    Ui.WaitFor(() => Ui.Status(main) == "JIG Library Version : V1.0220200315");
                    main.Close();
                }
            });
        }

        [Fact]
        public void I2cSpeedDialogShowsAndSetsTheJigsSpeed()
        {
            Ui.Run(() =>
            {
                using (JigLink jig = new JigLink())
                {
                    FormMain main = Ui.Login(Define.LoginIds.Engineer);
                    Ui.Connect(main, jig.Port);
                    Ui.WaitFor(() => Ui.Item(main, "tsmiChangeI2cSpeed").Available);
                    string shown = null;
                    Ui.Answer<FormChangeI2cSpeed>(f =>
                    {
                        TextBox speed = Ui.Get<TextBox>(f, "txtSpeed");
                        if (shown == null && speed.Text == "400")
                        {
                            shown = speed.Text;
                            Ui.Get<NumericUpDown>(f, "nudSpeed").Value = 100;
                            Ui.Get<Button>(f, "btnSet").PerformClick();
                        }
                        if (speed.Text != "100")
                        {
                            return false;
                        }
                        f.Close();
                        return true;
                    });
                    Ui.Item(main, "tsmiChangeI2cSpeed").PerformClick();
                    Assert.Equal("400", shown);
                    Assert.Null(Define.FrmChangeI2cSpeed);
                    main.Close();
                }
            });
        }

        private static FormMain PoweredOn(JigLink jig, Define.LoginIds id)
        {
            FormMain main = Ui.Login(id);
            Ui.Connect(main, jig.Port);
            Ui.PowerOn(main);
            return main;
        }

        private static void Read(FormMain main)
        {
            Ui.Item(main, "tsmiReadReg").PerformClick();
            Ui.WaitFor(() => Ui.Item(main, "tsmiReadReg").Enabled);
        }

        private static void Write(FormMain main)
        {
            Ui.Item(main, "tsmiWriteReg").PerformClick();
            Ui.WaitFor(() => Ui.Item(main, "tsmiWriteReg").Enabled);
        }
    }
}
