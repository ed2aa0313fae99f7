/*
 * Parses the response to a modify-profile-settings request and reads the profile TLV 0x01 back as
 * two bytes.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService.Response
{
	[Serializable]
	[SuppressMessage( "Microsoft.Maintainability", "CA1501", Justification = "This is the hierarchy" )]
	internal class ModifyProfileSettings : Base
	{
		private const byte ProfileTypeType = 0x01;

		internal ModifyProfileSettings( byte[] value, int size ) : base( value, size )
		{
		}

		/// <summary>
		/// The low byte is returned as the profile type and the high byte as the index; whether
		/// TryGetFromType succeeded is not checked.
		/// </summary>
		internal byte ProfileType
		{
			get
			{
				byte lowByte;
				byte highByte;
				TryGetFromType(ProfileTypeType, out lowByte, out highByte);

				return lowByte;
			}
		}

		internal byte ProfileIndex
		{
			get
			{
				byte lowByte;
				byte highByte;
				TryGetFromType( ProfileTypeType, out lowByte, out highByte );

				return highByte;
			}
		}
	}
}
