/*
 * Initializes the XProtect SDK environments, runs the login dialog, and opens the App window only
 * if the dialog reported a connection.
 */
using System;
using System.Windows.Forms;
using VideoOS.Platform.SDK;
using VideoOS.Platform.SDK.UI.LoginDialog;

namespace XProtectGateway
{
    internal static class Program
    {
        private static bool Connected { get; set; }

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(defaultValue: false);
            VideoOS.Platform.SDK.Environment.Initialize();
            VideoOS.Platform.SDK.Media.Environment.Initialize();
            VideoOS.Platform.SDK.Export.Environment.Initialize();
            DialogLoginForm dialogLoginForm = new DialogLoginForm(SetConnected);
            // Autologin is turned off only when the previous session ended through the App's
            // logout button.
            if (Util.LoadBoolSetting(Util.DisableAutologin, false))
            {
                dialogLoginForm.DisableAutoLogin = true;
            }
            Application.Run(dialogLoginForm);
            if (Connected)
            {
                Application.Run(new App());
            }
        }

        /// <summary>
        /// Whatever the connected value, the disable-autologin flag is reset to false.
        /// </summary>
        private static void SetConnected(bool connected)
        {
            Connected = connected;
            Util.SaveSetting(Util.DisableAutologin, value: false);
        }
    }
}
