/*
 * Builds the request that rewrites one profile. The constructor adds the 0x01 profile TLV (a zero
 * byte plus the index), a PDP type TLV fixed to IP, and then the APN name, username and password
 * through their setters. The string getters read their TLVs back and fall back to an empty string
 * when a TLV is absent.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService.Request
{
	[Serializable]
	[SuppressMessage("Microsoft.Maintainability", "CA1501", Justification="This is the hierarchy")]
	internal class ModifyProfileSettings : Message
	{
		private const byte ProfileTypeType = 0x01;
		private const byte ApnNameType = 0x14;
		private const byte UsernameType = 0x1B;
		private const byte PasswordType = 0x1C;
		private const byte PdpTypeType = 0x11;
		private const byte PdpIP = 0x00;

		/// <summary>
		/// profileIndex is truncated to a byte as in the get request, so values above 255 wrap.
		/// </summary>
		internal ModifyProfileSettings( ushort transactionId, int profileIndex, string apnName, string userName, string password ) : base( MobileStationModemInterface.MessageType.Request, transactionId, MessageIdentity.ModifyProfileSettings, 0 )
		{
			// Set the Profile Type.
			AddValue( ProfileTypeType, 0x00, (byte)profileIndex );
			// The PDP type is always 0x00, which the PdpType getter reports as "IP".
			AddValue( PdpTypeType, (byte)PdpIP );
			ApnName = apnName;
			Username = userName;
			Password = password;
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

		/// <summary>
		/// Only the byte 0x00 maps to "IP"; any other byte or a missing TLV yields an empty string.
		/// </summary>
		internal string PdpType
		{
			get
			{
				string pdpType = string.Empty;

				byte pdpByteType;
				if (TryGetFromType(PdpTypeType, out pdpByteType))
				{
					switch (pdpByteType)
					{
						case PdpIP:
							{
								pdpType = "IP";
							}
							break;
					}
				}

				return pdpType;
			}
		}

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
			// The constructor goes through this setter, so the APN TLV is added at construction;
			// the username and password setters work the same way.
			set
			{
				AddValue(ApnNameType, value);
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
			set
			{
				AddValue(UsernameType, value);
			}
		}

		internal string Password
		{
			get
			{
				string password = string.Empty;

				string value = string.Empty;
				if (TryGetFromType(PasswordType, out value))
				{
					password = value;
				}

				return password;
			}
			set
			{
				AddValue(PasswordType, value);
			}
		}
	}
}
