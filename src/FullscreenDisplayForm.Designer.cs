namespace Cognex.CheckMate
{
    partial class FullscreenDisplayForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tblFullscreen = new System.Windows.Forms.TableLayoutPanel();
            this.customInlayPanel1 = new Cognex.Windows.Forms.CustomInlayPanel();
            this.fullScreenDisplay_ = new Cognex.Windows.Forms.Display();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnNormalScreen_ = new Cognex.Windows.Forms.CustomButton();
            this.btnResetPanAndZoom_ = new Cognex.Windows.Forms.CustomButton();
            this.btnZoomIn_ = new Cognex.Windows.Forms.CustomButton();
            this.btnZoomOut_ = new Cognex.Windows.Forms.CustomButton();
            this.btnPanLeft_ = new Cognex.Windows.Forms.CustomButton();
            this.btnPanRight_ = new Cognex.Windows.Forms.CustomButton();
            this.btnPanUp_ = new Cognex.Windows.Forms.CustomButton();
            this.btnPanDown_ = new Cognex.Windows.Forms.CustomButton();
            this.tblFullscreen.SuspendLayout();
            this.customInlayPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblFullscreen
            // 
            this.tblFullscreen.BackColor = System.Drawing.Color.Transparent;
            this.tblFullscreen.ColumnCount = 2;
            this.tblFullscreen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblFullscreen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblFullscreen.Controls.Add(this.customInlayPanel1, 0, 0);
            this.tblFullscreen.Controls.Add(this.tableLayoutPanel1, 1, 0);
            this.tblFullscreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblFullscreen.Location = new System.Drawing.Point(0, 0);
            this.tblFullscreen.Margin = new System.Windows.Forms.Padding(0);
            this.tblFullscreen.Name = "tblFullscreen";
            this.tblFullscreen.RowCount = 1;
            this.tblFullscreen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblFullscreen.Size = new System.Drawing.Size(719, 551);
            this.tblFullscreen.TabIndex = 0;
            // 
            // customInlayPanel1
            // 
            this.customInlayPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.customInlayPanel1.AutoSize = true;
            this.customInlayPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.customInlayPanel1.Controls.Add(this.fullScreenDisplay_);
            this.customInlayPanel1.ForeColor = System.Drawing.Color.Transparent;
            this.customInlayPanel1.Location = new System.Drawing.Point(55, 35);
            this.customInlayPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.customInlayPanel1.Name = "customInlayPanel1";
            this.customInlayPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.customInlayPanel1.Size = new System.Drawing.Size(569, 480);
            this.customInlayPanel1.TabIndex = 0;
            // 
            // fullScreenDisplay_
            // 
            this.fullScreenDisplay_.AutoZoom = new System.Drawing.Size(0, 0);
            this.fullScreenDisplay_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(135)))), ((int)(((byte)(192)))));
            this.fullScreenDisplay_.DragShape = null;
            this.fullScreenDisplay_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fullScreenDisplay_.HitDistance = 6;
            this.fullScreenDisplay_.JitterDistance = 4;
            this.fullScreenDisplay_.Location = new System.Drawing.Point(5, 5);
            this.fullScreenDisplay_.Margin = new System.Windows.Forms.Padding(0);
            this.fullScreenDisplay_.MaximumSize = new System.Drawing.Size(1024, 714);
            this.fullScreenDisplay_.Name = "fullScreenDisplay_";
            this.fullScreenDisplay_.Size = new System.Drawing.Size(564, 475);
            this.fullScreenDisplay_.TabIndex = 0;
            this.fullScreenDisplay_.Zoom = 4D;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.btnNormalScreen_, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnResetPanAndZoom_, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnZoomIn_, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnZoomOut_, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnPanLeft_, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnPanRight_, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnPanUp_, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.btnPanDown_, 0, 7);
            this.tableLayoutPanel1.ForeColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(682, 80);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(34, 391);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // btnNormalScreen_
            // 
            this.btnNormalScreen_.ForeColor = System.Drawing.Color.Transparent;
            this.btnNormalScreen_.FuzzFactor = 1F;
            this.btnNormalScreen_.Image = global::Cognex.CheckMate.Properties.Resources.normalscreen;
            this.btnNormalScreen_.Location = new System.Drawing.Point(0, 0);
            this.btnNormalScreen_.Margin = new System.Windows.Forms.Padding(0);
            this.btnNormalScreen_.Name = "btnNormalScreen_";
            this.btnNormalScreen_.Padding = new System.Windows.Forms.Padding(0);
            this.btnNormalScreen_.Size = new System.Drawing.Size(30, 30);
            this.btnNormalScreen_.TabIndex = 2;
            this.btnNormalScreen_.UseVisualStyleBackColor = true;
            this.btnNormalScreen_.Click += new System.EventHandler(this.OnNormalScreenMouseClick);
            // 
            // btnResetPanAndZoom_
            // 
            this.btnResetPanAndZoom_.FuzzFactor = 1F;
            this.btnResetPanAndZoom_.Image = global::Cognex.CheckMate.Properties.Resources.ResetPanAndZoom;
            this.btnResetPanAndZoom_.Location = new System.Drawing.Point(0, 50);
            this.btnResetPanAndZoom_.Margin = new System.Windows.Forms.Padding(0);
            this.btnResetPanAndZoom_.Name = "btnResetPanAndZoom_";
            this.btnResetPanAndZoom_.Padding = new System.Windows.Forms.Padding(0);
            this.btnResetPanAndZoom_.Size = new System.Drawing.Size(30, 30);
            this.btnResetPanAndZoom_.TabIndex = 3;
            this.btnResetPanAndZoom_.UseVisualStyleBackColor = true;
            this.btnResetPanAndZoom_.Click += new System.EventHandler(this.OnResetPanAndZoomClick);
            // 
            // btnZoomIn_
            // 
            this.btnZoomIn_.FuzzFactor = 1F;
            this.btnZoomIn_.Image = global::Cognex.CheckMate.Properties.Resources.ZoomIn;
            this.btnZoomIn_.Location = new System.Drawing.Point(0, 100);
            this.btnZoomIn_.Margin = new System.Windows.Forms.Padding(0);
            this.btnZoomIn_.Name = "btnZoomIn_";
            this.btnZoomIn_.Padding = new System.Windows.Forms.Padding(0);
            this.btnZoomIn_.Size = new System.Drawing.Size(30, 30);
            this.btnZoomIn_.TabIndex = 4;
            this.btnZoomIn_.UseVisualStyleBackColor = true;
            this.btnZoomIn_.Click += new System.EventHandler(this.OnZoomInClick);
            // 
            // btnZoomOut_
            // 
            this.btnZoomOut_.FuzzFactor = 1F;
            this.btnZoomOut_.Image = global::Cognex.CheckMate.Properties.Resources.ZoomOut;
            this.btnZoomOut_.Location = new System.Drawing.Point(0, 150);
            this.btnZoomOut_.Margin = new System.Windows.Forms.Padding(0);
            this.btnZoomOut_.Name = "btnZoomOut_";
            this.btnZoomOut_.Padding = new System.Windows.Forms.Padding(0);
            this.btnZoomOut_.Size = new System.Drawing.Size(30, 30);
            this.btnZoomOut_.TabIndex = 5;
            this.btnZoomOut_.UseVisualStyleBackColor = true;
            this.btnZoomOut_.Click += new System.EventHandler(this.OnZoomOutClick);
            // 
            // btnPanLeft_
            // 
            this.btnPanLeft_.FuzzFactor = 1F;
            this.btnPanLeft_.Image = global::Cognex.CheckMate.Properties.Resources.panl;
            this.btnPanLeft_.Location = new System.Drawing.Point(0, 200);
            this.btnPanLeft_.Margin = new System.Windows.Forms.Padding(0);
            this.btnPanLeft_.Name = "btnPanLeft_";
            this.btnPanLeft_.Padding = new System.Windows.Forms.Padding(0);
            this.btnPanLeft_.Size = new System.Drawing.Size(30, 30);
            this.btnPanLeft_.TabIndex = 6;
            this.btnPanLeft_.UseVisualStyleBackColor = true;
            this.btnPanLeft_.Click += new System.EventHandler(this.OnPanLeftClick);
            // 
            // btnPanRight_
            // 
            this.btnPanRight_.FuzzFactor = 1F;
            this.btnPanRight_.Image = global::Cognex.CheckMate.Properties.Resources.panr;
            this.btnPanRight_.Location = new System.Drawing.Point(0, 250);
            this.btnPanRight_.Margin = new System.Windows.Forms.Padding(0);
            this.btnPanRight_.Name = "btnPanRight_";
            this.btnPanRight_.Padding = new System.Windows.Forms.Padding(0);
            this.btnPanRight_.Size = new System.Drawing.Size(30, 30);
            this.btnPanRight_.TabIndex = 7;
            this.btnPanRight_.UseVisualStyleBackColor = true;
            this.btnPanRight_.Click += new System.EventHandler(this.OnPanRightClick);
            // 
            // btnPanUp_
            // 
            this.btnPanUp_.FuzzFactor = 1F;
            this.btnPanUp_.Image = global::Cognex.CheckMate.Properties.Resources.panu;
            this.btnPanUp_.Location = new System.Drawing.Point(0, 300);
            this.btnPanUp_.Margin = new System.Windows.Forms.Padding(0);
            this.btnPanUp_.Name = "btnPanUp_";
            this.btnPanUp_.Padding = new System.Windows.Forms.Padding(0);
            this.btnPanUp_.Size = new System.Drawing.Size(30, 30);
            this.btnPanUp_.TabIndex = 8;
            this.btnPanUp_.UseVisualStyleBackColor = true;
            this.btnPanUp_.Click += new System.EventHandler(this.OnPanUpClick);
            // 
            // btnPanDown_
            // 
            this.btnPanDown_.FuzzFactor = 1F;
            this.btnPanDown_.Image = global::Cognex.CheckMate.Properties.Resources.pand;
            this.btnPanDown_.Location = new System.Drawing.Point(0, 350);
            this.btnPanDown_.Margin = new System.Windows.Forms.Padding(0);
            this.btnPanDown_.Name = "btnPanDown_";
            this.btnPanDown_.Padding = new System.Windows.Forms.Padding(0);
            this.btnPanDown_.Size = new System.Drawing.Size(30, 30);
            this.btnPanDown_.TabIndex = 9;
            this.btnPanDown_.UseVisualStyleBackColor = true;
            this.btnPanDown_.Click += new System.EventHandler(this.OnPanDownClick);
            // 
            // FullscreenDisplayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::Cognex.CheckMate.Properties.Resources.Diamond_plate;
            this.ClientSize = new System.Drawing.Size(719, 551);
            this.ControlBox = false;
            this.Controls.Add(this.tblFullscreen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FullscreenDisplayForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FullscreenDisplayForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FullscreenDisplayForm_KeyDown);
            this.tblFullscreen.ResumeLayout(false);
            this.tblFullscreen.PerformLayout();
            this.customInlayPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblFullscreen;
        protected Cognex.Windows.Forms.CustomInlayPanel customInlayPanel1;
        public Cognex.Windows.Forms.Display fullScreenDisplay_;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Cognex.Windows.Forms.CustomButton btnNormalScreen_;
        private Cognex.Windows.Forms.CustomButton btnResetPanAndZoom_;
        private Cognex.Windows.Forms.CustomButton btnZoomIn_;
        private Cognex.Windows.Forms.CustomButton btnZoomOut_;
        private Cognex.Windows.Forms.CustomButton btnPanLeft_;
        private Cognex.Windows.Forms.CustomButton btnPanRight_;
        private Cognex.Windows.Forms.CustomButton btnPanUp_;
        private Cognex.Windows.Forms.CustomButton btnPanDown_;
    }
}
