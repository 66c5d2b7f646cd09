using System;
using System.Runtime.InteropServices;

namespace Cognex.CheckMate
{
    /// <summary>
    /// The calls to the Vortex watchdog driver. Without the driver (the handle is invalid) they do
    /// nothing; the constructor has already logged that the device could not be opened.
    /// </summary>
    internal partial class WatchdogKicker
    {
        /// <summary>
        /// Timer callback. While the UI thread check-in is on, the watchdog is only kicked if the UI
        /// thread checked in within the UI thread timeout, so a hung UI lets the watchdog restart
        /// the panel PC.
        /// </summary>
        private void KickWatchdog(object state)
        {
            if (driverFileHandle_.IsInvalid)
            {
                return;
            }

            lock (uiThreadCheckInLock_)
            {
                if (uiThreadCheckIn_ && uiThreadCheckInStopWatch_.Elapsed.TotalSeconds > uiThreadTimeOut_)
                {
                    return;
                }
            }

            if (!SendToWatchdog(WATCHDOG_FUNCTION_KICK, null))
            {
                LogError("Watchdog kick failed: " + Marshal.GetLastWin32Error());
            }
        }

        /// <summary>
        /// Enables the watchdog with the current UI thread timeout, in seconds, as its timeout.
        /// </summary>
        private void StartWatchDogOnSensorView()
        {
            if (driverFileHandle_.IsInvalid)
            {
                return;
            }

            if (!SendToWatchdog(WATCHDOG_FUNCTION_ENABLE, BitConverter.GetBytes(uiThreadTimeOut_)))
            {
                LogError("Watchdog enable failed: " + Marshal.GetLastWin32Error());
            }
        }

        /// <summary>
        /// Sends the control code CTL_CODE(FILE_DEVICE_WATCHDOG, function, METHOD_OUT_DIRECT,
        /// FILE_READ_DATA) with the given input bytes.
        /// </summary>
        private bool SendToWatchdog(UInt32 function, byte[] input)
        {
            UInt32 controlCode = (FILE_DEVICE_WATCHDOG << 16) | ((UInt32)FILE_READ_DATA << 14) | (function << 2) | METHOD_OUT_DIRECT;
            int bytesReturned;
            return Cognex.VS03.NativeMethods.DeviceIoControl(driverFileHandle_, controlCode, input,
                input == null ? 0 : input.Length, null, 0, out bytesReturned, IntPtr.Zero);
        }
    }
}
