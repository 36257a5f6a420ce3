/*
 * Start-up: reads the "apotek" connection string into VarGlobal and shows login modally. The
 * program exits unless login returns OK, then runs the menu as its main form.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using SoftwareApotek.Class;
using SoftwareApotek.Forms;

namespace SoftwareApotek
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            VarGlobal.Constring = ConfigurationManager.ConnectionStrings["apotek"].ConnectionString;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (var login = new LoginForm())
            {
                if (login.ShowDialog() != DialogResult.OK) return;
            }
            Application.Run(new MenuForm());
        }
    }
}
