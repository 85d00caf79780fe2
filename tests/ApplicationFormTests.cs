/*
 * Runs ApplicationForm through xUnit facts that reach its controls by name and set their text or
 * click them, one fact at a time. The network facts pair the form with the echo loop of
 * Program.Serve on a loopback listener, and use FreePort for a port where nothing listens, so a
 * connect fails at once. The splash and About facts read Application.OpenForms from a second
 * thread or a timer, because Show() and the About click do not return to the test while those
 * forms are open.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using RaspberryPiServer;
using SpyClassLibrary;
using Xunit;

// Forms on two threads at once crash libgdiplus under Mono.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RaspberryPiSpy.Tests {
    public class ApplicationFormTests {
        /// <summary>
        /// Searches child controls at any depth and casts the first match. No match indexes an
        /// empty array and throws IndexOutOfRangeException; a control of another type throws
        /// InvalidCastException.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control {
            return (T)form.Controls.Find(name, true)[0];
        }

        private static int FreePort() {
            // Port 0 lets the system pick an unused port. The listener is stopped before
            // returning, so nothing listens on that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void StartShowsSplashThenSavedPortAndLength() {
            using (ApplicationForm form = new ApplicationForm()) {
                Form splash = null;
                ApartmentState apartment = ApartmentState.Unknown;
                // The splash runs on a thread of its own while Show() holds this one for two seconds.
                Thread watcher = new Thread(() => {
                    // At most 100 passes with 20 ms sleeps, so the search gives up after about two
                    // seconds and stops early once the splash is found.
                    for (int i = 0; i < 100 && splash == null; i++) {
                        try {
                            foreach (Form open in Application.OpenForms) {
                                if (open.Name == "AboutBox") {
                                    splash = open;
                                    // The splash closes itself on its own thread.
                                    splash.FormClosed += (sender, e) => apartment = Thread.CurrentThread.GetApartmentState();
                                }
                            }
                        }

                        // The list may change under the loop; the next pass reads it again.
                        catch (InvalidOperationException) { }

                        Thread.Sleep(20);
                    }
                });

                watcher.Start();
                form.Show();
                watcher.Join();
                // Waits up to one second for FormClosed to record the apartment. On timeout
                // SpinUntil returns false, apartment stays Unknown and the STA assert fails.
                SpinWait.SpinUntil(() => apartment != ApartmentState.Unknown, 1000);

                Assert.NotNull(splash);
                Assert.Equal(FormBorderStyle.None, splash.FormBorderStyle);
                Assert.Equal(ApartmentState.STA, apartment);
                Assert.True(form.Visible);
                // These are the port and length the form is expected to show after Show() has run.
                Assert.Equal("50001", Find<MaskedTextBox>(form, "PortMaskedTextBox").Text);
                Assert.Equal("4096", Find<MaskedTextBox>(form, "LengthMaskedTextBox").Text);
            }
        }

        [Fact]
        public void InputRulesFollowHostPortAndRequest() {
            using (ApplicationForm form = new ApplicationForm()) {
                TextBox host = Find<TextBox>(form, "HostTextBox");
                MaskedTextBox port = Find<MaskedTextBox>(form, "PortMaskedTextBox");
                MaskedTextBox length = Find<MaskedTextBox>(form, "LengthMaskedTextBox");
                TextBox request = Find<TextBox>(form, "RequestTextBox");
                Button execute = Find<Button>(form, "ExecuteButton");

                // With a host set, port, length and request are enabled, but Execute stays off
                // while the request is empty.
                host.Text = "pi";
                Assert.True(port.Enabled && length.Enabled && request.Enabled);
                Assert.False(execute.Enabled);

                request.Text = "status";
                Assert.True(execute.Enabled);
                // A lone space disables Execute, the same result Function.IsNotEmpty gives for
                // white space.
                request.Text = " ";
                Assert.False(execute.Enabled);

                // The form is never shown here, so the length is still blank. A port without a
                // length disables the request until the length is filled.
                port.Text = "50001";
                Assert.False(request.Enabled);
                length.Text = "4096";
                Assert.True(request.Enabled);

                // Clearing the host disables every field that depends on it.
                host.Text = "";
                Assert.False(port.Enabled || length.Enabled || request.Enabled);
            }
        }

        [Fact]
        public void LeavingHostShowsCanonicalName() {
            using (ApplicationForm form = new ApplicationForm()) {
                form.Show();
                TextBox host = Find<TextBox>(form, "HostTextBox");

                // The host needs focus first so that moving focus away raises its Leave. DoEvents
                // then runs the queued focus messages before the text is read.
                host.Focus();
                host.Text = "LocalHost";
                Find<TextBox>(form, "RequestTextBox").Focus();
                Application.DoEvents();

                Assert.Equal("localhost", host.Text);
            }
        }

        [Fact]
        public void AboutShowsAssemblyAttributesAndPicture() {
            using (ApplicationForm form = new ApplicationForm())
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer()) {
                Form box = null;
                string title = null, product = null, version = null;
                System.Drawing.Image picture = null;

                form.Show();
                // The 200 ms interval gives the About box time to open before a tick looks for it.
                timer.Interval = 200;
                // The tick only reads: a failed assert inside the modal loop would open Mono's
                // exception dialog and block the run.
                timer.Tick += (sender, e) => {
                    foreach (Form open in Application.OpenForms) {
                        // Any visible form other than the main one is taken to be the About box.
                        if (open != form && open.Visible) {
                            box = open;
                            title = box.Text;
                            product = Find<Label>(box, "ProductNameLabel").Text;
                            version = Find<Label>(box, "VersionLabel").Text;
                            picture = Find<PictureBox>(box, "PictureBox").Image;
                            // Closing the box lets PerformClick return, so the asserts below run
                            // on this thread.
                            box.Close();
                            return;
                        }
                    }
                };
                timer.Start();
                Find<Button>(form, "AboutButton").PerformClick();
                timer.Stop();

                Assert.Equal("About Raspberry Pi Spy", title);
                Assert.Equal("Raspberry Pi Spy", product);
                Assert.Equal("Version 1.0.0.0", version);
                Assert.NotNull(picture);
                Assert.True(box.IsDisposed);
            }
        }

        [Fact]
        public void ExitClosesTheForm() {
            // There is no using block: the Exit click is expected to close and dispose the form,
            // which IsDisposed checks.
            ApplicationForm form = new ApplicationForm();

            form.Show();
            Find<Button>(form, "Exitbutton").PerformClick();

            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void ExecuteShowsTheReplyCutAtLength() {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

            listener.Start();
            // IsBackground keeps the endless Serve loop from holding the test process open after
            // the run.
            new Thread(() => Program.Serve(listener)) { IsBackground = true }.Start();

            using (ApplicationForm form = new ApplicationForm()) {
                form.Show();
                TextBox response = Find<TextBox>(form, "ResponseTextBox");
                MaskedTextBox port = Find<MaskedTextBox>(form, "PortMaskedTextBox");
                Button execute = Find<Button>(form, "ExecuteButton");

                Find<TextBox>(form, "HostTextBox").Text = "localhost";
                Find<TextBox>(form, "RequestTextBox").Text = "hello spy";

                // Nothing listens on this port, so the connect fails and the response box is
                // expected to stay empty and disabled.
                port.Text = FreePort().ToString();
                execute.PerformClick();
                Assert.Equal("", response.Text);
                Assert.False(response.Enabled);

                port.Text = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
                execute.PerformClick();
                Assert.Equal("hello spy", response.Text);
                Assert.True(response.Enabled);

                // A length of 5 makes a five-byte receive buffer. One read of the echoed "hello
                // spy" then returns only "hello".
                Find<MaskedTextBox>(form, "LengthMaskedTextBox").Text = "5";
                execute.PerformClick();
                Assert.Equal("hello", response.Text);
            }
        }

        [Fact]
        public void SpyClassIsNotConnectedWhereNothingListens() {
            // Nothing listens on the port FreePort returns, so the connect is refused. The 16 only
            // sizes a buffer that is never read here.
            using (SpyClass spyClass = new SpyClass("localhost", FreePort(), 16)) {
                Assert.False(spyClass.IsConnect);
            }
        }
    }
}
