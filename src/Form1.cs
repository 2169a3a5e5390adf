/*
 * Drives a one-window installer. The constructor picks a localized string table, fills the
 * read-only text box with six intro lines and starts the ADB client. The Install button then
 * counts connected devices, and for exactly one device it downloads the APK named by the StoreUrl
 * app setting and installs it from the working directory.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Configuration;

namespace WearStoreInstaller
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set once in the constructor. The click handler later reads indices 6 to 8 for its three
        /// outcome messages.
        /// </summary>
        string[] Strings;
        ADBClient adbclient;
        public Form1()
        {
            // Only the exact name it-IT selects Italian. Any other culture falls back to English,
            // including other Italian variants such as it-CH.
            if (System.Globalization.CultureInfo.InstalledUICulture.Name == "it-IT")
            {
                this.Strings = texts.IT;
            }
            else
            {
                this.Strings = texts.EN;
            }
            InitializeComponent();
            this.textBox1.ReadOnly = true;
            // Entries 0 to 5 form the intro text. No newline follows the last entry.
            this.textBox1.AppendText(Strings[0]);
            this.textBox1.AppendText(Environment.NewLine);
            this.textBox1.AppendText(Strings[1]);
            this.textBox1.AppendText(Environment.NewLine);
            this.textBox1.AppendText(Strings[2]);
            this.textBox1.AppendText(Environment.NewLine);
            this.textBox1.AppendText(Strings[3]);
            this.textBox1.AppendText(Environment.NewLine);
            this.textBox1.AppendText(Strings[4]);
            this.textBox1.AppendText(Environment.NewLine);
            this.textBox1.AppendText(Strings[5]);
            this.adbclient = new ADBClient();
            // This path is relative, so it resolves against the process working directory.
            adbclient.AdbPath = "adb/adb.exe";
            adbclient.StartServer();
        }
        public void downloadFile(string URI)
        {
            using (WebClient client = new WebClient())
            {
                client.Headers.Add("User-Agent", "Mozilla/5.0 (Windows NT 6.1; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/46.0.2490.33 Safari/537.36");
                // The relative file name puts the APK in the current working directory, which is
                // the same folder the click handler uses to build its install path.
                client.DownloadFile(URI, "store.apk");
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The button is re-enabled on the zero-device branch, the many-device branch and any
            // exception. It stays disabled after a successful install, so that install cannot be
            // repeated without reopening the form.
            button1.Enabled = false;
            try
            {
                switch (adbclient.Devices().Count)
                {
                    case 0:
                        MessageBox.Show(Strings[6]);
                        button1.Enabled = true;
                        break;
                    case 1:
                        downloadFile(ConfigurationManager.AppSettings["StoreUrl"]);
                        adbclient.Install(Directory.GetCurrentDirectory() + "/store.apk");
                        MessageBox.Show(Strings[7]);
                        break;

                    default:
                        MessageBox.Show(Strings[8]);
                        button1.Enabled = true;
                        break;
                }
            }
            catch
            {
                button1.Enabled = true;
                // The button is re-enabled before rethrowing, so the user can retry while the
                // failure still propagates.
                throw;
            }
        }
    }
}
