using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cognex.CheckMate.Properties;
using Cognex.VS03;
using Cognex.Windows.Forms;
using Xunit;

namespace Cognex.CheckMate.Tests
{
    public class DialogDeviceTests : TestNetwork
    {
        static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Connects to the first simulated checker of the settings, as the main window does.</summary>
        internal static Checker ConnectFirstChecker()
        {
            KeyValuePair<string, string> first = Settings.Default.SimulatedCheckerList[0];
            SimulatedNetwork.Attach(first.Key, first.Value);
            return SensorCollection<Checker>.Only.Connect(SimulatedNetwork.Find(first.Value));
        }

        [Fact]
        public void SettingsFormSavesTheLimitsAndOptions()
        {
            int mediumRes = Settings.Default.MaxFilmstripFramesMediumRes;
            bool autoConnectWas = Settings.Default.AutoConnectionEnabled;
            try
            {
                using (SettingsForm form = new SettingsForm(new Checker(), RunnerPlatform.PC))
                {
                    form.Show();
                    Find<CustomNumericUpDown>(form, "updSizeMediumRes_").Value = 321;
                    CheckBox autoConnect = Find<CheckBox>(form, "chkAutoConnect_");
                    bool wanted = !autoConnect.Checked;
                    autoConnect.Checked = wanted;
                    Find<Button>(form, "cmdOK_").PerformClick();
                    Settings.Default.Reload();
                    Assert.Equal(321, Settings.Default.MaxFilmstripFramesMediumRes);
                    Assert.Equal(wanted, Settings.Default.AutoConnectionEnabled);
                }
            }
            finally
            {
                Settings.Default.MaxFilmstripFramesMediumRes = mediumRes;
                Settings.Default.AutoConnectionEnabled = autoConnectWas;
                Settings.Default.Save();
            }
        }

        [Fact]
        public void AboutListsTheConnectedCheckerUntilItDisconnects()
        {
            Checker checker = ConnectFirstChecker();
            using (AboutForm form = new AboutForm(false))
            {
                form.Show();
                TreeView tree = Find<TreeView>(form, "connectedDevicesTreeView_");
                TreeNode node = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Checker: " + checker.Name);
                Assert.Contains(node.Nodes.Cast<TreeNode>(), n => n.Text.EndsWith(" CK7F000001"));
                SensorCollection<Checker>.Only.Disconnect(checker);
                Assert.Empty(tree.Nodes);
            }
        }
    }
}
