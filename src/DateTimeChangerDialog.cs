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
    /// Field order and 16-bit widths follow the Win32 SYSTEMTIME layout; reordering or resizing
    /// fields breaks both interop calls.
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
      Win32GetLocalTime( ref sysTime );

      // Only the date part of this picker is read back, so its time is left at midnight.
      datePicker_.Value = new DateTime( sysTime.Year, sysTime.Month, sysTime.Day );
      timePicker_.Value = new DateTime( sysTime.Year, sysTime.Month, sysTime.Day,
        sysTime.Hour, sysTime.Minute, sysTime.Second );
    }

    private void OnApplyClick( object sender, EventArgs e )
    {
      SystemTime  sysTime = new SystemTime();

      // The date comes only from datePicker_ and the clock time only from timePicker_; Millisecond
      // stays zero.
      DateTime date = datePicker_.Value;
      sysTime.Year = (UInt16) date.Year;
      sysTime.Month = (UInt16) date.Month;
      sysTime.Day = (UInt16) date.Day;

      DateTime time = timePicker_.Value;
      sysTime.Hour = (UInt16) time.Hour;
      sysTime.Minute = (UInt16) time.Minute;
      sysTime.Second = (UInt16) time.Second;

      Win32SetLocalTime( ref sysTime );
    }
  }
}
