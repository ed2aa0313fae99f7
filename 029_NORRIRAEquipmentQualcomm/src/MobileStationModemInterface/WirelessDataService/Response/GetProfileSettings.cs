/*
 * Parses the response to a get-profile-settings request and exposes the APN name (TLV 0x14) and
 * the username (TLV 0x1B), with the result code coming from Base.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService.Response
{
	[Serializable]
	[SuppressMessage( "Microsoft.Maintainability", "CA1501", Justification = "This is the hierarchy" )]
	internal class GetProfileSettings : Base
	{
		private const byte UsernameType = 0x1B;
		private const byte ApnNameType = 0x14;

		internal GetProfileSettings( byte[] value, int size ) : base( value, size )
		{
		}

		/// <summary>
		/// Both getters return an empty string when their TLV is missing from the response.
		/// </summary>
		internal string ApnName
		{
			get
			{
				string apn = string.Empty;

				string value = string.Empty;
				if (TryGetFromType(ApnNameType, out value))
				{
					apn = value;
				}

				return apn;
			}
		}

		internal string Username
		{
			get
			{
				string username = string.Empty;

				string value = string.Empty;
				if (TryGetFromType(UsernameType, out value))
				{
					username = value;
				}

				return username;
			}
		}
	}
}
