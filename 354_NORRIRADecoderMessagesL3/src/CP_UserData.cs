using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{

	#region RP-Message data structure

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRP_Message
	{
		public byte spare
		{
			get;
			internal set;
		}

		public byte MTI
		{
			get;
			internal set;
		}

		public byte RP_MessageReference
		{
			get;
			internal set;
		}

		public TagNW_TO_MS OptionalNW_TO_MS
		{
			get;
			internal set;
		}

		public TagMS_TO_NW OptionalMS_TO_NW
		{
			get;
			internal set;
		}

	    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte length)
		{
			spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			MTI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			RP_MessageReference = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
			if (context.Direction == MessageDirection.Forward)
			{
				TagNW_TO_MS _OptionalNW_TO_MS = new IeRP_Message.TagNW_TO_MS();
				_OptionalNW_TO_MS.Decode(frame, cursor, context, MTI);
				this.OptionalNW_TO_MS = _OptionalNW_TO_MS;
			}
			else
			{
				TagMS_TO_NW _OptionalMS_TO_NW = new IeRP_Message.TagMS_TO_NW();
				_OptionalMS_TO_NW.Decode(frame, cursor, context, MTI);
				this.OptionalMS_TO_NW = _OptionalMS_TO_NW;
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNW_TO_MS
		{
			public IeRP_DATA OptionalDlRpData
			{
				get;
				internal set;
			}

			public IeRP_ACK OptionalDlRpAck
			{
				get;
				internal set;
			}

			public IeRP_ERROR OptionalDlRpError
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte MTI)
			{
				switch (MTI)
				{
					case 1: // RP-DATA network to mobile
						IeRP_DATA _OptionalDlRpData = new IeRP_DATA();
						_OptionalDlRpData.Decode(frame, cursor, context, MTI);
						this.OptionalDlRpData = _OptionalDlRpData;
						break;
					case 3: // RP-ACK network to mobile
						IeRP_ACK _OptionalDlRpAck = new IeRP_ACK();
						_OptionalDlRpAck.Decode(frame, cursor, context, MTI);
						this.OptionalDlRpAck = _OptionalDlRpAck;
						break;
					case 5: // RP-ERROR network to mobile
						IeRP_ERROR _OptionalDlRpError = new IeRP_ERROR();
						_OptionalDlRpError.Decode(frame, cursor, context, MTI);
						this.OptionalDlRpError = _OptionalDlRpError;
						break;
				}
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagMS_TO_NW
		{
			public IeRP_DATA OptionalUlRpData
			{
				get;
				internal set;
			}

			public IeRP_ACK OptionalUlRpAck
			{
				get;
				internal set;
			}

			public IeRP_ERROR OptionalUlRpError
			{
				get;
				internal set;
			}

			public IeRP_SMMA OptionalUlRpSmma
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte MTI)
			{
				switch (MTI)
				{
					case 0: // RP-DATA mobile to network
						IeRP_DATA _OptionalUlRpData = new IeRP_DATA();
						_OptionalUlRpData.Decode(frame, cursor, context, MTI);
						this.OptionalUlRpData = _OptionalUlRpData;
						break;
					case 2: // RP-ACK mobile to network
						IeRP_ACK _OptionalUlRpAck = new IeRP_ACK();
						_OptionalUlRpAck.Decode(frame, cursor, context, MTI);
						this.OptionalUlRpAck = _OptionalUlRpAck;
						break;
					case 4: // RP-ERROR mobile to network
						IeRP_ERROR _OptionalUlRpError = new IeRP_ERROR();
						_OptionalUlRpError.Decode(frame, cursor, context, MTI);
						this.OptionalUlRpError = _OptionalUlRpError;
						break;
					case 6: // RP-SMMA mobile to network
						IeRP_SMMA _OptionalUlRpSmma = new IeRP_SMMA();
						_OptionalUlRpSmma.Decode(frame, cursor, context, MTI);
						this.OptionalUlRpSmma = _OptionalUlRpSmma;
						break;
				}
			}
		}
	}
	#endregion


	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRP_DATA
	{
		public IeSaveBitPosition rpDataStartBitPositon
		{
			get;
			internal set;
		}

		public IeCalledPartyBcdNumber originatorAddress
		{
			get;
			internal set;
		}

		public IeSaveBitPosition rpDataBeforeDestinationAddressBitPositon
		{
			get;
			internal set;
		}

		public IeCalledPartyBcdNumber destinationAddress
		{
			get;
			internal set;
		}

		public IeRP_UserData userData
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte mti)
		{
			IeSaveBitPosition _rpDataStartBitPositon = new IeSaveBitPosition();
			_rpDataStartBitPositon.Decode(frame, cursor, context);
			this.rpDataStartBitPositon = _rpDataStartBitPositon;

			IeCalledPartyBcdNumber _originatorAddress = new IeCalledPartyBcdNumber();
			_originatorAddress.Decode(frame, cursor, context);
			this.originatorAddress = _originatorAddress;

			IeSaveBitPosition _rpDataBeforeDestinationAddressBitPositon = new IeSaveBitPosition();
			_rpDataBeforeDestinationAddressBitPositon.Decode(frame, cursor, context);
			this.rpDataBeforeDestinationAddressBitPositon = _rpDataBeforeDestinationAddressBitPositon;

			IeCalledPartyBcdNumber _destinationAddress = new IeCalledPartyBcdNumber();
			_destinationAddress.Decode(frame, cursor, context);
			this.destinationAddress = _destinationAddress;

			IeRP_UserData _userData = new IeRP_UserData();
			_userData.Decode(frame, cursor, context, mti);
			this.userData = _userData;
		}
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRP_ACK
	{
		public IeRP_UserData OptionaluserData
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte mti)
		{
			// Netmon decodes the Acknowledment as if the Optional RP-User Data is always there.
			bool endOfIE = false;
			while (!endOfIE)
			{
				if (this.OptionaluserData == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 65))
				{
					IeRP_UserData _OptionaluserData = new IeRP_UserData();
					_OptionaluserData.Decode(frame, cursor, context, mti);
					this.OptionaluserData = _OptionaluserData;
				}
				else
				{
					endOfIE = true;
				}
			}
		}
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRP_ERROR
	{
		public IeRP_Cause cause
		{
			get;
			internal set;
		}

		public IeRP_UserData OptionaluserData
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte mti)
		{
			IeRP_Cause _cause = new IeRP_Cause();
			_cause.Decode(frame, cursor, context);
			this.cause = _cause;

			// Netmon decodes the Error as if the Optional RP-User Data is always there.
			bool endOfIE = false;
			while (!endOfIE)
			{
				if (this.OptionaluserData == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 65))
				{
					IeRP_UserData _OptionaluserData = new IeRP_UserData();
					_OptionaluserData.Decode(frame, cursor, context, mti);
					this.OptionaluserData = _OptionaluserData;
				}
				else
				{
					endOfIE = true;
				}
			}
		}
	}

	#region RP-Data SMS message data structure

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRP_SMMA
	{
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte mti)
		{
		}
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRP_UserData
	{
		public byte length
		{
			get;
			internal set;
		}

		public IeSaveBitPosition rpUserDataAfterLengthBitPositon
		{
			get;
			internal set;
		}

		public IeTP_Message OptionalTPDU
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte mti)
		{
			this.length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			IeSaveBitPosition _rpUserDataAfterLengthBitPositon = new IeSaveBitPosition();
			_rpUserDataAfterLengthBitPositon.Decode(frame, cursor, context);
			this.rpUserDataAfterLengthBitPositon = _rpUserDataAfterLengthBitPositon;

			if (length > 0)
			{
				IeTP_Message _OptionalTPDU = new IeTP_Message();
				_OptionalTPDU.Decode(frame, cursor, context, this.length, mti);
				this.OptionalTPDU = _OptionalTPDU;
			}
		}
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRP_Cause
	{
		public byte length
		{
			get;
			internal set;
		}

		public byte ext
		{
			get;
			internal set;
		}

		public byte causeValue
		{
			get;
			internal set;
		}

		public TagDIAG OptionalDIAG
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.ext = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.causeValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

			if (length > 1)
			{
				TagDIAG _OptionalDIAG = new IeRP_Cause.TagDIAG();
				_OptionalDIAG.Decode(frame, cursor, context);
				this.OptionalDIAG = _OptionalDIAG;
			}
		}

		/// <summary>
		/// The diagnostic data is only relevant for some cause values.
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagDIAG
		{
			public byte diagnosticField
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.diagnosticField = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}
	}
	#endregion


	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTP_UDH_Reserved
	{
		public byte length
		{
			get;
			internal set;
		}

		private ReadOnlyCollection<byte> m_data;
		public ReadOnlyCollection<byte> Data
		{
			get
			{
				if (m_data == null)
				{
					m_data = new ReadOnlyCollection<byte>(new List<byte>());
				}
				
				return m_data;
			}
			internal set
			{
				m_data = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			// Max size of list is 256 which can be read from the length = 0-255.
			List<byte> tempPremiumRateInfo = new List<byte>(length <= 256 ? length : 256);
			for (int i = 0; i < 256 && i < length; ++i)
			{
				tempPremiumRateInfo.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}

			this.Data = new ReadOnlyCollection<byte>(tempPremiumRateInfo);
		}
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTP_UDH_SpecialSMS
	{
		public byte length
		{
			get;
			internal set;
		}

		public TagVALID OptionalVALID
		{
			get;
			internal set;
		}

		public ReadOnlyCollection<byte> OptionalInvalidData
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			if (this.length == 2)
			{
				TagVALID _OptionalVALID = new IeTP_UDH_SpecialSMS.TagVALID();
				_OptionalVALID.Decode(frame, cursor, context);
				this.OptionalVALID = _OptionalVALID;
			}
			else
			{
				// Max size of list is 256 which can be read from the length = 0-255.
				List<byte> invalidData = new List<byte>(this.length <= 256 ? this.length : 256);
				for (int i = 0; i < 256 && i < this.length; ++i)
				{
					invalidData.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				}

				this.OptionalInvalidData = new ReadOnlyCollection<byte>(invalidData);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVALID
		{
			public byte storageFlag
			{
				get;
				internal set;
			}

			public byte indicationType
			{
				get;
				internal set;
			}

			public byte messageCount
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.storageFlag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.indicationType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
				this.messageCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTP_UDH_UDHSource
	{
		public byte length
		{
			get;
			internal set;
		}

		public TagVALID OptionalVALID
		{
			get;
			internal set;
		}

		public ReadOnlyCollection<byte> OptionalInvalidData
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			if (this.length == 1)
			{
				TagVALID _OptionalVALID = new IeTP_UDH_UDHSource.TagVALID();
				_OptionalVALID.Decode(frame, cursor, context);
				this.OptionalVALID = _OptionalVALID;
			}
			else
			{
				// Max size of list is 256 which can be read from the length = 0-255.
				List<byte> invalidData = new List<byte>(this.length <= 256 ? this.length : 256);
				for (int i = 0; i < 256 && i < this.length; ++i)
				{
					invalidData.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				}

				this.OptionalInvalidData = new ReadOnlyCollection<byte>(invalidData);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVALID
		{
			public byte headerSource
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.headerSource = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}
	}
}
