/*
 * Turns a StatusCodes flag combination into the localized text of each flag it holds.
 * GetDescriptions walks every defined enum value and passes each one to LookupStatusCode, which
 * appends that flag's mapped string when the flag is set.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Common.LANSARO.Properties;

namespace NORRIRA.Common.LANSARO.Gps
{
	public static class ExtendsStatusCode
	{
		/// <summary>
		/// The resource strings are read once, when the class initializes, so later Culture changes
		/// do not alter them.
		/// </summary>
		private static Dictionary<StatusCodes, string> StatusCodeStrings = new Dictionary<StatusCodes, string>
		{
			{
				StatusCodes.NormalHoldover,
				Resources.StatusNormalHoldover
			},
			{
				StatusCodes.PowerOnHoldover,
				Resources.StatusPowerUpHoldover
			},
			{
				StatusCodes.Normal,
				Resources.StatusNormal
			},
			{
				StatusCodes.Training,
				Resources.StatusTraining
			},
			{
				StatusCodes.Trained,
				Resources.StatusTrained
			},
			{
				StatusCodes.Tracking,
				Resources.StatusTracking
			},
			{
				StatusCodes.UtcTimeValid,
				Resources.StatusUtcTimeValid
			},
			{
				StatusCodes.Error,
				Resources.StatusError
			}
		};

		public static IEnumerable<string> GetDescriptions(this StatusCodes value)
		{
			List<string> list = new List<string>();
			Array values = Enum.GetValues(typeof(StatusCodes));
			for (int i = 0; i < values.Length; i++)
			{
				StatusCodes statusCodes = (StatusCodes)values.GetValue(i);
				ExtendsStatusCode.LookupStatusCode(statusCodes, value, list);
			}
			return list;
		}

		private static void LookupStatusCode(StatusCodes expected, StatusCodes value, List<string> descriptions)
		{
			// For example, value 0x48 matches Normal and then UtcTimeValid, which gives two
			// strings in ascending flag order.
			if ((value & expected) == expected)
			{
				string text;
				ExtendsStatusCode.StatusCodeStrings.TryGetValue(expected, out text);
				// A missing or empty string is skipped rather than added.
				if (!string.IsNullOrEmpty(text))
				{
					descriptions.Add(text);
				}
			}
		}
	}
}
