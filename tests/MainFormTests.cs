using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using ManagedNativeWifi;
using WEST.BMS.Tools.WifiProvisioning.Models;
using Xunit;

namespace WEST.BMS.Tools.WifiProvisioning.Tests
{
    // Mono's Windows Forms wants every form on one thread: each test runs there, pumping messages while the tool
    // works. The device stand-in listens in-process on 127.0.0.1:6669, where tests/App.config points the tool.
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// Consumed only by the UI thread that the static constructor starts; OnUi adds one test at
        /// a time and blocks until that test has run.
        /// </summary>
        private static readonly BlockingCollection<Action> UiWork = new BlockingCollection<Action>();
        private static readonly StringWriter DeviceOutput = new StringWriter();
        /// <summary>
        /// xUnit builds one instance per test, so each test gets a fresh empty temporary file,
        /// which Dispose deletes.
        /// </summary>
        private readonly string airFile = Path.GetTempFileName();
        /// <summary>
        /// Texts of the message boxes that the Start timer closed, in the order they appeared.
        /// </summary>
        private readonly List<string> alerts = new List<string>();

        static MainFormTests()
        {
            // Redirected before the device thread starts, so that none of the device's printed
            // lines reach the real console.
            Console.SetOut(DeviceOutput);
            // Device.Program.Main loops forever, so the thread is marked as background to let the
            // test process exit.
            new Thread(() => Device.Program.Main(new[] { "127.0.0.1", "6669" })) { IsBackground = true }.Start();
            var ui = new Thread(() =>
            {
                // Set before the loop so that awaits started on this thread during a test resume
                // on it.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (var work in UiWork.GetConsumingEnumerable())
                {
                    work();
                }
            }) { IsBackground = true };
            // The apartment state must be set before Start; Windows Forms needs a single-threaded
            // apartment.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        public MainFormTests()
        {
            Environment.SetEnvironmentVariable("WIFI_AIR", airFile);
        }

        public void Dispose() => File.Delete(airFile);

        [Fact]
        public void StartShowsTheVersionAndChoosesTheFirstInterface() => OnUi(() =>
        {
            using (var form = Start())
            {
                Assert.Equal("BMS Wifi Provisioning - 1.0.0.0", form.Text);
                Assert.Equal(NativeWifi.EnumerateInterfaceConnections().Single().Id, Get<BarEditItem>(form, "barNetworkInterface").EditValue);
                Assert.False(Get<BarButtonItem>(form, "BtnConnect").Enabled);
                Assert.Empty(Application.OpenForms.OfType<WestSplashScreen>());
            }
        });

        [Fact]
        public void StartWithoutRadioAlerts() => OnUi(() =>
        {
            Environment.SetEnvironmentVariable("WIFI_AIR", null);
            using (var form = Start())
            {
                Assert.Equal(new[] { "Could not get network interfaces" }, alerts);
                Assert.True(Logged(form, "Could not get network interfaces"));
            }
        });

        [Fact]
        public void ScanListsEachDeviceOnce() => OnUi(() =>
        {
            // The expected dBm values are half the quality minus 100 (90 gives -55, 60 gives -70).
            // The second WEST A1B2 (quality 40), Office and WESTERN are expected not to appear.
            File.WriteAllLines(airFile, new[] { "Office;80;2", "WEST A1B2;90;1", "WEST C3D4;60;1", "WEST A1B2;40;1", "WESTERN;70;1" });
            using (var form = Start())
            {
                Scan(form);
                var rows = Get<GridControl>(form, "DeviceGrid").Rows.Cast<DataGridViewRow>();
                Assert.Equal(new[] { "WEST A1B2 -55 dBm", "WEST C3D4 -70 dBm" }, rows.Select(row => $"{row.Cells[0].Value} {row.Cells[1].Value}"));
                Assert.True(Get<BarButtonItem>(form, "BtnConnect").Enabled);
                Assert.True(Logged(form, "Scanning"));
            }
        });

        [Fact]
        public void ScanWithNoDeviceInRangeSaysSo() => OnUi(() =>
        {
            File.WriteAllLines(airFile, new[] { "Office;80;2" });
            using (var form = Start())
            {
                var grid = Get<GridControl>(form, "DeviceGrid");
                // The grid is already empty before the scan, so the row count cannot tell before
                // from after; the drawn picture is compared instead.
                var pressScan = Snapshot(grid);
                Scan(form);
                Assert.Equal(0, grid.RowCount);
                Assert.NotEqual(pressScan, Snapshot(grid));
                Assert.False(Get<BarButtonItem>(form, "BtnConnect").Enabled);
            }
        });

        [Fact]
        public void ConnectListsTheNetworksTheDeviceSees() => OnUi(() =>
        {
            File.WriteAllLines(airFile, new[] { "Office;80;2", "WEST A1B2;90;1", "Warehouse;50;3" });
            using (var form = Connected())
            {
                var lookUp = Get<LookUpEdit>(form, "ScannedAPLookUp");
                var networks = (List<ScannedAP>)lookUp.Properties.DataSource;
                Assert.Equal(new[] { "2 Office -60 dBm", "1 WEST A1B2 -55 dBm", "3 Warehouse -75 dBm" }, networks.Select(ap => $"{ap.ScannedWifiType} {ap.SSID} {ap.RSSIDisplay}"));
                // Compared by reference, which holds only when the edit value is the row object
                // itself, as the stub gives when no value member is set.
                Assert.Same(networks[0], lookUp.EditValue);
                Assert.True(Get<SimpleButton>(form, "BtnManualSet").Enabled);

                // Shrinking the air file and connecting again checks that the list is read afresh
                // rather than kept.
                File.WriteAllLines(airFile, new[] { "WEST A1B2;90;1" });
                Get<BarButtonItem>(form, "BtnConnect").PerformClick();
                WaitFor(() => lookUp.Items.Count == 1);
                Assert.Equal("WEST A1B2", lookUp.Text);
                Assert.Empty(alerts);
            }
        });

        [Fact]
        public void ConnectToADeviceThatLeftAlerts() => OnUi(() =>
        {
            File.WriteAllLines(airFile, new[] { "WEST A1B2;90;1" });
            using (var form = Start())
            {
                Scan(form);
                File.WriteAllLines(airFile, new[] { "Office;80;2" });
                Get<BarButtonItem>(form, "BtnConnect").PerformClick();
                WaitFor(() => alerts.Count > 0);
                Assert.Equal(new[] { "Cannot connect to Device AP" }, alerts);
                Assert.False(Get<SimpleButton>(form, "BtnSetWifi").Enabled);
            }
        });

        [Fact]
        public void SetSendsTheChosenNetworkToTheDevice() => OnUi(() =>
        {
            File.WriteAllLines(airFile, new[] { "WEST A1B2;90;1", "Office;80;2" });
            using (var form = Connected())
            {
                // Index 1 is Office, so security type 2 is expected in the sent message.
                Get<LookUpEdit>(form, "ScannedAPLookUp").SelectedIndex = 1;
                Get<TextEdit>(form, "ApPasswordTextEdit").Text = "secret";
                Get<SimpleButton>(form, "BtnSetWifi").PerformClick();
                WaitFor(() => Logged(form, "Wifi data sent"));
                Assert.Equal("[WIFI];2;Office;secret", LastDeviceLine());
            }
        });

        [Fact]
        public void ManualSetSendsTheTypedNetworkToTheDevice() => OnUi(() =>
        {
            File.WriteAllLines(airFile, new[] { "WEST A1B2;90;1" });
            using (var form = Connected())
            {
                Get<TextEdit>(form, "ManualSSIDTextEdit").Text = "Site";
                Get<TextEdit>(form, "ManualPasswordTextEdit").Text = "pass";
                // Index 2 is expected to be sent as security type 3.
                Get<ComboBoxEdit>(form, "ManualSecurityCombobox").SelectedIndex = 2;
                Get<SimpleButton>(form, "BtnManualSet").PerformClick();
                WaitFor(() => Logged(form, "Wifi data sent"));
                Assert.Equal("[WIFI];3;Site;pass", LastDeviceLine());
                Assert.Empty(alerts);
            }
        });

        private static void OnUi(Action test)
        {
            ExceptionDispatchInfo failure = null;
            using (var done = new ManualResetEventSlim())
            {
                UiWork.Add(() =>
                {
                    // Every exception is caught here, because one that escaped would end the UI
                    // thread's loop; it is rethrown on the caller with its stack trace kept.
                    try { test(); }
                    catch (Exception e) { failure = ExceptionDispatchInfo.Capture(e); }
                    done.Set();
                });
                // Blocks the xUnit thread until the test has finished on the UI thread.
                done.Wait();
            }
            failure?.Throw();
        }

        // Opens the window as Program.Main does; message boxes are read and closed as they show.
        private MainForm Start()
        {
            // A Windows Forms timer ticks on this thread whenever messages are pumped, including
            // inside a modal box's own loop, so boxes close without stalling the test.
            var closer = new System.Windows.Forms.Timer { Interval = 100, Enabled = true };
            closer.Tick += (sender, e) =>
            {
                // Mono shows a message box as a MessageBoxForm whose text is in the private field
                // msgbox_text; ToList copies the list because closing a box changes OpenForms.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    alerts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            var form = new MainForm();
            // The timer lives exactly as long as the form.
            form.Disposed += (sender, e) => closer.Dispose();
            form.Show();
            // The stub's splash screen closes on the form's Shown event, so once it is gone, Shown
            // has run.
            WaitFor(() => !Application.OpenForms.OfType<WestSplashScreen>().Any());
            return form;
        }

        private MainForm Connected()
        {
            var form = Start();
            Scan(form);
            Get<BarButtonItem>(form, "BtnConnect").PerformClick();
            // Set Wifi becoming enabled is taken as the sign that the connection and the network
            // list are ready.
            WaitFor(() => Get<SimpleButton>(form, "BtnSetWifi").Enabled);
            return form;
        }

        private void Scan(MainForm form)
        {
            Get<BarButtonItem>(form, "BtnScan").PerformClick();
            WaitFor(() => Logged(form, "Scanning Complete"));
        }

        private void WaitFor(Func<bool> done)
        {
            var until = DateTime.Now.AddSeconds(20);
            while (!done())
            {
                Assert.True(DateTime.Now < until, "timed out; alerts: " + string.Join(", ", alerts));
                // The test itself runs on the UI thread, so the form's timers, events and awaits
                // move forward only while this loop pumps messages.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Looks up a private instance field by its exact name; a wrong name makes GetField return
        /// null, and this line then throws a NullReferenceException.
        /// </summary>
        private static T Get<T>(MainForm form, string field) => (T)typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        private static bool Logged(MainForm form, string message) => Get<BindingList<Log>>(form, "Logs").Any(log => log.Message == message);

        /// <summary>
        /// Returns the last non-empty line; Last throws if the device has printed nothing yet.
        /// </summary>
        private static string LastDeviceLine() => DeviceOutput.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Last();

        /// <summary>
        /// Renders the control to a PNG and returns it as base64, so that two renderings can be
        /// compared as strings.
        /// </summary>
        private static string Snapshot(Control control)
        {
            using (var bitmap = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
                using (var png = new MemoryStream())
                {
                    bitmap.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                    return Convert.ToBase64String(png.ToArray());
                }
            }
        }
    }
}
