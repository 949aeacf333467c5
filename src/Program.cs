/*
 * Starts the application by creating the login form, storing it in Define.FrmLogin and running the
 * message loop on it.
 */
namespace IC
{
    using System;
    using System.Windows.Forms;

    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Define.FrmLogin = new FormLogin();
            Application.Run(Define.FrmLogin);
        }
    }
}
