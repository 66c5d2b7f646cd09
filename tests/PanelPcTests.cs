using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows.Forms;
using Cognex.CheckMate.Properties;
using Cognex.VS03;
using Xunit;

namespace Cognex.CheckMate.Tests
{
    public class PanelPcTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Closes each message box shown while it lives and keeps its text.</summary>
        sealed class MessageBoxes : IDisposable
        {
            readonly Timer timer_ = new Timer { Interval = 20 };
            public readonly List<string> Texts = new List<string>();

            public MessageBoxes()
            {
                timer_.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        Texts.Add((string)box.GetType().GetField("msgbox_text", Private).GetValue(box));
                        box.Close();
                    }
                };
                timer_.Start();
            }

            public void Dispose() { timer_.Dispose(); }
        }

        static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        static void NetworkAvailable(SensorViewNetworkSettingsDialog dialog, bool available)
        {
            object args = Activator.CreateInstance(typeof(NetworkAvailabilityEventArgs), Private, null, new object[] { available }, null);
            typeof(SensorViewNetworkSettingsDialog).GetMethod("AvailabilityChanged", Private).Invoke(dialog, new object[] { null, args });
        }

        [Fact]
        public void NetworkDialogShowsTheIPConfigAndKeepsTheEdits()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            using (SensorViewNetworkSettingsDialog dialog = new SensorViewNetworkSettingsDialog())
            {
                dialog.Show();
                // No WMI here: the dialog says that the adapter could not be read.
                Assert.StartsWith(Resources.OperationFailed, Assert.Single(boxes.Texts));

                IPConfig config = (IPConfig)typeof(SensorViewNetworkSettingsDialog).GetField("ipConfig_", Private).GetValue(dialog);
                config.DHCP = true;
                config.IPAddr = IPAddress.Parse("10.1.2.3");
                config.Gateway = IPAddress.Parse("10.1.2.1");
                NetworkAvailable(dialog, false);
                CheckBox dhcp = Find<CheckBox>(dialog, "cbDHCP_");
                Control ip = Find<Control>(dialog, "ipAddress_");
                Assert.True(dhcp.Checked);
                Assert.Equal("10.1.2.3", ip.Text);
                Assert.Equal("10.1.2.1", Find<Control>(dialog, "ipGateway_").Text);

                dhcp.Checked = false;
                ip.Text = "10.1.2.4";
                NetworkAvailable(dialog, true);
                Assert.False(config.DHCP);
                Assert.Equal(IPAddress.Parse("10.1.2.4"), config.IPAddr);
            }
        }

        [Fact]
        public void DateTimeDialogShowsTheLocalTimeAndCannotSetItHere()
        {
            DateTime before = DateTime.Now.AddSeconds(-1);
            using (MessageBoxes boxes = new MessageBoxes())
            using (DateTimeChangerDialog dialog = new DateTimeChangerDialog())
            {
                dialog.Show();
                DateTime shown = Find<DateTimePicker>(dialog, "datePicker_").Value.Date + Find<DateTimePicker>(dialog, "timePicker_").Value.TimeOfDay;
                Assert.InRange(shown, before, DateTime.Now);

                Find<Button>(dialog, "btnApply_").PerformClick();
                Assert.StartsWith(Resources.OperationFailed, Assert.Single(boxes.Texts));
                Assert.Equal(DialogResult.None, dialog.DialogResult);
            }
        }

        [Fact]
        public void UpdatePackageThatCannotRunEndsInAMessage()
        {
            string package = Path.Combine(Path.GetTempPath(), "CheckMateTest.svr");
            File.WriteAllText(package, "not a program");
            using (MessageBoxes boxes = new MessageBoxes())
            using (UpdateDialog dialog = new UpdateDialog(new Platform(RunnerPlatform.InlineHawk)))
            {
                dialog.Show();
                Find<TextBox>(dialog, "txtDirectory_").Text = package;
                Find<Button>(dialog, "btnUpdate_").PerformClick();
                Assert.StartsWith(Resources.OperationFailed, Assert.Single(boxes.Texts));
            }
            File.Delete(package);
        }
    }
}
