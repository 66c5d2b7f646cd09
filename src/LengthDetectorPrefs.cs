/*
 * A tool-window preferences form that mirrors the static CircleDetector.ShowDiagnostics flag in a
 * checkbox and redraws the given Display when the user toggles it. Load copies the flag into the
 * checkbox, and the checkbox handler writes it back. The Hide button only hides the form, so the
 * same instance can be shown again.
 */
using System;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using Cognex.Windows.Forms;

namespace Cognex.CheckMate
{
	public class LengthDetectorPrefs : FormBase
	{
		public LengthDetectorPrefs(Display display)
		{
            display_ = display;
			InitializeComponent();
		}
		
        /// <summary>
        /// If the flag is true, setting Checked here raises CheckedChanged, which writes the same
        /// value back and invalidates the display.
        /// </summary>
        private void LengthDetectorPrefs_Load(object sender, EventArgs e)
        {
            cbCircleDiagnostics_.Checked = Cognex.VS03.CircleDetector.ShowDiagnostics;
        }

        /// <summary>
        /// Hide keeps the form and its control state alive; with ControlBox turned off, this button
        /// is the way to dismiss the form.
        /// </summary>
        private void hideCmd__Click(object sender, EventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// The flag is static and shared, so redrawing display_ is what makes the change visible
        /// here.
        /// </summary>
        private void cbCircleDiagnostics__CheckedChanged(object sender, EventArgs e)
        {
            Cognex.VS03.CircleDetector.ShowDiagnostics = cbCircleDiagnostics_.Checked;

            // force the display to re-draw
            display_.Invalidate();
        }
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.minimumRulerLength = new System.Windows.Forms.NumericUpDown();
            this.restoreDefaultsCmd_ = new System.Windows.Forms.Button();
            this.hideCmd_ = new System.Windows.Forms.Button();
            this.cbCircleDiagnostics_ = new System.Windows.Forms.CheckBox();
            this.trkSearchRegionTransparency = new System.Windows.Forms.TrackBar();
            this.label6 = new System.Windows.Forms.Label();
            this.chkShowSearchRegionOld_ = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.updSearchRegionHeight_ = new System.Windows.Forms.NumericUpDown();
            this.chkShowCaliper_ = new System.Windows.Forms.CheckBox();
            this.chkShowSearchRegion_ = new System.Windows.Forms.CheckBox();
            this.chkShadeFoundRegion_ = new System.Windows.Forms.CheckBox();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minimumRulerLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkSearchRegionTransparency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updSearchRegionHeight_)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.minimumRulerLength);
            this.groupBox2.Location = new System.Drawing.Point(12, 159);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(474, 60);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Dimensions";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Minimum Ruler Length:";
            // 
            // minimumRulerLength
            // 
            this.minimumRulerLength.Location = new System.Drawing.Point(153, 19);
            this.minimumRulerLength.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.minimumRulerLength.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.minimumRulerLength.Name = "minimumRulerLength";
            this.minimumRulerLength.Size = new System.Drawing.Size(120, 21);
            this.minimumRulerLength.TabIndex = 0;
            this.minimumRulerLength.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
            // 
            // restoreDefaultsCmd_
            // 
            this.restoreDefaultsCmd_.AutoSize = true;
            this.restoreDefaultsCmd_.Location = new System.Drawing.Point(260, 446);
            this.restoreDefaultsCmd_.Name = "restoreDefaultsCmd_";
            this.restoreDefaultsCmd_.Size = new System.Drawing.Size(143, 23);
            this.restoreDefaultsCmd_.TabIndex = 9;
            this.restoreDefaultsCmd_.Text = "Restore Defaults";
            this.restoreDefaultsCmd_.UseVisualStyleBackColor = true;
            // 
            // hideCmd_
            // 
            this.hideCmd_.AutoSize = true;
            this.hideCmd_.Location = new System.Drawing.Point(17, 437);
            this.hideCmd_.Name = "hideCmd_";
            this.hideCmd_.Size = new System.Drawing.Size(75, 23);
            this.hideCmd_.TabIndex = 10;
            this.hideCmd_.Text = "Hide";
            this.hideCmd_.UseVisualStyleBackColor = true;
            this.hideCmd_.Click += new System.EventHandler(this.hideCmd__Click);
            // 
            // cbCircleDiagnostics_
            // 
            this.cbCircleDiagnostics_.AutoSize = true;
            this.cbCircleDiagnostics_.Location = new System.Drawing.Point(179, 306);
            this.cbCircleDiagnostics_.Name = "cbCircleDiagnostics_";
            this.cbCircleDiagnostics_.Size = new System.Drawing.Size(154, 17);
            this.cbCircleDiagnostics_.TabIndex = 2;
            this.cbCircleDiagnostics_.Text = "Circle Detector Diagnostics";
            this.cbCircleDiagnostics_.UseVisualStyleBackColor = true;
            this.cbCircleDiagnostics_.CheckedChanged += new System.EventHandler(this.cbCircleDiagnostics__CheckedChanged);
            // 
            // trkSearchRegionTransparency
            // 
            this.trkSearchRegionTransparency.Location = new System.Drawing.Point(175, 255);
            this.trkSearchRegionTransparency.Maximum = 255;
            this.trkSearchRegionTransparency.Name = "trkSearchRegionTransparency";
            this.trkSearchRegionTransparency.Size = new System.Drawing.Size(193, 45);
            this.trkSearchRegionTransparency.TabIndex = 12;
            this.trkSearchRegionTransparency.TickFrequency = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 273);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(145, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Search Region Transparency";
            // 
            // chkShowSearchRegionOld_
            // 
            this.chkShowSearchRegionOld_.AutoSize = true;
            this.chkShowSearchRegionOld_.Location = new System.Drawing.Point(17, 235);
            this.chkShowSearchRegionOld_.Name = "chkShowSearchRegionOld_";
            this.chkShowSearchRegionOld_.Size = new System.Drawing.Size(124, 17);
            this.chkShowSearchRegionOld_.TabIndex = 14;
            this.chkShowSearchRegionOld_.Text = "Show Search Region";
            this.chkShowSearchRegionOld_.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 406);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Search Region Height";
            // 
            // updSearchRegionHeight_
            // 
            this.updSearchRegionHeight_.Location = new System.Drawing.Point(151, 404);
            this.updSearchRegionHeight_.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.updSearchRegionHeight_.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.updSearchRegionHeight_.Name = "updSearchRegionHeight_";
            this.updSearchRegionHeight_.Size = new System.Drawing.Size(120, 21);
            this.updSearchRegionHeight_.TabIndex = 15;
            this.updSearchRegionHeight_.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
            // 
            // chkShowCaliper_
            // 
            this.chkShowCaliper_.AutoSize = true;
            this.chkShowCaliper_.Location = new System.Drawing.Point(12, 329);
            this.chkShowCaliper_.Name = "chkShowCaliper_";
            this.chkShowCaliper_.Size = new System.Drawing.Size(183, 17);
            this.chkShowCaliper_.TabIndex = 17;
            this.chkShowCaliper_.Text = "Show Caliper When Not Selected";
            this.chkShowCaliper_.UseVisualStyleBackColor = true;
            // 
            // chkShowSearchRegion_
            // 
            this.chkShowSearchRegion_.AutoSize = true;
            this.chkShowSearchRegion_.Location = new System.Drawing.Point(12, 352);
            this.chkShowSearchRegion_.Name = "chkShowSearchRegion_";
            this.chkShowSearchRegion_.Size = new System.Drawing.Size(219, 17);
            this.chkShowSearchRegion_.TabIndex = 18;
            this.chkShowSearchRegion_.Text = "Show Search Region When Not Selected";
            this.chkShowSearchRegion_.UseVisualStyleBackColor = true;
            // 
            // chkShadeFoundRegion_
            // 
            this.chkShadeFoundRegion_.AutoSize = true;
            this.chkShadeFoundRegion_.Location = new System.Drawing.Point(12, 375);
            this.chkShadeFoundRegion_.Name = "chkShadeFoundRegion_";
            this.chkShadeFoundRegion_.Size = new System.Drawing.Size(125, 17);
            this.chkShadeFoundRegion_.TabIndex = 19;
            this.chkShadeFoundRegion_.Text = "Shade Found Region";
            this.chkShadeFoundRegion_.UseVisualStyleBackColor = true;
            // 
            // LengthDetectorPrefs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(904, 472);
            this.ControlBox = false;
            this.Controls.Add(this.chkShadeFoundRegion_);
            this.Controls.Add(this.chkShowSearchRegion_);
            this.Controls.Add(this.chkShowCaliper_);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.updSearchRegionHeight_);
            this.Controls.Add(this.chkShowSearchRegionOld_);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.trkSearchRegionTransparency);
            this.Controls.Add(this.cbCircleDiagnostics_);
            this.Controls.Add(this.hideCmd_);
            this.Controls.Add(this.restoreDefaultsCmd_);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "LengthDetectorPrefs";
            this.Text = "Length Detector Preferences";
            this.Load += new System.EventHandler(this.LengthDetectorPrefs_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minimumRulerLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkSearchRegionTransparency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updSearchRegionHeight_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Display display_;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown minimumRulerLength;
        private System.Windows.Forms.Button restoreDefaultsCmd_;
        private System.Windows.Forms.Button hideCmd_;
        private System.Windows.Forms.CheckBox cbCircleDiagnostics_;
        private System.Windows.Forms.TrackBar trkSearchRegionTransparency;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkShowSearchRegionOld_;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown updSearchRegionHeight_;
        private System.Windows.Forms.CheckBox chkShowCaliper_;
        private System.Windows.Forms.CheckBox chkShowSearchRegion_;
        private System.Windows.Forms.CheckBox chkShadeFoundRegion_;
    }
}
