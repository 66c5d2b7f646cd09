using System;
using System.Drawing;
using System.Windows.Forms;
using Cognex.VS03Shared;
using Cognex.Windows.Forms;

namespace Cognex.CheckMate
{
    /// <summary>
    /// T is the button type: ToolStripButton in normal mode and CustomButton in full-screen mode.
    /// EnableButton ignores a button of any other type.
    /// </summary>
    internal class ZoomController<T>
    {
        #region Constants

        // 0 minimum
        private const int kMinZoomLevel = 0;

        /// <summary>
        /// Each zoom step doubles or halves Zoom from the fitted zoom set by ResetPanAndZoom, so
        /// level 4 is 16 times that zoom.
        /// </summary>
        private const int kMaxZoomLevel = 4;
        private const int kDefaultZoomLevel = 0;

        #endregion 

        #region Private fields

        private FormBase parentForm_;
        private Display display_;
        private T zoomInButton_;
        private T zoomOutButton_;

        // used to track mouse actions - if we should zoom or pan the display 
        private bool panAndZoomWithMouse_;


        /// <summary>
        /// This stays within kMinZoomLevel..kMaxZoomLevel. Only ZoomIn, ZoomOut and ResetPanAndZoom
        /// change it.
        /// </summary>
        private int zoomLevel_;

        /// used for preparing the "pan to" panning operation
        private Point mouseDown_;

        private bool inFullScreenMode_;

        #endregion

        #region Public interface

        // Constructor
        public ZoomController(FormBase parentForm, Display display, T zoomInButton, T zoomOutButton, bool inFullScreenMode)
        {
            parentForm_ = parentForm;
            display_ = display;
            zoomLevel_ = kDefaultZoomLevel;

            zoomInButton_ = zoomInButton;
            zoomOutButton_ = zoomOutButton;

            // In full-screen mode, use CustomButton objects instead of normal toolstrip buttons.
            inFullScreenMode_ = inFullScreenMode;
        }

        // This is an important method that must be called before
        // the parent form goes away (or when you no longer need 
        // Pan&Zoom functionality). 
        // It unsubscribes from relevant default events and prepares
        // parent form to be garbage collected
        public void UnsubscribeEventHandlers()
        {
            // This is a very imporant step! Otherwise the default
            // event handlers will prevent the parent form from 
            // being garbage collected. 
            parentForm_.MouseWheel -= OnZoom;
            // Removing a handler that was never added has no effect, so this can be called in
            // either mode. The flag is left unchanged, so setting PanAndZoomModeWithMouse to true
            // while it already reads true does not subscribe again.
            display_.MouseMove -= OnMouseMove;
            display_.MouseDown -= OnMouseDown;
        }

        // Enable/disable appropriate zoom buttons depending on 
        // current zoom level
        public void EnableZoomButtons(bool isSensorConnected)
        {
            // A disconnected sensor disables both buttons at any level.
            if ((kMaxZoomLevel == zoomLevel_) || (!isSensorConnected))
            {
                EnableButton(zoomInButton_, false);
            }
            else
            {
                EnableButton(zoomInButton_, true);
            }

            if ((kMinZoomLevel == zoomLevel_) || (!isSensorConnected))
            {
                EnableButton(zoomOutButton_, false);
            }
            else
            {
                EnableButton(zoomOutButton_, true);
            }
        }

        private void EnableButton(T button, bool value)
        {
            if (!inFullScreenMode_)
            {
                ToolStripButton CtrlButton = button as ToolStripButton;
                if (null != CtrlButton)
                {
                    CtrlButton.Enabled = value;
                }
            }
            else
            {
                CustomButton CtrlButton = button as CustomButton;
                if (null != CtrlButton)
                {
                    CtrlButton.Enabled = value;
                }
            }
        }
        
        // Indicates whether you can pan&zoom the image by 
        // mouse actions
        public bool PanAndZoomModeWithMouse
        {
            get
            {
                return panAndZoomWithMouse_;
            }
            set
            {
                // The guard makes each handler subscribe once per change. Without it, setting true
                // twice would add handlers twice, and each wheel event would zoom two steps.
                if (panAndZoomWithMouse_ != value)
                {
                    panAndZoomWithMouse_ = value;
                    if (panAndZoomWithMouse_)
                    {
                        display_.Cursor = Cursors.Hand;
                        // The wheel is taken from the parent form, while drag events come from the
                        // display.
                        parentForm_.MouseWheel += OnZoom;
                        display_.MouseMove += OnMouseMove;
                        display_.MouseDown += OnMouseDown;
                    }
                    else
                    {
                        display_.Cursor = Cursors.Default;
                        parentForm_.MouseWheel -= OnZoom;
                        display_.MouseMove -= OnMouseMove;
                        display_.MouseDown -= OnMouseDown;
                    }
                }
            }
        }

        // recalculate zoom so image fits the display
        public void ResetPanAndZoom(Size origSize)
        {
            // Zoom and pan turn MeterIconAdjustEnabled off, and only this reset turns it back on.
            // Zoom in is enabled as though the sensor is connected.
            display_.AutoZoom = origSize;
            display_.MeterIconAdjustEnabled = true;
            zoomLevel_ = kDefaultZoomLevel;
            EnableZoomButtons(true);

        }

        // Zoom control by buttons
        public void ZoomIn()
        {
            if (zoomLevel_ < kMaxZoomLevel)
            {
                display_.MeterIconAdjustEnabled = false;
                // This zooms about the centre. For example, 0.5 becomes 1.0 and the level goes
                // from 0 to 1.
                display_.ZoomCentre(display_.Zoom * 2);
                zoomLevel_++;
                EnableZoomButtons(true);
            }
        }
        public void ZoomOut()
        {
            if (zoomLevel_ > kMinZoomLevel)
            {
                display_.MeterIconAdjustEnabled = false;
                display_.ZoomCentre(display_.Zoom / 2);
                zoomLevel_--;
                EnableZoomButtons(true);
            }
        }

        // Image panning control by buttons
        public void PanUp()
        {
            // Each button press shifts Pan by 10 in one axis.
            PanWith(new Point(0, -10));
        }
        public void PanDown()
        {
            PanWith(new Point(0, 10));
        }
        public void PanLeft()
        {
            PanWith(new Point(-10, 0));
        }
        public void PanRight()
        {
            PanWith(new Point(10, 0));
        }
        #endregion

        #region Private methods

        // Panning to a certain position
        private void PanTo(Point To)
        {
            // The shift is the anchor minus the current point. For example, anchor (100,50) and
            // mouse (110,50) give (-10,0).
            PanWith(new Point(mouseDown_.X - To.X, mouseDown_.Y - To.Y));
        }

        // Panning with a shift
        private void PanWith(Point shiftWith)
        {
            display_.MeterIconAdjustEnabled = false;
            display_.Pan = display_.Pan + (Size)shiftWith;
        }
        #endregion

        #region PanAndZoom onLoad subscribed methods

        // Zoom by mouse wheel
        private void OnZoom(object sender, MouseEventArgs e)
        {
            // If we are in pan&zoom mode (with mouse) and a mouse wheel scrolled
            // zoom the image in or out depending on scrolling direction.
            // Maximum and minimum zoom levels are not exceeded.
            if (!panAndZoomWithMouse_)
                return;

            // With 3 scroll lines, one 120 notch gives 3 and passes. A delta of 30 gives 90/120 =
            // 0 and is ignored. With scroll lines set to 0, the wheel never zooms. Each event
            // makes at most one zoom step, even at delta 240.
            if (Math.Abs((e.Delta * SystemInformation.MouseWheelScrollLines) / 120) < 1)
                return;

            if (0 < e.Delta)
            {
                ZoomIn();
            }
            else
            {
                ZoomOut();
            }
        }

        // Get started with panning when user presses the left mouse button in the image area
        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            // Only a left press sets the drag anchor, and it does so only while mouse mode is on.
            if (panAndZoomWithMouse_ && (e.Button == MouseButtons.Left))
            {
                mouseDown_ = e.Location;
            }
        }

        // This method is called whenever the mouse moves within the 
        // image area. If the left mouse button is pressed down, we 
        // continue to process pan operation until the mouse button is
        // released or the entire image can no longer be shifted.
        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            // If we're in Pan&Zoom mode and the left mouse button is pressed 
            // down, start the panning operation.
            if (panAndZoomWithMouse_ && (e.Button == MouseButtons.Left))
            {
                // The anchor moves to each new point, so every move applies only the step since
                // the last one. Without this, the whole offset would be applied again on every
                // move.
                Point mouseNow = e.Location;

                // Perform the pan operation
                PanTo(mouseNow);
                // set to perform the next pan operation
                mouseDown_ = mouseNow;
            }
        }
        #endregion

    }
}
