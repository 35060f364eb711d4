using System;
using System.Windows.Forms;
using System.Text;
using System.IO;

namespace vfdTCP发送与接收
{
    /// <summary>
    /// WiFi设置 dialog: the router's name and password for the display's WiFi module.
    /// </summary>
    public partial class register : Form
    {
        public register()
        {
            InitializeComponent();
        }

        private void register_VisibleChanged(object sender, EventArgs e)
        {
            // The dialog is reused between clicks, so the boxes are filled each time it shows.
            if (!this.Visible) return;
            string[] np = vfdTCP.NamePass.Split(new char[] { ',' }, 2);
            nameTxt.Text = np[0];
            passTxt.Text = np.Length > 1 ? np[1] : "";
        }

        /// <summary>
        /// Keeps "name,password" in NamePass and in line 1 of cfg.ini, then sets TcpSend_FLAG so
        /// the socket loop of the main form sends it to the module.
        /// </summary>
        private void confirmBtn_Click(object sender, EventArgs e)
        {
            vfdTCP.NamePass = nameTxt.Text + "," + passTxt.Text;
            try
            {
                string[] inidat = File.ReadAllLines(vfdTCP.folderFile, Encoding.Unicode);
                inidat[1] = vfdTCP.NamePass;
                File.WriteAllLines(vfdTCP.folderFile, inidat, Encoding.Unicode);
            }
            catch { }
            vfdTCP.TcpSend_FLAG = true;
            this.Close();
        }
    }
}
