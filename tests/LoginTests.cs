using System.Linq;
using System.Windows.Forms;
using IC;
using Xunit;

namespace TSM12C.Tests
{
    public class LoginTests
    {
        [Fact]
        public void EachAccountOpensTheMainWindowWithItsOwnControls()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.Login(Define.LoginIds.Admin);
                Assert.Equal(new object[] { Define.LoginIds.Engineer, Define.LoginIds.Test, Define.LoginIds.Work, Define.LoginIds.Admin, Define.LoginIds.Maker },
                             Ui.Get<ComboBox>(Define.FrmLogin, "cbbAccount").Items.Cast<object>());
                Assert.Equal("Admin", Ui.Get<ToolStripStatusLabel>(main, "lblAccount").Text);
                Assert.True(Ui.Item(main, "tsmiGraph").Available);
                Assert.True(Ui.Item(main, "tsmiSysLog").Available);
                Assert.True(Ui.Get<GroupBox>(main, "gbSingleRegister").Visible);
                Assert.True(Ui.Get<DataGridView>(main, "dgvMonitor").Columns[3].Visible);
                main.Close();
            });
            Ui.Run(() =>
            {
                FormMain main = Ui.Login(Define.LoginIds.Work);
                Assert.Equal("Work", Ui.Get<ToolStripStatusLabel>(main, "lblAccount").Text);
                Assert.False(Ui.Item(main, "tsmiGraph").Available);
                Assert.False(Ui.Item(main, "tsmiHelp").Available);
                Assert.False(Ui.Get<GroupBox>(main, "gbSingleRegister").Visible);
                Assert.False(Ui.Get<DataGridView>(main, "dgvMonitor").Columns[3].Visible);
                main.Close();
            });
        }
    }
}
