using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
	/// <summary>
	/// Auto generated. Please do not attempt to change this type.
	/// </summary>
	/// <codegenerator>EMPSL</codegenerator>
	[Serializable]
	[ParentMessageAttribute(new byte[]{0x04, 0x14, 0x00}, typeof (global::NORRIRA.Decoder.Messages.Nokia.NokiaV3Message))]
	[MessageAttribute((MessageIdentity) 0x95A8)]
	[System.ComponentModel.DisplayName("WCDMA Cell Camping Information")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NokiaWcdmaCellCampingInformation : global::NORRIRA.Decoder.Messages.Nokia.NokiaV3Message
	{
		private ushort dlUarfcn;
		private ushort primaryScramblingCode;
		private byte wcdmaBand;
		private byte plmnValidity;
		private IeNokiaPlmnIdentity optionalPlmnIdentity;
		private byte searchType;
		private byte cellStatus;
		private byte failureCause;
		private byte cellIdValidity;
		private uint? optionalCellId;
		private byte sCriteriaValidity;
		private TagSCriteriaValid optionalSCriteriaValid;
		private sbyte ueMaxPowerCapability;
		private byte barredStatus;
		private byte accessBarredListValidity;
		private ReadOnlyCollection<byte> optionalAccessClassBarredStatus;

		/// <summary>
		/// Auto generated. Please do not attempt to change this type.
		/// </summary>
		/// <codegenerator>EMPSL</codegenerator>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagSCriteriaValid
		{
			private sbyte qQualMinValue;
			private sbyte rxLevMin;
			private sbyte rscp;
			private sbyte ecnoX2;
			private sbyte maxAllowedUlTxPowerValue;

			public sbyte qQualMin
			{
				get
				{
					return qQualMinValue;
				}
				internal set
				{
					qQualMinValue = value;
				}
			}
			
			public sbyte RxLevMin
			{
				get
				{
					return rxLevMin;
				}
				internal set
				{
					rxLevMin = value;
				}
			}
			
			public sbyte Rscp
			{
				get
				{
					return rscp;
				}
				internal set
				{
					rscp = value;
				}
			}
			
			public sbyte Ecno_x2
			{
				get
				{
					return ecnoX2;
				}
				internal set
				{
					ecnoX2 = value;
				}
			}
			
			public sbyte maxAllowedUlTxPower
			{
				get
				{
					return maxAllowedUlTxPowerValue;
				}
				internal set
				{
					maxAllowedUlTxPowerValue = value;
				}
			}
			
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				qQualMin = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
				RxLevMin = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
				Rscp = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
				Ecno_x2 = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
				maxAllowedUlTxPower = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
			}
		}
		
		
		protected static global::NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (NokiaWcdmaCellCampingInformation));
		}

		protected static global::NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaWcdmaCellCampingInformation(identity, data);
		}

		protected NokiaWcdmaCellCampingInformation(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		
		public ushort DlUarfcn
		{
			get
			{
				return dlUarfcn;
			}
			internal set
			{
				dlUarfcn = value;
			}
		}
		
		public ushort PrimaryScramblingCode
		{
			get
			{
				return primaryScramblingCode;
			}
			internal set
			{
				primaryScramblingCode = value;
			}
		}
		
		public byte WcdmaBand
		{
			get
			{
				return wcdmaBand;
			}
			internal set
			{
				wcdmaBand = value;
			}
		}
		
		public byte PlmnValidity
		{
			get
			{
				return plmnValidity;
			}
			internal set
			{
				plmnValidity = value;
			}
		}
		
		public IeNokiaPlmnIdentity OptionalPlmnIdentity
		{
			get
			{
				return optionalPlmnIdentity;
			}
			internal set
			{
				optionalPlmnIdentity = value;
			}
		}
		
		public byte SearchType
		{
			get
			{
				return searchType;
			}
			internal set
			{
				searchType = value;
			}
		}
		
		public byte CellStatus
		{
			get
			{
				return cellStatus;
			}
			internal set
			{
				cellStatus = value;
			}
		}
		
		public byte FailureCause
		{
			get
			{
				return failureCause;
			}
			internal set
			{
				failureCause = value;
			}
		}
		
		public byte CellIdValidity
		{
			get
			{
				return cellIdValidity;
			}
			internal set
			{
				cellIdValidity = value;
			}
		}
		
		public uint? OptionalCellId
		{
			get
			{
				return optionalCellId;
			}
			internal set
			{
				optionalCellId = value;
			}
		}
		
		public byte SCriteriaValidity
		{
			get
			{
				return sCriteriaValidity;
			}
			internal set
			{
				sCriteriaValidity = value;
			}
		}
		
		public TagSCriteriaValid OptionalSCriteriaValid
		{
			get
			{
				return optionalSCriteriaValid;
			}
			internal set
			{
				optionalSCriteriaValid = value;
			}
		}
		
		public sbyte UeMaxPowerCapability
		{
			get
			{
				return ueMaxPowerCapability;
			}
			internal set
			{
				ueMaxPowerCapability = value;
			}
		}
		
		public byte BarredStatus
		{
			get
			{
				return barredStatus;
			}
			internal set
			{
				barredStatus = value;
			}
		}
		
		public byte AccessBarredListValidity
		{
			get
			{
				return accessBarredListValidity;
			}
			internal set
			{
				accessBarredListValidity = value;
			}
		}
		public global::System.Collections.ObjectModel.ReadOnlyCollection<byte> OptionalAccessClassBarredStatus
		{
			get
			{
				return optionalAccessClassBarredStatus;
			}
			internal set
			{
				optionalAccessClassBarredStatus = value;
			}
		}
		
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage (frame, cursor, context);
			DlUarfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			PrimaryScramblingCode = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			WcdmaBand = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			PlmnValidity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.Move(16);
			if (PlmnValidity == 1)
			{
				IeNokiaPlmnIdentity nokiaPlmnIdentity = new IeNokiaPlmnIdentity();
				nokiaPlmnIdentity.Decode(frame, cursor, context);
				OptionalPlmnIdentity = nokiaPlmnIdentity;
			}
			else
				cursor.Move(24);
			
			cursor.Move(8);
			SearchType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			CellStatus = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			FailureCause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			CellIdValidity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (CellIdValidity == 1)
				OptionalCellId = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			else
				cursor.Move(32);
			
			SCriteriaValidity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (SCriteriaValidity == 1) {
				TagSCriteriaValid _OptionalSCriteriaValid = new TagSCriteriaValid();
				_OptionalSCriteriaValid.Decode(frame, cursor, context);
				OptionalSCriteriaValid = _OptionalSCriteriaValid;
			}
			else
				cursor.Move(40);
			
			UeMaxPowerCapability = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
			cursor.Move(8);
			BarredStatus = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			AccessBarredListValidity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (AccessBarredListValidity == 1) {
				List<byte> nonremarkableobject = new List<byte>(16);
				for (int i = 0; i < 16; i++) {
					nonremarkableobject.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				}
				OptionalAccessClassBarredStatus = new ReadOnlyCollection<byte>(nonremarkableobject);
			} else
				cursor.Move(128);
		}
		
	}
}
