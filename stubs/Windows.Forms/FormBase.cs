// Stand-in for Cognex.Windows.Forms.FormBase of the maker's control library: the base of the
// program's forms.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Cognex.Windows.Forms
{
    /// <summary>
    /// A form that calls UnsubscribeFromExternalEvents once, when it closes or, if it never
    /// closed, when it is disposed, so that handlers on long-lived objects are removed.
    /// </summary>
    public class FormBase : Form
    {
        /// <summary>Play button image while playing.</summary>
        protected static readonly Image playOnIcon_ = PlayIcon(Color.LimeGreen);

        /// <summary>Play button image while stopped.</summary>
        protected static readonly Image playOffIcon_ = PlayIcon(Color.DimGray);

        private bool unsubscribed_;

        /// <summary>Removes this form's handlers from objects that outlive it.</summary>
        protected virtual void UnsubscribeFromExternalEvents()
        {
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Unsubscribe();
            base.OnFormClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Unsubscribe();
            base.Dispose(disposing);
        }

        private void Unsubscribe()
        {
            if (unsubscribed_)
                return;
            unsubscribed_ = true;
            UnsubscribeFromExternalEvents();
        }

        private static Image PlayIcon(Color color)
        {
            Bitmap bitmap = new Bitmap(24, 24);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Brush brush = new SolidBrush(color))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.FillPolygon(brush, new Point[] { new Point(6, 3), new Point(20, 12), new Point(6, 21) });
            }
            return bitmap;
        }
    }
}
