/*
 * Shows an about dialog with the program's version and a tree of details for each connected
 * device. It also holds a static helper that picks the active brand from files next to the
 * executable. The form takes its banner image and version color from Brander. It fills its tree on
 * Load and again on every change the shared sensor collection reports, and it can copy the tree's
 * first two levels to the clipboard. Brander's static constructor runs once, reading the brand
 * name file and checking the branding files against stored SHA-1 digests. Its properties then read
 * that state or load a file, falling back to null or a default on failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Security.Permissions;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Globalization;
using System.Reflection;
using System.Collections.Specialized;
using Cognex.Windows.Forms;
using Label = System.Windows.Forms.Label;
using Cognex.VS03;
using Cognex.VS03Shared;
using Cognex.Utilities;

namespace Cognex.CheckMate
{
    /// <summary>
    /// Dialog whose constructor subscribes to the singleton sensor collection.
    /// UnsubscribeFromExternalEvents removes that handler, so the collection no longer holds a
    /// reference to the form through it.
    /// </summary>
    public class AboutForm: FormBase
    {

        /// <summary>
        /// Lock taken by RefreshTreeView so that one clear-and-rebuild of the tree never
        /// interleaves with another refresh.
        /// </summary>
        private object lockCollectionChange_ = new object();

        private System.ComponentModel.Container components = null;
        private CustomButton cmdOK_;
        private CustomGroupBox grpVersion_;
        private TreeView connectedDevicesTreeView_;
        private CustomButton cmdCopyInfo_;
        private Label hostVersionLabel_;
        private Label connectedDevicesLabel_;
        private Panel pictureBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label autoHeightLabel1;
        private TableLayoutPanel tblMain_;
        private CustomPanel customPanel1;
        private Label lblVersion_;
        private Label label1;

        /// <summary>
        /// When isSensorView is true the copy button is hidden, so the clipboard export is offered
        /// only in the other view.
        /// </summary>
        public AboutForm(bool isSensorView)
        {
            InitializeComponent();
            if (isSensorView)
            {
                cmdCopyInfo_.Visible = false;
            }

            // Each read of AboutSplashImage loads the file again. Null means the branding image is
            // missing or unreadable, and the designer's flat banner color stays in place.
            Image splashImage = Brander.AboutSplashImage;

            if (splashImage != null)
            {
                pictureBox1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
                pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
                pictureBox1.BackgroundImage = splashImage;
            }

            // Takes the first file-version attribute of this assembly; the indexing expects the
            // attribute to be present.
            object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true);
            string versionString = ((AssemblyFileVersionAttribute)attributes[0]).Version;

            Version v = new Version(versionString);

            string version = string.Format(CultureInfo.CurrentUICulture, "{0}.{1}", v.Major, v.Minor);
            // The label's designer text serves as the format string, and {0} receives the short
            // version.
            lblVersion_.Text = string.Format(CultureInfo.CurrentUICulture, lblVersion_.Text, version);
            // The brand color falls back to dark grey when the brand has no color entry.
            lblVersion_.ForeColor = Brander.AboutSplashVersionForeColor;

            // Device changes reported after construction rebuild the tree through
            // OnCollectionChanged.
            SensorCollection<Checker>.Only.CollectionChanged += OnCollectionChanged;
        }

        protected override void UnsubscribeFromExternalEvents()
        {
            SensorCollection<Checker>.Only.CollectionChanged -= OnCollectionChanged;
        }

        /// <summary>
        /// Writes the host version line, then each device name followed by its direct children
        /// indented by a tab, with CRLF line ends. Only two levels are walked, so the
        /// manufacturing-info entries that sit under their own title node are not copied.
        /// </summary>
        private void copyInfoButton_Click(object sender, EventArgs e)
        {
            StringBuilder info = new StringBuilder();
            info.Append(string.Format(CultureInfo.CurrentUICulture, Properties.Resources.HostVersion, Application.ProductVersion));
            info.Append("\r\n");
            foreach (TreeNode node in this.connectedDevicesTreeView_.Nodes)
            {
                info.Append(node.Text);
                info.Append("\r\n");
                foreach (TreeNode subnode in node.Nodes)
                {
                    info.Append("\t");
                    info.Append(subnode.Text);
                    info.Append("\r\n");
                }            
            }            
            Clipboard.SetDataObject(info.ToString());
        }

        /// <summary>
        /// Rebuilds the whole tree from a snapshot of the sensor collection. Each sensor with
        /// firmware gets one top node, with children for model, firmware, network, job,
        /// manufacturing and boot details. Called from Load and from every collection change.
        /// </summary>
        private void RefreshTreeView()
        {
            lock (lockCollectionChange_)
            {
                hostVersionLabel_.Text = string.Format(CultureInfo.CurrentUICulture, Properties.Resources.HostVersion, Application.ProductVersion);

                autoHeightLabel1.Text = string.Format(CultureInfo.CurrentUICulture, autoHeightLabel1.Text, "2004 - 2015");
                // BeginUpdate defers redrawing until EndUpdate below, so the clear and the many
                // adds paint once.
                connectedDevicesTreeView_.BeginUpdate();
                connectedDevicesTreeView_.Nodes.Clear();
                
                SensorCollection<Checker> sensors = SensorCollection<Checker>.Only;
                // Copying into an array fixes the set of sensors for this pass, so the loop never
                // walks the live collection while it may change.
                Sensor[] array = new Sensor[sensors.Count];
                sensors.CopyTo(array, 0);
                foreach (Sensor sensor in array)
                {
                    // An exception while reading a sensor ends that sensor's entry where it
                    // failed. Nodes already added for it stay, and the loop moves on to the next
                    // sensor.
                    try
                    {
                        // A sensor without firmware gets no node at all.
                        if (sensor.HasFirmware)
                        {
                            string modelName = sensor.ModelName;
                            string personality = "";
                            if (sensor.FirmwareVersion >= new Version(6, 4, 1, 0))
                            {
                                personality = sensor.Personality;
                            }
                            if (personality != "")
                            {
                                // The personality is made usable as a resource key before the
                                // lookup. A missing key makes GetString return null, which
                                // concatenates as nothing after the separator.
                                modelName += " - " + Properties.Resources.ResourceManager.GetString(Utility.MakeIdentifierResxCompatible(personality), CultureInfo.CurrentCulture);
                            }
                            if (sensor.IOMode != "")
                            {
                                // The IO mode string is used directly as the resource key.
                                modelName += ", " + Properties.Resources.ResourceManager.GetString(sensor.IOMode, CultureInfo.CurrentCulture);
                            }
                            // Nodes.Add returns the new node's index, which the following lines
                            // use to append children to this sensor's node.
                            int iNode = connectedDevicesTreeView_.Nodes.Add(new TreeNode("Checker: " + sensor.Name));
                            connectedDevicesTreeView_.Nodes[iNode].Nodes.Add(new TreeNode(Properties.Resources.ModelName + " Checker " + modelName));
                            connectedDevicesTreeView_.Nodes[iNode].Nodes.Add(new TreeNode(Properties.Resources.FirmwareVersion + " " + sensor.FirmwareVersion.ToString()));
                            connectedDevicesTreeView_.Nodes[iNode].Nodes.Add(new TreeNode(Properties.Resources.SerialNumber + " " + sensor.SerialNumber));
                            // Network rows are added only when the sensor has a discovery device
                            // record.
                            if (null != sensor.CogNamerDevice)
                            {
                                connectedDevicesTreeView_.Nodes[iNode].Nodes.Add(new TreeNode(Properties.Resources.MacAddress + " " + sensor.CogNamerDevice.MacAddress));
                                connectedDevicesTreeView_.Nodes[iNode].Nodes.Add(new TreeNode(Properties.Resources.IPAddress + " " + sensor.CogNamerDevice.IPAddress));
                                connectedDevicesTreeView_.Nodes[iNode].Nodes.Add(new TreeNode(Properties.Resources.SubnetMask + " " + sensor.CogNamerDevice.SubnetMask));
                                connectedDevicesTreeView_.Nodes[iNode].Nodes.Add(new TreeNode(Properties.Resources.DefaultGateway + " " + sensor.CogNamerDevice.DefaultGateway));
                                connectedDevicesTreeView_.Nodes[iNode].Nodes.Add(new TreeNode(Properties.Resources.DHCPEnabled + " " + (sensor.CogNamerDevice.IsDhcpEnabled ? "Yes" : "No")));
                            }
                            // A null or empty active job shows the localized None text.
                            if (string.IsNullOrEmpty(sensor.ActiveJob))
                            {
                                connectedDevicesTreeView_.Nodes[iNode].Nodes.Add(new TreeNode(Properties.Resources.ActiveJob + " " + Properties.Resources.None));
                            }
                            else
                            {
                                connectedDevicesTreeView_.Nodes[iNode].Nodes.Add(new TreeNode(Properties.Resources.ActiveJob + " " + sensor.ActiveJob));
                            }
                            // A null result adds no manufacturing section. Otherwise each string
                            // becomes a grandchild under a title node.
                            string[] manufacturinginfo = sensor.GetManufacturingInfo();
                            if (null != manufacturinginfo)
                            {
                                int iTitleNodeID = connectedDevicesTreeView_.Nodes[iNode].Nodes.Add(new TreeNode(Properties.Resources.ManufacturingInfo));
                                foreach (string s in manufacturinginfo)
                                {
                                    connectedDevicesTreeView_.Nodes[iNode].Nodes[iTitleNodeID].Nodes.Add(new TreeNode(s));
                                }
                            }
                            connectedDevicesTreeView_.Nodes[iNode].Nodes.Add(new TreeNode(Properties.Resources.PostVersion + " " + sensor.PostVersion));
                            connectedDevicesTreeView_.Nodes[iNode].Nodes.Add(new TreeNode(Properties.Resources.LastBoot + " " + sensor.LastBootCause));
                            // The last job change result is listed only when it differs from the
                            // no-error value.
                            if (sensor.JobChangeResult != JobChangeResult.JobChangeNoErrors)
                            {
                                connectedDevicesTreeView_.Nodes[iNode].Nodes.Add(new TreeNode(Properties.Resources.LastJobChangeError + " " + sensor.JobChangeResult));
                            }
                            if (sensor.FactoryFloorProtocolEnabled)
                            {
                                connectedDevicesTreeView_.Nodes[iNode].Nodes.Add(new TreeNode(Properties.Resources.FactoryFloorProtocol + ": " + sensor.FactoryFloorProtocol));
                            }
                        }
                    }
                    catch (Exception )
                    { }
                }
                // With exactly one device, root lines are hidden and its node is expanded, so its
                // details show at once.
                if (connectedDevicesTreeView_.Nodes.Count == 1)
                {
                    connectedDevicesTreeView_.ShowRootLines = false;
                    connectedDevicesTreeView_.Nodes[0].Expand();
                }
                connectedDevicesTreeView_.EndUpdate();
            }
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.RefreshTreeView();
        }

        private void About_Load(object sender, EventArgs e)
        {
            this.RefreshTreeView();
        }

        /// <summary>
        /// Releases the designer container when disposing from code, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: a banner panel holding the version label, and a panel whose
        /// main table holds the version group, a label row and the OK button. The group's inner
        /// table puts the host version in row 0, the device caption in row 2, and the tree and copy
        /// button in row 3. Sizes and texts come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
            this.cmdOK_ = new CustomButton();
            this.grpVersion_ = new CustomGroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.connectedDevicesTreeView_ = new TreeView();
            this.cmdCopyInfo_ = new CustomButton();
            this.connectedDevicesLabel_ = new Label();
            this.hostVersionLabel_ = new Label();
            this.pictureBox1 = new Panel();
            this.lblVersion_ = new Label();
            this.autoHeightLabel1 = new Label();
            this.tblMain_ = new TableLayoutPanel();
            this.label1 = new Label();
            this.customPanel1 = new CustomPanel();
            this.grpVersion_.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pictureBox1.SuspendLayout();
            this.tblMain_.SuspendLayout();
            this.customPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdOK_
            // 
            resources.ApplyResources(this.cmdOK_, "cmdOK_");
            this.cmdOK_.BackColor = System.Drawing.SystemColors.Control;
            this.cmdOK_.DialogResult = DialogResult.OK;
            this.cmdOK_.Name = "cmdOK_";
            this.cmdOK_.UseVisualStyleBackColor = false;
            // 
            // grpVersion_
            // 
            this.grpVersion_.BackColor = System.Drawing.Color.Transparent;
            this.tblMain_.SetColumnSpan(this.grpVersion_, 2);
            this.grpVersion_.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.grpVersion_, "grpVersion_");
            this.grpVersion_.Name = "grpVersion_";
            this.grpVersion_.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.connectedDevicesTreeView_, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmdCopyInfo_, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.connectedDevicesLabel_, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.hostVersionLabel_, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // connectedDevicesTreeView_
            // 
            resources.ApplyResources(this.connectedDevicesTreeView_, "connectedDevicesTreeView_");
            this.connectedDevicesTreeView_.Name = "connectedDevicesTreeView_";
            // 
            // cmdCopyInfo_
            // 
            resources.ApplyResources(this.cmdCopyInfo_, "cmdCopyInfo_");
            this.cmdCopyInfo_.Name = "cmdCopyInfo_";
            this.cmdCopyInfo_.Click += new System.EventHandler(this.copyInfoButton_Click);
            // 
            // connectedDevicesLabel_
            // 
            resources.ApplyResources(this.connectedDevicesLabel_, "connectedDevicesLabel_");
            this.connectedDevicesLabel_.Name = "connectedDevicesLabel_";
            // 
            // hostVersionLabel_
            // 
            resources.ApplyResources(this.hostVersionLabel_, "hostVersionLabel_");
            this.hostVersionLabel_.Name = "hostVersionLabel_";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(254, 242, 0);
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Controls.Add(this.lblVersion_);
            this.pictureBox1.Name = "pictureBox1";
            // 
            // lblVersion_
            // 
            resources.ApplyResources(this.lblVersion_, "lblVersion_");
            this.lblVersion_.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion_.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.lblVersion_.Name = "lblVersion_";
            // 
            // autoHeightLabel1
            // 
            resources.ApplyResources(this.autoHeightLabel1, "autoHeightLabel1");
            this.autoHeightLabel1.Name = "autoHeightLabel1";
            // 
            // tblMain_
            // 
            resources.ApplyResources(this.tblMain_, "tblMain_");
            this.tblMain_.Controls.Add(this.grpVersion_, 0, 0);
            this.tblMain_.Controls.Add(this.autoHeightLabel1, 0, 1);
            this.tblMain_.Controls.Add(this.cmdOK_, 1, 3);
            this.tblMain_.Controls.Add(this.label1, 0, 3);
            this.tblMain_.Name = "tblMain_";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // customPanel1
            // 
            resources.ApplyResources(this.customPanel1, "customPanel1");
            this.customPanel1.Controls.Add(this.tblMain_);
            this.customPanel1.InsetDepth = 0F;
            this.customPanel1.Name = "customPanel1";
            // 
            // AboutForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackgroundImage = Properties.Resources.Diamond_plate;
            this.Controls.Add(this.customPanel1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.About_Load);
            this.grpVersion_.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pictureBox1.ResumeLayout(false);
            this.pictureBox1.PerformLayout();
            this.tblMain_.ResumeLayout(false);
            this.tblMain_.PerformLayout();
            this.customPanel1.ResumeLayout(false);
            this.customPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Static branding state: which supported brand name is active and whether its files passed the
    /// checks. It also provides accessors for brand-specific images, version color, icon and text.
    /// </summary>
    internal static class Brander
    {
        public static class Names
        {
            public static readonly string Cognex = "Cognex";
            public static readonly string WelleRel = "wellerel";
            public static readonly string Obnedor = "Obnedor";
        }

        /// <summary>
        /// Order matters, because the first entry is the default brand that GetBrandedString
        /// replaces.
        /// </summary>
        internal static readonly string[] supportedBrands_ =
        {
            Names.Cognex,
            Names.WelleRel,
            Names.Obnedor
        };

        /// <summary>
        /// The folder named branding next to the executable, ending with a separator so file names
        /// can be appended directly.
        /// </summary>
        private static readonly string brandingDir_ = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath)
            + Path.DirectorySeparatorChar + "branding" + Path.DirectorySeparatorChar;
        private static readonly string brandFileName_ = "brand.cnx";
        private static readonly string splashFileName_ = "splash.png";
        private static readonly string aboutSplashFileName_ = "about.png";

        private static Dictionary<string, Color> aboutSplashVersionForeColors_ =
            new Dictionary<string, Color>();

        /// <summary>
        /// Static field initializers run in textual order before the static constructor, so
        /// supportedBrands_ is already filled when its first entry is read here.
        /// </summary>
        private static readonly string defaultBrand_ = supportedBrands_[0];
        /// <summary>
        /// Null until the brand file is read and matched, and it stays null if either step fails.
        /// </summary>
        private static readonly string activeBrand_;
        /// <summary>
        /// Starts true and is cleared only by the static constructor's catch.
        /// </summary>
        private static bool validBrand_ = true;

        /// <summary>
        /// Maps a file name in the branding folder to its expected SHA-1 digest; filled by
        /// LoadHashes.
        /// </summary>
        private static Dictionary<string, byte[]> hashes_ = new Dictionary<string, byte[]>();

        /// <summary>
        /// Runs once, before the first use of Brander. The brand text must equal a supported name
        /// exactly. Any failure clears validBrand_ and skips the color table: an unsupported name,
        /// a missing hashed file, or a digest mismatch.
        /// </summary>
        static Brander()
        {
            string brand;

            LoadHashes();

            try
            {
                brand = File.ReadAllText(brandingDir_ + brandFileName_, Encoding.UTF8);

                if (-1 == Array.IndexOf(supportedBrands_, brand))
                {
                    throw new BrandException("Not supported brand!");
                }

                // Set before the hash check. A brand that then fails keeps its name in
                // ActiveBrand, while ValidBrand reports false and the version color falls back to
                // grey.
                activeBrand_ = brand;

                // A bad file throws out of here, and the catch below turns that into an invalid
                // brand.
                ValidateSHA1Hashes();

                aboutSplashVersionForeColors_.Add(Names.Cognex, Color.FromArgb(40, 40, 40));
                aboutSplashVersionForeColors_.Add(Names.WelleRel, Color.FromArgb(157, 158, 159));
                aboutSplashVersionForeColors_.Add(Names.Obnedor, Color.FromArgb(40, 40, 40));
            }
            catch (Exception)
            {
                validBrand_ = false;
            }
        }

        /// <summary>
        /// Compares each listed file's SHA-1 digest with its stored one. If the folder cannot be
        /// listed, the method logs to the console and returns without checking, leaving the brand
        /// valid. A listed file that is missing makes ReadAllBytes throw, which the static
        /// constructor treats as an invalid brand.
        /// </summary>
        private static void ValidateSHA1Hashes()
        {
            DirectoryInfo dirInfo;
            try
            {
                dirInfo = new DirectoryInfo(brandingDir_);
                dirInfo.GetFiles("*.*");

            }
            catch (Exception e)
            {
                Console.WriteLine("Opening directory `" + brandingDir_ + "` failed! Reason: " + e.Message);
                return;
            }

            foreach (KeyValuePair<string, byte[]> element in hashes_)
            {
                switch (element.Key)
                {
                    case "brand.Designer.cs":
                    case "brand.settings":

                        // Content of this file can be changed by designer. There is no reason to validate it.
                        break;

                    default:

                        byte[] bytes = File.ReadAllBytes(brandingDir_ + element.Key);

                        // Checks expected hash.
                        System.Security.Cryptography.SHA1 sha = new System.Security.Cryptography.SHA1CryptoServiceProvider();
                        byte[] expectedHash = sha.ComputeHash(bytes);

                        // The loop runs over the computed digest's length and indexes the stored
                        // array at the same positions. The first differing byte throws.
                        for (int i = 0; i < expectedHash.Length; i++)
                        {
                            if (expectedHash[i] != hashes_[element.Key][i])
                            {
                                throw new BrandException("Invalid " + element.Key + " file!");
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Replaces each occurrence of the default brand name with the active one. When the default
        /// brand is active, or no brand was read, the input comes back unchanged.
        /// </summary>
        public static string GetBrandedString(string toBrand)
        {
            if (defaultBrand_ == activeBrand_ || String.IsNullOrEmpty(activeBrand_))
            {
                return toBrand;
            }

            return toBrand.Replace(defaultBrand_, activeBrand_);
        }
        /// <summary>
        /// Loads the image again on each read; a missing or unreadable file yields null.
        /// </summary>
        public static Image SplashScreenImage
        {
            get
            {
                try
                {
                    return Image.FromFile(brandingDir_ + splashFileName_);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public static Image AboutSplashImage
        {
            get
            {
                try
                {
                    return Image.FromFile(brandingDir_ + aboutSplashFileName_);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// The lookup throws when ActiveBrand is null or has no color entry, as after a failed
        /// check. The catch then returns the same dark grey the designer uses.
        /// </summary>
        public static Color AboutSplashVersionForeColor
        {
            get
            {
                try
                {
                    return aboutSplashVersionForeColors_[ActiveBrand];
                }
                catch (Exception)
                {
                    return Color.FromArgb(40, 40, 40);
                }
            }
        }

        public static Icon ApplicationIcon
        {
            get
            {
                try
                {
                    // Non-word characters are stripped and "App" is appended, so "wellerel" looks
                    // up a resource property named "wellerelApp". A missing property gives a null
                    // PropertyInfo, and the resulting exception returns null.
                    string propertyName = Regex.Replace(ActiveBrand, @"[\W]+", "") + "App";

                    // Resource designer properties are internal static, so the lookup asks for
                    // non-public static members, and GetValue takes a null target.
                    System.Reflection.PropertyInfo propInfo = typeof(global::Cognex.CheckMate.Properties.Resources)
                        .GetProperty(propertyName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);

                    return (Icon)propInfo.GetValue(null, null);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Null when the brand file could not be read or matched.
        /// </summary>
        public static string ActiveBrand
        {
            get { return activeBrand_; }
        }

        public static bool ValidBrand
        {
            get
            {
                return validBrand_;
            }
        }

        /// <summary>
        /// Each key is a file name in the branding folder and also lists the files that must exist.
        /// The two designer-related entries are stored here but skipped by ValidateSHA1Hashes.
        /// </summary>
        private static void LoadHashes()
        {
            hashes_.Add("about.png", new byte[] { 91, 210, 46, 132, 25, 190, 254, 80, 72, 75, 218, 229, 5, 150, 146, 146, 151, 132, 9, 52 });
            hashes_.Add("App.ico", new byte[] { 55, 116, 247, 135, 88, 155, 148, 134, 43, 247, 199, 130, 242, 98, 37, 203, 15, 236, 255, 186 });
            hashes_.Add("brand.cnx", new byte[] { 89, 177, 239, 99, 28, 15, 9, 102, 220, 54, 191, 81, 118, 47, 93, 85, 95, 213, 146, 215 });
            hashes_.Add("brand.Designer.cs", new byte[] { 240, 183, 141, 64, 61, 203, 224, 141, 160, 118, 129, 65, 53, 154, 116, 208, 32, 212, 8, 5 });
            hashes_.Add("brand.settings", new byte[] { 10, 231, 93, 124, 105, 135, 172, 9, 23, 245, 113, 67, 175, 128, 195, 34, 23, 227, 203, 240 });
            hashes_.Add("splash.png", new byte[] { 216, 250, 48, 10, 88, 65, 50, 166, 181, 32, 107, 49, 123, 189, 186, 221, 1, 120, 95, 103 });
        }

        /// <summary>
        /// Raised for an unsupported brand name or a digest mismatch. The static constructor
        /// catches it along with every other exception.
        /// </summary>
        private class BrandException : Exception
        {
            public BrandException(string msg) : base(msg) { }
        }
    }
}
