using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	///<summary>
	///Decoding class for IeMSOperatingMode IE.  
	///</summary>
	///<remarks> This IE includes TAG Information (Name:MS Operating Mode, Version:0)  This IE contains information about which ''Network Operation Mode'' the MS is preferring.  It also informs about which PLMN Selection Mode the Mobile Station is operating in.</remarks>
	///<Guid>d1b22766-acfe-4af6-a831-8a30d5829f56</Guid>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeMSOperatingMode
	{
		///<summary>
		///Private Field for IeiLength.
		///</summary>
		Byte _ieiLength;
		///<summary>
		///Private Field for PLMNSelectionMode.
		///</summary>
		Byte _plmnSelectionMode;
		///<summary>
		///Private Field for MSOperationMode.
		///</summary>
		Byte _msOperationMode;
		///<summary>
		///Private Field for UMTSRANMode.
		///</summary>
		Byte _umtsRanMode;
		///<summary>
		///Private Field for NetworkAccessMode.
		///</summary>
		Byte _networkAccessMode;
		///<summary>
		///Private Field for GSM_MultislotClass.
		///</summary>
		Byte _gsmMultislotClass;
		///<summary>
		///Private Field for GPRS_MultislotClass.
		///</summary>
		Byte _gprsMultislotClass;
		///<summary>
		///Private Field for EGPRS_MultislotClass.
		///</summary>
		Byte _egprsMultislotClass;
		///<summary>
		///Private Field for DTM_GPRS_multislotClass.
		///</summary>
		Byte _dtmGprsMultislotClass;
		///<summary>
		///Private Field for DTM_EGPRS_multislotClass.
		///</summary>
		Byte _dtmEgprsMultislotClass;
		///<summary>
		///Private Field for GMSK_MultislotPowerProfile.
		///</summary>
		Byte _gmskMultislotPowerProfile;
		///<summary>
		///Private Field for EightPSK_MultislotPowerProfile.
		///</summary>
		Byte _eightPskMultislotPowerProfile;
		///<summary>
		///Private Field for SM_CapabilityValue.
		///</summary>
		Byte _smCapabilityValue;
		///<summary>
		///Private Field for GSM_EncryptionCap.
		///</summary>
		Byte _gsmEncryptionCap;
		///<summary>
		///Private Field for GPRS_EncryptionCap.
		///</summary>
		Byte _gprsEncryptionCap;

		///<summary>
		///Property for IeiLength.
		///</summary>
		public Byte IeiLength
		{
			get
			{
				return _ieiLength;
			}
			internal set
			{
				_ieiLength = value;
			}
		}

		///<summary>
		///Property for PLMNSelectionMode.
		///</summary>
		public Byte PLMNSelectionMode
		{
			get
			{
				return _plmnSelectionMode;
			}
			internal set
			{
				_plmnSelectionMode = value;
			}
		}

		///<summary>
		///Property for MSOperationMode.
		///</summary>
		public Byte MSOperationMode
		{
			get
			{
				return _msOperationMode;
			}
			internal set
			{
				_msOperationMode = value;
			}
		}

		///<summary>
		///Property for UMTSRANMode.
		///</summary>
		public Byte UMTSRANMode
		{
			get
			{
				return _umtsRanMode;
			}
			internal set
			{
				_umtsRanMode = value;
			}
		}

		///<summary>
		///Property for NetworkAccessMode.
		///</summary>
		public Byte NetworkAccessMode
		{
			get
			{
				return _networkAccessMode;
			}
			internal set
			{
				_networkAccessMode = value;
			}
		}

		///<summary>
		///Property for GSM_MultislotClass.
		///</summary>
		public Byte GSM_MultislotClass
		{
			get
			{
				return _gsmMultislotClass;
			}
			internal set
			{
				_gsmMultislotClass = value;
			}
		}

		///<summary>
		///Property for GPRS_MultislotClass.
		///</summary>
		public Byte GPRS_MultislotClass
		{
			get
			{
				return _gprsMultislotClass;
			}
			internal set
			{
				_gprsMultislotClass = value;
			}
		}

		///<summary>
		///Property for EGPRS_MultislotClass.
		///</summary>
		public Byte EGPRS_MultislotClass
		{
			get
			{
				return _egprsMultislotClass;
			}
			internal set
			{
				_egprsMultislotClass = value;
			}
		}

		///<summary>
		///Property for DTM_GPRS_multislotClass.
		///</summary>
		public Byte DTM_GPRS_multislotClass
		{
			get
			{
				return _dtmGprsMultislotClass;
			}
			internal set
			{
				_dtmGprsMultislotClass = value;
			}
		}

		///<summary>
		///Property for DTM_EGPRS_multislotClass.
		///</summary>
		public Byte DTM_EGPRS_multislotClass
		{
			get
			{
				return _dtmEgprsMultislotClass;
			}
			internal set
			{
				_dtmEgprsMultislotClass = value;
			}
		}

		///<summary>
		///Property for GMSK_MultislotPowerProfile.
		///</summary>
		public Byte GMSK_MultislotPowerProfile
		{
			get
			{
				return _gmskMultislotPowerProfile;
			}
			internal set
			{
				_gmskMultislotPowerProfile = value;
			}
		}

		///<summary>
		///Property for EightPSK_MultislotPowerProfile.
		///</summary>
		public Byte EightPSK_MultislotPowerProfile
		{
			get
			{
				return _eightPskMultislotPowerProfile;
			}
			internal set
			{
				_eightPskMultislotPowerProfile = value;
			}
		}

		///<summary>
		///Property for SM_CapabilityValue.
		///</summary>
		public Byte SM_CapabilityValue
		{
			get
			{
				return _smCapabilityValue;
			}
			internal set
			{
				_smCapabilityValue = value;
			}
		}

		///<summary>
		///Property for GSM_EncryptionCap.
		///</summary>
		public Byte GSM_EncryptionCap
		{
			get
			{
				return _gsmEncryptionCap;
			}
			internal set
			{
				_gsmEncryptionCap = value;
			}
		}

		///<summary>
		///Property for GPRS_EncryptionCap.
		///</summary>
		public Byte GPRS_EncryptionCap
		{
			get
			{
				return _gprsEncryptionCap;
			}
			internal set
			{
				_gprsEncryptionCap = value;
			}
		}
	

		///<summary>
		///Perform decoding for IeMSOperatingMode IE using a specified frame to decode, and a cursor
		///</summary>
		/// <param name=frame>Bit Frame containing the data to decode</param>
		/// <param name=cursor>Cursor over the DataFrame that just gives the current position during the decoding
		/// process, as well as locations of IEs in the frame.</param>
		/// <param name=context>This is the context of the decoder, which provides services like logging when 
		/// there is a decoding error.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (IeiLength < 14)
			{
				context.AddRangeFaultWarning("IeiLength is out of range", IeiLength, "range is from 14 to 15", cursor.BitPosition-8, cursor.BitPosition-1);
			}
			if (IeiLength > 14)
			{
				context.AddRangeFaultWarning("IeiLength is out of range", IeiLength, "range is from 14 to 15", cursor.BitPosition-8, cursor.BitPosition-1);
			}
			PLMNSelectionMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			MSOperationMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			UMTSRANMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NetworkAccessMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			GSM_MultislotClass = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			GPRS_MultislotClass = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			EGPRS_MultislotClass = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			DTM_GPRS_multislotClass = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			DTM_EGPRS_multislotClass = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			GMSK_MultislotPowerProfile = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			EightPSK_MultislotPowerProfile = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SM_CapabilityValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			GSM_EncryptionCap = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			GPRS_EncryptionCap = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
