/*
 * Builds the request that asks for one profile's settings by packing a zero byte and the profile
 * index into the single TLV of type 0x01. The two getters read that value back as its low and high
 * byte.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService.Request
{
	[Serializable]
	[SuppressMessage("Microsoft.Maintainability", "CA1501", Justification="This is the hierarchy")]
	internal class GetProfileSettings : Message
	{
		private const byte ProfileTypeType = 0x01;

		/// <summary>
		/// The index is cast to a byte without a range check, so 257 wraps to 1.
		/// </summary>
		internal GetProfileSettings( ushort transactionId, int profileIndex ) : base( MobileStationModemInterface.MessageType.Request, transactionId, MessageIdentity.GetProfileSettings, 0 )
		{
			// Set the Profile Type.
			AddValue( ProfileTypeType, 0x00, (byte)profileIndex );
		}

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
				TryGetFromType(ProfileTypeType, out lowByte, out highByte);

				return highByte;
			}
		}
	}
}
