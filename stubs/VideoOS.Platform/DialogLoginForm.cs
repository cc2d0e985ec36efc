// Stand-in for the VMS SDK: the login dialog. Connect loads the site from the file named as the server address.
using System;
using System.IO;
using System.Windows.Forms;

namespace VideoOS.Platform.SDK.UI.LoginDialog
{
    public class DialogLoginForm : Form
    {
        private readonly Action<bool> _connected;

        private readonly TextBox _serverAddress = new TextBox { Text = "site.json", Location = new System.Drawing.Point(110, 12), Width = 200 };

        public bool DisableAutoLogin { get; set; }

        public DialogLoginForm(Action<bool> connected)
        {
            _connected = connected;
            Button connectButton = new Button { Text = "Connect", Location = new System.Drawing.Point(235, 44) };
            connectButton.Click += connectButton_Click;
            Controls.Add(new Label { Text = "Server address", Location = new System.Drawing.Point(10, 15), Width = 95 });
            Controls.Add(_serverAddress);
            Controls.Add(connectButton);
            AcceptButton = connectButton;
            ClientSize = new System.Drawing.Size(320, 80);
            Text = "Login";
        }

        private void connectButton_Click(object sender, EventArgs e)
        {
            try
            {
                Configuration.Instance.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _serverAddress.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            _connected(true);
            Close();
        }
    }
}
