/*
 * Keeps a watchdog device fed from a timer and tracks when the UI thread last checked in. A lazily
 * created single instance opens the device handle once, during construction, and logs a failed
 * open to the Application event log instead of throwing. StartKicking and StopKicking create and
 * dispose one timer that calls KickWatchdog at a period derived from the short timeout setting.
 * CheckInUIThread restarts a stopwatch that StartUIThreadCheckIn must create first, and the
 * UI-thread timeout value switches between the short and long settings.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Microsoft.Win32.SafeHandles;

namespace Cognex.CheckMate
{
    internal partial class WatchdogKicker
    {
        #region Constructor (private)
        WatchdogKicker()
        {
            // kickInterval_ is readonly, so it can only be set here, and it is fixed for the life
            // of the instance.
            kickInterval_ = CalcKickInterval();

            // Open handle to Vortex watchdog driver file
            driverFileHandle_ = Cognex.VS03.NativeMethods.CreateFile(
                  watchdogPath_,
                  Cognex.VS03.NativeMethods.EFileAccess.GenericRead | Cognex.VS03.NativeMethods.EFileAccess.GenericWrite,
                  Cognex.VS03.NativeMethods.EFileShare.Read | Cognex.VS03.NativeMethods.EFileShare.Write,
                  IntPtr.Zero,
                  Cognex.VS03.NativeMethods.ECreationDisposition.OpenExisting,
                  0,
                  IntPtr.Zero);

            // The UI-thread timeout always starts at the short setting.
            SetShortUIThreadTimeOut();

            // A failed open is only logged, and the instance is still created with an invalid
            // handle, with the Win32 error code appended to the message.
            if (driverFileHandle_.IsInvalid)
            {
                LogError("Watchdog device open failed: " + System.Runtime.InteropServices.Marshal.GetLastWin32Error());
            }
        }

        #endregion

        ~WatchdogKicker()
        {
            // The handle is closed only if the constructor got as far as assigning it.
            if (driverFileHandle_ != null)
            {
                driverFileHandle_.Close();
            }
        }

        #region Singleton pattern

        private static object syncRoot_ = new Object();
        static volatile WatchdogKicker instance_;

        public static WatchdogKicker Instance
        {
            get
            {
                // Double-checked locking means only the first callers take the lock, and the
                // volatile field keeps other threads from seeing a half-built instance.
                if (instance_ == null)
                {
                    lock (syncRoot_)
                    {
                        if (instance_ == null)
                        {
                            instance_ = new WatchdogKicker();
                        }
                    }
                }
                return instance_;
            }
        }

        #endregion

        public int CalcKickInterval()
        {
            // The short timeout is halved, with a floor of 1, and converted to milliseconds. For
            // example, 10 gives 5 × 1000 = 5000 ms, and 1 gives 1 / 2 = 0, which is raised to 1,
            // giving 1000 ms.
            return (Math.Max((int)CheckMate.Properties.Settings.Default.ShortWatchdogTimeout / 2, 1) * 1000);
        }

        public void StartKicking()
        {
            lock (kickerTimeLock_)
            {
                if (kickerTimer_ == null)
                {
                    // A due time of 0 fires the first kick at once, then every kickInterval_ ms. A
                    // second call while a timer already exists does nothing.
                    kickerTimer_ = new Timer(KickWatchdog, null, 0, kickInterval_);
                }
            }
        }

        public void StopKicking()
        {
            lock (kickerTimeLock_)
            {
                if (kickerTimer_ != null)
                {
                    kickerTimer_.Dispose();
                    // Clearing the field lets a later StartKicking create a new timer.
                    kickerTimer_ = null;
                }
            }
        }

        public void UpdateWatchdogTimoutOnSensorView()
        {
            this.StartWatchDogOnSensorView();
        }

        public void StartUIThreadCheckIn()
        {
            lock (uiThreadCheckInLock_)
            {
                uiThreadCheckIn_ = true;
                // Each call replaces the stopwatch, so timing restarts from zero.
                uiThreadCheckInStopWatch_ = new Stopwatch();
                uiThreadCheckInStopWatch_.Start();
            }
        }

        public void CheckInUIThread()
        {
            lock (uiThreadCheckInLock_)
            {
                // The stopwatch is created in StartUIThreadCheckIn, so that method must run first.
                uiThreadCheckInStopWatch_.Reset();
                uiThreadCheckInStopWatch_.Start();
            }
        }

        public void SetShortUIThreadTimeOut()
        {
            uiThreadTimeOut_ = CheckMate.Properties.Settings.Default.ShortWatchdogTimeout;
        }

        public void SetLongUIThreadTimeOut()
        {
            uiThreadTimeOut_ = CheckMate.Properties.Settings.Default.LongWatchdogTimeout;
        }

        private void LogError(string message)
        {
            try
            {
                // Any exception from event log access is swallowed, so logging can never break the
                // constructor.
                if (!EventLog.SourceExists("CheckMate"))
                {
                    EventLog.CreateEventSource("CheckMate", "Application");
                }

                EventLog.WriteEntry("CheckMate", message, EventLogEntryType.Error);
            }
            catch (Exception) { }
        }

        private readonly string watchdogPath_ = @"\\.\vortexwd";
        private readonly int kickInterval_;
        private Timer kickerTimer_;
        private SafeFileHandle driverFileHandle_;
        private Stopwatch uiThreadCheckInStopWatch_;
        private UInt32 uiThreadTimeOut_;
        private bool uiThreadCheckIn_;
        private const UInt32 FILE_DEVICE_WATCHDOG = 40000;
        private const UInt32 WATCHDOG_FUNCTION_ENABLE = 2304;
        private const UInt32 WATCHDOG_FUNCTION_KICK = 2320;
        private const int FILE_READ_DATA = 1;
        private const UInt32 METHOD_OUT_DIRECT = 2;
        private object uiThreadCheckInLock_ = new object();
        private object kickerTimeLock_ = new object();
    }
}
