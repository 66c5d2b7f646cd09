/*
 * Shows an image display full size on its parent form, kept in step with a normal display by
 * copying its document, render options, selected shapes and, in simulator or playback mode, its
 * image. The constructor sizes and places the form over the parent's client area and builds a
 * second zoom controller wired to this form's own zoom and pan buttons. SwitchToFullscreen copies
 * state from the normal display, and SwitchToNormalScreen hands selections back, restores the
 * normal controller's mouse pan-and-zoom setting and closes the form. SetImage, UpdateDocument and
 * ImageSize keep the form current while it is open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Cognex.Utilities;

using Cognex.Windows.Forms;
using Cognex.CheckMate.Properties;

namespace Cognex.CheckMate
{
    internal partial class FullscreenDisplayForm : FormBase
    {
        private Cognex.Windows.Forms.FormBase parentForm_;

        public Cognex.Windows.Forms.Display Display
        {
            get { return display_; }
        }

        private Cognex.Windows.Forms.Display display_;
        private ZoomController<ToolStripButton> zoomController_;
        private ZoomController<CustomButton> fullScreenZoomController_;
        Size size_;
        bool isSimulator_;
        private bool _altF4Pressed = false;
        private bool displayPanAndZoomCheckedStateMemory_ = false;

        private bool playback_;

        public FullscreenDisplayForm(FormBase parentForm, Display display, ZoomController<ToolStripButton> zoomController,
            Size size, bool isSimulator, 
            bool fullScreenZoomControllerPanAndZoom, ToolStripButton btnZoomIn, ToolStripButton btnZoomOut,
            Platform platform, bool playback)
        {
            InitializeComponent();

            display_ = display;
            parentForm_ = parentForm;
            zoomController_ = zoomController;
            // The display's current image size wins over the passed size; size_ then drives
            // AutoZoom, full-screen fitting and pan-and-zoom resets.
            this.size_ = display_.Image == null ? size : display_.Image.Size;
            isSimulator_ = isSimulator;

            // The form matches the parent's client area and is capped there, so it cannot grow
            // past it.
            this.Size = this.MaximumSize = ((Form)parentForm_).ClientSize;

            if (platform.RunnerPlatform == RunnerPlatform.InlineHawk)
            {
                // On InlineHawk the form sits exactly at the parent's location; elsewhere it is
                // shifted by fixed offsets from it.
                this.Location = new Point(((Form)parentForm_).Location.X,
                    ((Form)parentForm_).Location.Y);
            }
            else
            {
                this.Location = new Point(((Form)parentForm_).Location.X + 6,
                    ((Form)parentForm_).Location.Y + 27);
            }
            // Leaves 34 pixels of width for the 34-wide button column and 10 of height; a parent
            // client area of 800x600 caps the display at 766x590.
            fullScreenDisplay_.MaximumSize = new Size(this.Size.Width - 34, this.Size.Height - 10);
            if (platform.RunnerPlatform == RunnerPlatform.InlineHawk)
            {
                // Raised from the designer's value of 6 on this platform only.
                fullScreenDisplay_.HitDistance = 24;
            }
            // A separate controller from zoomController_, so zooming or panning here does not
            // touch the normal display.
            fullScreenZoomController_ = new ZoomController<CustomButton>(this, fullScreenDisplay_, btnZoomIn_, btnZoomOut_, true);
            fullScreenZoomController_.EnableZoomButtons(true);

            playback_ = playback;
        }

        protected override void UnsubscribeFromExternalEvents()
        {
            // Only the controller built here is unsubscribed; zoomController_ is passed in and
            // still used by SwitchToNormalScreen.
            this.fullScreenZoomController_.UnsubscribeEventHandlers();
        }

        public void SwitchToFullscreen()
        {
            this.fullScreenDisplay_.Size = this.ClientSize;
            this.fullScreenDisplay_.AutoZoom = size_;

            // In other cases the full-screen display gets its image only through SetImage.
            if (isSimulator_
                || (this.playback_))
            {
                this.fullScreenDisplay_.Image = this.display_.Image;
            }

            this.fullScreenDisplay_.AdjustForFullScreen(size_);

            fullScreenDisplay_.BringToFront();

            // Saved so SwitchToNormalScreen can put the normal controller's mouse mode back as it
            // was.
            displayPanAndZoomCheckedStateMemory_ = this.zoomController_.PanAndZoomModeWithMouse;

            fullScreenDisplay_.RenderOptions = display_.RenderOptions;
            fullScreenDisplay_.Document = display_.Document;
            // Selection is moved rather than shared: shapes go to the full-screen display and are
            // cleared from the normal one, and SwitchToNormalScreen copies them back.
            foreach (IShape shape in display_.SelectedShapes)
            {
                fullScreenDisplay_.SelectedShapes.Add(shape);
            }
            display_.SelectedShapes.Clear();

            this.fullScreenDisplay_.BringToFront();
        }

        public void SwitchToNormalScreen()
        {
            foreach (IShape shape in fullScreenDisplay_.SelectedShapes)
            {
                display_.SelectedShapes.Add(shape);
            }

            this.zoomController_.PanAndZoomModeWithMouse = displayPanAndZoomCheckedStateMemory_;
            this.zoomController_.EnableZoomButtons(true);
            this.Close();
        }

        public void SetImage(ImageWrapper image)
        {
            fullScreenDisplay_.Image = image;
        }

        public void UpdateDocument()
        {
            fullScreenDisplay_.Document = display_.Document;
        }

        public Size ImageSize
        {
            get { return this.size_; }
            set
            {
                // An unchanged size does nothing; a new one refits the display and resets the
                // full-screen pan and zoom, discarding the user's current view.
                if (this.size_ != value)
                {
                    size_ = value;
                    fullScreenDisplay_.AutoZoom = size_;
                    fullScreenDisplay_.AdjustForFullScreen(size_);
                    fullScreenZoomController_.ResetPanAndZoom(size_);
                }

            }
        }

        private void FullscreenDisplayForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see this key before its child controls do.
            if (e.Alt && e.KeyCode == Keys.F4)
            {
                _altF4Pressed = true;
            }
        }

        private void FullscreenDisplayForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is cleared whatever the close reason, so only the close that follows Alt+F4
            // is affected.
            if (_altF4Pressed)
            {
                // Handle Alt + F4 event on Embedded System
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                }
                _altF4Pressed = false;
            }
        }

        private void OnNormalScreenMouseClick(object sender, EventArgs e)
        {
            // Full-screen mode is stored as off before the form closes.
            Cognex.CheckMate.Properties.Settings.Default.FullScreenMode = false;
            Cognex.CheckMate.Properties.Settings.Default.Save();

            SwitchToNormalScreen();
        }

        private void OnResetPanAndZoomClick(object sender, EventArgs e)
        {
            fullScreenZoomController_.ResetPanAndZoom(size_);
        }

        private void OnZoomInClick(object sender, EventArgs e)
        {
            fullScreenZoomController_.ZoomIn();
        }

        private void OnZoomOutClick(object sender, EventArgs e)
        {
            fullScreenZoomController_.ZoomOut();
        }

        private void OnPanLeftClick(object sender, EventArgs e)
        {
            fullScreenZoomController_.PanLeft();
        }

        private void OnPanRightClick(object sender, EventArgs e)
        {
            fullScreenZoomController_.PanRight();
        }

        private void OnPanUpClick(object sender, EventArgs e)
        {
            fullScreenZoomController_.PanUp();
        }

        private void OnPanDownClick(object sender, EventArgs e)
        {
            fullScreenZoomController_.PanDown();
        }
    }
}
