/*
 * Starts two programs from fixed paths: a restart tool run hidden with "-Restart", and a
 * touch-screen calibration tool. If Process.Start throws, the exception text is shown in a message
 * box and not passed on.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Cognex.CheckMate
{
	class SensorView890
	{
		public static void Restart()
		{
			ProcessStartInfo restartInfo = new ProcessStartInfo();
			restartInfo.FileName = @"c:\Windows\System32\XPePM.exe";
			restartInfo.WindowStyle = ProcessWindowStyle.Hidden;
			restartInfo.Arguments = "-Restart";

			try
			{
				Process.Start(restartInfo);
			}
			catch (Exception ex)
			{
				MessageBox.Show(Properties.Resources.OperationFailed + " " + ex.Message);
			}
		}

		public static void StartTouchScreenCalibration()
		{
			ProcessStartInfo calibrationInfo = new ProcessStartInfo();
			calibrationInfo.FileName = @"c:\Program Files\eGalaxTouch\xAuto4PtsCal.exe";
			// With UseShellExecute false, the file is started directly as an executable rather
			// than through a shell association.
			calibrationInfo.UseShellExecute = false;

			try
			{
				Process.Start(calibrationInfo);
			}
			catch (Exception ex)
			{
				MessageBox.Show(Properties.Resources.OperationFailed + " " + ex.Message);
			}
		}

	}  // class SensorView890

}  // namespace Cognex.CheckMate
