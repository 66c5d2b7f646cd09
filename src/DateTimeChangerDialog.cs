/*
 * Reads the local clock through kernel32, or from DateTime.Now when that call throws, and shows it
 * in a date picker and a time picker. On Apply, the date part of the first picker and the time
 * part of the second are merged into one SystemTime and passed to SetLocalTime. The Apply button's
 * OK result closes the dialog unless setting the clock throws.
 */
using System;
using System.Runtime.InteropServices;

namespace Cognex.CheckMate
{
  public partial class DateTimeChangerDialog : Cognex.Windows.Forms.FormBase
  {
    [DllImport("kernel32.dll", EntryPoint = "GetLocalTime", SetLastError = true)]
    public static extern void Win32GetLocalTime(ref SystemTime sysTime);

    [DllImport("kernel32.dll", EntryPoint = "SetLocalTime", SetLastError = true)]
    public static extern bool Win32SetLocalTime(
      [In] ref SystemTime time
    );

    /// <summary>
    /// Fields follow the Win32 SYSTEMTIME layout of eight 16-bit values in this order; reordering
    /// them would change what the native calls read and write.
    /// </summary>
    public struct SystemTime
    {
      public UInt16 Year;
      public UInt16 Month;
      public UInt16 DayOfWeek;
      public UInt16 Day;
      public UInt16 Hour;
      public UInt16 Minute;
      public UInt16 Second;
      public UInt16 Millisecond;
    };

    public DateTimeChangerDialog()
    {
      InitializeComponent();

      SystemTime sysTime = new SystemTime();
      try
      {
        Win32GetLocalTime( ref sysTime );
      }
      catch( Exception )
      {
        // No kernel32 (e.g. under Mono): the runtime's clock gives the same local time.
        DateTime now = DateTime.Now;
        sysTime.Year = (UInt16) now.Year;
        sysTime.Month = (UInt16) now.Month;
        sysTime.Day = (UInt16) now.Day;
        sysTime.Hour = (UInt16) now.Hour;
        sysTime.Minute = (UInt16) now.Minute;
        sysTime.Second = (UInt16) now.Second;
      }

      // Only the date part of this value is read back on Apply, so the time is left at midnight.
      datePicker_.Value = new DateTime( sysTime.Year, sysTime.Month, sysTime.Day );
      timePicker_.Value = new DateTime( sysTime.Year, sysTime.Month, sysTime.Day,
        sysTime.Hour, sysTime.Minute, sysTime.Second );
    }

    private void OnApplyClick( object sender, EventArgs e )
    {
      // DayOfWeek and Millisecond stay zero, so the new clock starts at a whole second.
      SystemTime  sysTime = new SystemTime();

      DateTime date = datePicker_.Value;
      sysTime.Year = (UInt16) date.Year;
      sysTime.Month = (UInt16) date.Month;
      sysTime.Day = (UInt16) date.Day;

      DateTime time = timePicker_.Value;
      sysTime.Hour = (UInt16) time.Hour;
      sysTime.Minute = (UInt16) time.Minute;
      sysTime.Second = (UInt16) time.Second;

      try
      {
        Win32SetLocalTime( ref sysTime );
      }
      catch( Exception ex )
      {
        // Setting the clock needs the panel PC's Windows; the dialog stays open.
        System.Windows.Forms.MessageBox.Show( Properties.Resources.OperationFailed + " " + ex.Message );
        // None replaces the OK result set by the Apply button, so the dialog does not close after
        // the failure.
        DialogResult = System.Windows.Forms.DialogResult.None;
      }
    }
  }
}
