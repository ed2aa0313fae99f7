using System;
using System.Collections.Generic;
using System.Globalization;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.DataModel;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.DeviceManager;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
	/// <summary>
	/// Class capable of deactivating airplane mode on an Android device via adb command.
	/// </summary>
	public class AirPlaneModeControlAddition : QualcommChannelModule, IAirPlaneModeControl, IAddition
	{
		private readonly string androidSerialNumber;
		private readonly IAdbWrapper adbWrapper;

		/// <summary>
		/// Constructor checking android serial number 
		/// have been initialized when switch airplane commands may be invoked.
		/// </summary>
		/// <param name="androidSerialNumber"> Serial number of the Android device to manipulate. </param>
		/// <exception cref="ArgumentNullException"> Thrown if serial number is null or empty. </exception>
		public AirPlaneModeControlAddition(string androidSerialNumber, IAdbWrapper adbWrapper)
		{
			if (string.IsNullOrEmpty(androidSerialNumber))
			{
				throw new ArgumentNullException("androidSerialNumber",
							                    string.Format(
								                    CultureInfo.InvariantCulture, 
								                    "Device serial number must be given when the additions is created."));
			}

			this.androidSerialNumber = androidSerialNumber;
			this.adbWrapper = adbWrapper;
		}

		public Name Name
		{
			get
			{
				return new Name("AirPlane Mode ADB Control");
			}
		}

		/// <summary>
		/// Deactivates airplane on Android device running connected service.
		/// </summary>
		/// <returns> true if successful, false if airplane mode was not on. </returns>
		/// <exception cref="ApplicationException"> Failed to run adb commands or command timed out. </exception>
		public bool SwitchAirPlaneModeOff()
		{
            if (!IsAirPlaneModeOn())
            {
                return false;
            }

            List<string> shellCommandBuilder = new List<string>();
            shellCommandBuilder.Add(" settings put global airplane_mode_on 0");
            shellCommandBuilder.Add(" am broadcast -a android.intent.action.AIRPLANE_MODE");

            string result = adbWrapper.ShellInteractive(androidSerialNumber, shellCommandBuilder, TimeSpan.FromSeconds(15));
			if (result == null)
			{
				throw new ApplicationException("Failed to run adb commands or command timed out.");
			}

			return true;
		}

		private bool IsAirPlaneModeOn()
		{
			List<string> shellCommandBuilder = new List<string>();
			shellCommandBuilder.Add("getprop settings.global.airplane_mode_on");

			string result = adbWrapper.ShellInteractive(androidSerialNumber, shellCommandBuilder, TimeSpan.FromSeconds(5));

			if (result == null)
			{
				throw new ApplicationException("Failed to run adb commands or command timed out.");
			}

			return result.Contains("1");
		}
	}
}
