/*
 * Runs the main window that sends a text request to a host and port and shows the reply. On load,
 * a borderless About dialog serves as a splash on its own thread for two seconds while port and
 * length take their saved defaults. Text-changed handlers open the request field once a host is
 * entered and enable Execute once a request is typed. Execute hands host, port and length to
 * SpyClass for one send and receive.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using GlobalsClassLibrary;
using RaspberryPiSpy.Properties;
using SpyClassLibrary;

namespace RaspberryPiSpy {
    public partial class ApplicationForm : Form {
        public ApplicationForm() {
            InitializeComponent();
        }

        private void ExitButton_Click(object sender, EventArgs e) {
            Close();
        }

        private void AboutButton_Click(object sender, EventArgs e) {
            using (AboutBox box = new AboutBox()) {
                box.ShowDialog();
            }
        }

        private void ApplicationForm_Load(object sender, EventArgs e) {
            bool closeSplash = false;

            // The main form stays hidden until the flag below is flipped.
            Hide();

            // The splash runs its own message pump on an STA thread of its own, spinning on DoEvents
            // until closeSplash flips; it is a captured local shared across threads.
            Thread splashThread = new Thread(() => {
                using (AboutBox boxLoad = new AboutBox()) {
                    // Find matches the designer Name "OkButton", and renaming that button would
                    // make [0] throw; hiding it leaves the splash with no way to close itself.
                    boxLoad.Controls.Find("OkButton", true)[0].Visible = false;

                    boxLoad.FormBorderStyle = FormBorderStyle.None;

                    boxLoad.Show();

                    while (!closeSplash) {
                        Application.DoEvents();
                    }

                    boxLoad.Close();
                }
            });

            // WinForms controls need a single-threaded apartment, and it must be set before Start.
            splashThread.SetApartmentState(ApartmentState.STA);
            splashThread.Start();

            // Defaults are 50001 and 4096, both inside the five-digit mask; with no host yet, the
            // TextChanged handlers keep the request field disabled.
            PortMaskedTextBox.Text = Settings.Default.Port.ToString();
            LengthMaskedTextBox.Text = Settings.Default.Length.ToString();

            Thread.Sleep(2000);

            closeSplash = !closeSplash;

            Show();
        }

        private void ExecuteButton_Click(object sender, EventArgs e) {
            try {
                // Any exception here, such as Convert.ToInt32 on an empty port or length, falls to
                // the empty catch and leaves the response box as it was.
                using (SpyClass spyClass = new SpyClass(HostTextBox.Text, Convert.ToInt32(PortMaskedTextBox.Text), Convert.ToInt32(LengthMaskedTextBox.Text))) {
                    // Only a SpyClass reporting IsConnect sends the request; the reply replaces
                    // the response text and re-enables that box.
                    if (spyClass.IsConnect) {
                        spyClass.Send(RequestTextBox.Text);
                        ResponseTextBox.Text = spyClass.Receive();
                        ResponseTextBox.Enabled = true;
                    }
                }
            }

            catch (Exception) { }
        }

        private void HostTextBox_TextChanged(object sender, EventArgs e) {
            ResponseTextBox.Enabled = false;

            if (Function.IsNotEmpty(HostTextBox.Text)) {
                PortMaskedTextBox.Enabled = true;
                RequestTextBox.Enabled = true;
                LengthMaskedTextBox.Enabled = true;
            }

            else {
                PortMaskedTextBox.Enabled = false;
                RequestTextBox.Enabled = false;
                LengthMaskedTextBox.Enabled = false;
            }
        }

        private void LengthMaskedTextBox_MaskInputRejected(object sender, MaskInputRejectedEventArgs e) {
            MessageBox.Show("Numeric input only.", "Length", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void PortMaskedTextBox_MaskInputRejected(object sender, MaskInputRejectedEventArgs e) {
            MessageBox.Show("Numeric input only.", "Port", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void PortMaskedTextBox_TextChanged(object sender, EventArgs e) {
            // Port and length edits enable the request only when host, port and length are all
            // filled, as judged by Function.IsNotEmpty.
            RequestTextBox.Enabled = Function.IsNotEmpty(HostTextBox.Text) && Function.IsNotEmpty(PortMaskedTextBox.Text) && Function.IsNotEmpty(LengthMaskedTextBox.Text);
        }

        private void LengthMaskedTextBox_TextChanged(object sender, EventArgs e) {
            RequestTextBox.Enabled = Function.IsNotEmpty(HostTextBox.Text) && Function.IsNotEmpty(LengthMaskedTextBox.Text) && Function.IsNotEmpty(PortMaskedTextBox.Text);
        }

        private void RequestTextBox_TextChanged(object sender, EventArgs e) {
            // Editing the request marks the previous response stale and enables Execute only for
            // non-empty text.
            ResponseTextBox.Enabled = false;
            ExecuteButton.Enabled = Function.IsNotEmpty(RequestTextBox.Text);
        }

        private void HostTextBox_Leave(object sender, EventArgs e) {
            string host = HostTextBox.Text;

            if (Function.IsNotEmpty(host)) {
                try {
                    // On success the field is rewritten with the DNS host name, which raises
                    // HostTextBox_TextChanged again; any resolution or ping failure shows its
                    // message and leaves the typed text unchanged.
                    var entry = Dns.GetHostEntry(HostTextBox.Text);

                    host = entry.HostName;

                    using (Ping ping = new Ping()) {
                        var reply = ping.Send(host);

                        if (reply.Status != IPStatus.Success)
                            throw new Exception("No such host is found.");
                    }

                    HostTextBox.Text = host;
                }
                catch (Exception exception) {
                    MessageBox.Show(exception.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
    }
}
