using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using IC;
using Xunit;

namespace TSM12C.Tests
{
    public class RegisterTests
    {
        [Fact]
        public void UserEditsKeepReadOnlyRegistersAndDisabledBits()
        {
            Define.LoginId = Define.LoginIds.Engineer;
            RegisterController rc = new RegisterController();
            rc.ForceSetVal("00", "51");
            rc.SetVal("00", "FF");
            Assert.Equal("51", rc.Registers["00"].Value);
            Assert.False(rc.GetRegisterBitEnabled("00", 7));

            rc.SetVal("09", "FF");
            Assert.Equal("0F", rc.Registers["09"].Value);
            Assert.False(rc.GetRegisterBitEnabled("09", 0));
            Assert.True(rc.GetRegisterBitEnabled("09", 7));
            Assert.Equal("SLEEP", rc.GetBitName("09", 5));

            rc.ForceSetVal("09", "f3");
            Assert.Equal("F3", rc.Registers["09"].Value);
            Assert.Equal("", rc.GetRegisterName(""));
        }

        [Fact]
        public void ProtocolStringsListTheRegistersInOrder()
        {
            RegisterController rc = new RegisterController();
            rc.ForceSetVal("02", "AB");
            Assert.StartsWith("1D00010203", rc.GetReadStr());
            Assert.EndsWith("3F40", rc.GetReadStr());
            string write = rc.GetWriteStr(false);
            Assert.StartsWith("0E02AB0300", write);
            Assert.EndsWith("0F00", write);
            Assert.Equal("00", rc.GetWriteStr(true));
        }

        [Fact]
        public void ReceivedPacketsAreFramedAndAFailedReadChangesNothing()
        {
            ReceiveThread receiver = new ReceiveThread();
            new Thread(receiver.DoWork) { IsBackground = true }.Start();
            Define.RpkQue.Clear();
            Define.RecvDataQue.Enqueue("xx$RR0203");
            Define.RecvDataQue.Enqueue("A40EC5#$RT03");
            Define.RecvDataQue.Enqueue("00C0#$RR00#");
            Ui.WaitFor(() => Define.RpkQue.Count == 3);
            receiver.Stop();

            Assert.Equal("A4", Define.RegControl.Registers["03"].Value);
            Assert.Equal("C5", Define.RegControl.Registers["0E"].Value);
            Assert.Equal(3, Define.MonData.Channel[0].Touch);
            Assert.Equal(0, Define.MonData.Channel[1].Touch);
            Assert.Equal(3, Define.MonData.Channel[11].Touch);
            Assert.Equal(-1, Define.RpkQue.ToArray()[2].RCount);

            // A copied packet keeps all that was read from it.
            Packet details = new Packet(new Packet("$RP0C0C5E0C301E#"));
            Assert.Equal(new[] { 3166, 3120 }, new int[] { details.SenCount, details.RefCount });
            Assert.Equal(new[] { "09", "F3", "F1" }, new Packet(new Packet("$RWF09F3F1#")).VerifyResult);
            Assert.Equal("V1.02", new Packet(new Packet("$HLV1.02#")).JigLibVer);
        }

        [Fact]
        public void RegisterFileSavesAndOpens()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.Login(Define.LoginIds.Engineer);
                string file = Path.GetTempFileName();
                Define.RegControl.ForceSetVal("02", "5A");
                Define.RegControl.ForceSetVal("40", "C3");
                Ui.Get<SaveFileDialog>(main, "sfdRegister").FileName = file;
                Ui.Call(main, "saveFileDialog_FileOk", main, new CancelEventArgs());
                Assert.StartsWith("ADDR:VALUE", File.ReadAllText(file));

                Define.RegControl.ForceSetVal("02", "00");
                Define.RegControl.ForceSetVal("40", "00");
                Ui.Get<OpenFileDialog>(main, "ofdRegister").FileName = file;
                Ui.Call(main, "openFileDialog_FileOk", main, new CancelEventArgs());
                Assert.Equal("5A", Ui.Cell(main, "dgvRegister", 1, 2));
                Assert.Equal("C3", Define.RegControl.Registers["40"].Value);
                main.Close();
            });
        }

        [Fact]
        public void GridEditsAndBitButtonsFollowTheAccountsRules()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.Login(Define.LoginIds.Engineer);
                DataGridView grid = Ui.Get<DataGridView>(main, "dgvRegister");
                Define.RegControl.ForceSetVal("00", "51");
                Define.RegControl.ForceSetVal("02", "00");
                Define.RegControl.ForceSetVal("09", "00");
                Ui.Call(main, "DisplayRegister");

                Edit(main, grid, 9, "ff");
                Assert.Equal("0F", grid[1, 9].Value);
                Edit(main, grid, 0, "12");
                Assert.Equal("51", grid[1, 0].Value);
                Edit(main, grid, 2, "b");
                Assert.Equal("0B", Define.RegControl.Registers["02"].Value);

                grid.CurrentCell = grid[0, 9];
                Ui.WaitFor(() => Ui.Get<Label>(main, "lblRegName").Text == "CTRL2");
                Assert.Equal("SLEEP", Ui.Get<CheckBox>(main, "ChkBox_Val2").Text);
                Assert.False(Ui.Get<CheckBox>(main, "ChkBox_Val7").Enabled);

                grid.CurrentCell = grid[0, 2];
                Ui.WaitFor(() => Ui.Get<Label>(main, "lblRegName").Text == "SENSITIVITY1");
                Ui.Get<CheckBox>(main, "ChkBox_Val7").Checked = true;
                Assert.Equal("8B", Define.RegControl.Registers["02"].Value);
                Assert.Equal("8B", grid[1, 2].Value);
                main.Close();
            });
        }

        private static void Edit(FormMain main, DataGridView grid, int row, string val)
        {
            grid.CurrentCell = grid[1, row];
            grid[1, row].Value = val;
            Ui.Call(main, "RegisterCellEndEdit", grid);
        }
    }
}
