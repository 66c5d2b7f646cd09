// Stand-in for Cognex.Utilities.Utility of the maker's utility assembly: small helpers for forms
// (written as a partial class; UtilityDev.cs holds another part).
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Cognex.Utilities
{
    public static partial class Utility
    {
        /// <summary>True while the code runs inside a forms designer rather than in the program.</summary>
        public static bool DesignMode
        {
            get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }

        /// <summary>Shows a plain message box with the program's name as caption.</summary>
        public static DialogResult ShowMessageBox(IWin32Window owner, string text)
        {
            return MessageBox.Show(owner, text, Application.ProductName);
        }

        /// <summary>
        /// Makes a cursor from the bytes of a .cur file. On Windows the system loads it with its
        /// colours. Elsewhere (Mono) the cursor is read by Cursor itself, which keeps only the
        /// black-and-white form; if even that fails, the cross cursor is used.
        /// </summary>
        public static Cursor LoadColorCursor(byte[] curFile)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                string file = Path.GetTempFileName();
                try
                {
                    File.WriteAllBytes(file, curFile);
                    IntPtr handle = LoadCursorFromFile(file);
                    if (handle != IntPtr.Zero)
                        return new Cursor(handle);
                }
                catch (Exception)
                {
                }
                finally
                {
                    File.Delete(file);
                }
            }
            try
            {
                using (MemoryStream stream = new MemoryStream(curFile))
                    return new Cursor(stream);
            }
            catch (Exception)
            {
                return Cursors.Cross;
            }
        }

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr LoadCursorFromFile(string fileName);
    }
}
