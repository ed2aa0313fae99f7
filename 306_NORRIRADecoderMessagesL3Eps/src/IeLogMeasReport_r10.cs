namespace NORRIRA.Decoder.Messages.L3Eps
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Collections.ObjectModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeLogMeasReport_r10
	{
		private byte ellipsis_;
		
		private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
		
		private IeAbsoluteTimeInfo_r10 _absoluteTimeStamp_r10;
		
		private IeTraceReference_r10 _traceReference_r10;
		
		private ReadOnlyCollection<byte> m__OctetStringArray_traceRecordingSessionRef_r10;
		
		private ReadOnlyCollection<byte> m__OctetStringArray_tce_Id_r10;
		
		private IeLogMeasInfoList_r10 _logMeasInfoList_r10;
		
		private IeDummyIE _OptionallogMeasAvailable_r10;
		
		private TagExtension _OptionalExtension;
		
		public byte ellipsis
		{
			get
			{
				return this.ellipsis_;
			}
			internal set
			{
				ellipsis_ = value;
			}
		}
		
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return this._BitmapOfOptionalFlags;
			}
			internal set
			{
				_BitmapOfOptionalFlags = value;
			}
		}
		
		public IeAbsoluteTimeInfo_r10 absoluteTimeStamp_r10
		{
			get
			{
				return this._absoluteTimeStamp_r10;
			}
			internal set
			{
				_absoluteTimeStamp_r10 = value;
			}
		}
		
		public IeTraceReference_r10 traceReference_r10
		{
			get
			{
				return this._traceReference_r10;
			}
			internal set
			{
				_traceReference_r10 = value;
			}
		}
		
		public ReadOnlyCollection<byte> _OctetStringArray_traceRecordingSessionRef_r10
		{
			get
			{
				if ((this.m__OctetStringArray_traceRecordingSessionRef_r10 == null))
				{
					this.m__OctetStringArray_traceRecordingSessionRef_r10 = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return this.m__OctetStringArray_traceRecordingSessionRef_r10;
			}
			internal set
			{
				m__OctetStringArray_traceRecordingSessionRef_r10 = value;
			}
		}
		
		public ReadOnlyCollection<byte> _OctetStringArray_tce_Id_r10
		{
			get
			{
				if ((this.m__OctetStringArray_tce_Id_r10 == null))
				{
					this.m__OctetStringArray_tce_Id_r10 = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return this.m__OctetStringArray_tce_Id_r10;
			}
			internal set
			{
				m__OctetStringArray_tce_Id_r10 = value;
			}
		}
		
		public IeLogMeasInfoList_r10 logMeasInfoList_r10
		{
			get
			{
				return this._logMeasInfoList_r10;
			}
			internal set
			{
				_logMeasInfoList_r10 = value;
			}
		}
		
		public IeDummyIE OptionallogMeasAvailable_r10
		{
			get
			{
				return this._OptionallogMeasAvailable_r10;
			}
			internal set
			{
				_OptionallogMeasAvailable_r10 = value;
			}
		}
		
		public TagExtension OptionalExtension
		{
			get
			{
				return this._OptionalExtension;
			}
			internal set
			{
				_OptionalExtension = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.ellipsis = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
			IeAsn1OptionalBitmap bitmapElement = new IeAsn1OptionalBitmap();
			bitmapElement.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = bitmapElement;
			IeAbsoluteTimeInfo_r10 tmpIe = new IeAbsoluteTimeInfo_r10();
			tmpIe.Decode(frame, cursor, context);
			this.absoluteTimeStamp_r10 = tmpIe;
			IeTraceReference_r10 tmpIe1 = new IeTraceReference_r10();
			tmpIe1.Decode(frame, cursor, context);
			this.traceReference_r10 = tmpIe1;
			List<byte> tmpOctetStringList = new List<byte>(2);
			for (int i = 0; (i < 2); i = (i + 1))
			{
				tmpOctetStringList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			this._OctetStringArray_traceRecordingSessionRef_r10 = new ReadOnlyCollection<byte>(tmpOctetStringList);
			List<byte> tmpOctetStringList1 = new List<byte>(1);
			for (int i1 = 0; (i1 < 1); i1 = (i1 + 1))
			{
				tmpOctetStringList1.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			this._OctetStringArray_tce_Id_r10 = new ReadOnlyCollection<byte>(tmpOctetStringList1);
			IeLogMeasInfoList_r10 tmpIe2 = new IeLogMeasInfoList_r10();
			tmpIe2.Decode(frame, cursor, context);
			this.logMeasInfoList_r10 = tmpIe2;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeDummyIE tmpIe3 = new IeDummyIE();
				tmpIe3.Decode(frame, cursor, context);
				this.OptionallogMeasAvailable_r10 = tmpIe3;
			}
			if ((this.ellipsis == 1))
			{
				TagExtension tmpIe4 = new TagExtension();
				tmpIe4.Decode(frame, cursor, context);
				this.OptionalExtension = tmpIe4;
			}
		}
		
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
			private IeAsn1NormallySmallNonNegativeWholeNumber _BitmapLength;
			
			private IeAsn1OptionalBitmap _BitmapOfOptionalFlagsExtension;
			
			private IeAsn1PerUnknownExtensionAddition _UnknownExtensionAddition;
			
			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get
				{
					return this._BitmapLength;
				}
				internal set
				{
					_BitmapLength = value;
				}
			}
			
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get
				{
					return this._BitmapOfOptionalFlagsExtension;
				}
				internal set
				{
					_BitmapOfOptionalFlagsExtension = value;
				}
			}
			
			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get
				{
					return this._UnknownExtensionAddition;
				}
				internal set
				{
					_UnknownExtensionAddition = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1NormallySmallNonNegativeWholeNumber tmpIe = new IeAsn1NormallySmallNonNegativeWholeNumber();
				tmpIe.Decode(frame, cursor, context);
				this.BitmapLength = tmpIe;
				IeAsn1OptionalBitmap bitmapElement = new IeAsn1OptionalBitmap();
				bitmapElement.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
				this.BitmapOfOptionalFlagsExtension = bitmapElement;
				IeAsn1PerUnknownExtensionAddition tmpIe1 = new IeAsn1PerUnknownExtensionAddition();
				tmpIe1.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
				this.UnknownExtensionAddition = tmpIe1;
			}
		}
	}
}
