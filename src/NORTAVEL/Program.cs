/*
 * Starts the desktop application. It sets up visual styles, loads the configuration, shows the
 * login dialog, and runs the main workbench only if the login succeeds.
 */
using System;
using System.Windows.Forms;
using NORTAVEL.SRV;

namespace NORTAVEL
{
    public static class Program
    {
        /// <summary>
        /// 读配置，登录，打开主窗口
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // If the configuration fails to load, the program exits before any window is shown.
            if (!AppConfig.LoadConfig())
                return;
            using (FormLogin login = new FormLogin())
            {
                // Anything other than OK, such as a closed or cancelled login, ends the program.
                if (login.ShowDialog() != DialogResult.OK)
                    return;
            }
            Application.Run(Base.Workbench.Instance);
        }
    }
}
