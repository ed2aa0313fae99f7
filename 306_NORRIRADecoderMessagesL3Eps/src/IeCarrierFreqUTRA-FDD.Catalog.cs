using System;
using System.Text;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Diagnostics;



#pragma warning disable 162

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCarrierFreqUTRA_FDD
	{
		// IE
		private byte _ellipsis;
	
		public byte ellipsis
		{
			[DebuggerStepThrough]
			get
			{
				return _ellipsis;
			}
			[DebuggerStepThrough]
			internal set
			{
				_ellipsis = value;
			}
		}
		// IE
		private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
	
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			[DebuggerStepThrough]
			get
			{
				return _bitmapOfOptionalFlags;
			}
			[DebuggerStepThrough]
			internal set
			{
				_bitmapOfOptionalFlags = value;
			}
		}
		// AnonymousSequence
		private IeARFCN_ValueUTRA _carrierFreq;
	
		public IeARFCN_ValueUTRA carrierFreq
		{
			[DebuggerStepThrough]
			get
			{
				return _carrierFreq;
			}
			[DebuggerStepThrough]
			internal set
			{
				_carrierFreq = value;
			}
		}
		// OPTIONAL Present ?????????????????????
		private IeCellReselectionPriority _cellReselectionPriority;
	
		public IeCellReselectionPriority OptionalcellReselectionPriority
		{
			[DebuggerStepThrough]
			get
			{
				return _cellReselectionPriority;
			}
			[DebuggerStepThrough]
			internal set
			{
				_cellReselectionPriority = value;
			}
		}
		// AnonymousSequence
		private IeReselectionThreshold _threshX_High;
	
		public IeReselectionThreshold threshX_High
		{
			[DebuggerStepThrough]
			get
			{
				return _threshX_High;
			}
			[DebuggerStepThrough]
			internal set
			{
				_threshX_High = value;
			}
		}
		// AnonymousSequence
		private IeReselectionThreshold _threshX_Low;
	
		public IeReselectionThreshold threshX_Low
		{
			[DebuggerStepThrough]
			get
			{
				return _threshX_Low;
			}
			[DebuggerStepThrough]
			internal set
			{
				_threshX_Low = value;
			}
		}
		// AnonymousSequence
		private SByte _q_RxLevMin;
	
		public SByte q_RxLevMin
		{
			[DebuggerStepThrough]
			get
			{
				return _q_RxLevMin;
			}
			[DebuggerStepThrough]
			internal set
			{
				_q_RxLevMin = value;
			}
		}
		// AnonymousSequence
		private SByte _p_MaxUTRA;
	
		public SByte p_MaxUTRA
		{
			[DebuggerStepThrough]
			get
			{
				return _p_MaxUTRA;
			}
			[DebuggerStepThrough]
			internal set
			{
				_p_MaxUTRA = value;
			}
		}
		// AnonymousSequence
		private SByte _q_QualMin;
	
		public SByte q_QualMin
		{
			[DebuggerStepThrough]
			get
			{
				return _q_QualMin;
			}
			[DebuggerStepThrough]
			internal set
			{
				_q_QualMin = value;
			}
		}
		// OPTIONAL Present ?????????????????????
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
			// IE
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber _bitmapLength;
	
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				[DebuggerStepThrough]
				get
				{
					return _bitmapLength;
				}
				[DebuggerStepThrough]
				internal set
				{
					_bitmapLength = value;
				}
			}
			// IE
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _bitmapOfOptionalFlagsExtension;
	
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				[DebuggerStepThrough]
				get
				{
					return _bitmapOfOptionalFlagsExtension;
				}
				[DebuggerStepThrough]
				internal set
				{
					_bitmapOfOptionalFlagsExtension = value;
				}
			}
			// OPTIONAL Present ?????????????????????
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagVersionBlock12
			{
				// SemiconstrainedWholeNumber
				private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber _extensionFieldLength0;
	
				public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
				{
					[DebuggerStepThrough]
					get
					{
						return _extensionFieldLength0;
					}
					[DebuggerStepThrough]
					internal set
					{
						_extensionFieldLength0 = value;
					}
				}
				// IE
				private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
	
				public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
				{
					[DebuggerStepThrough]
					get
					{
						return _bitmapOfOptionalFlags;
					}
					[DebuggerStepThrough]
					internal set
					{
						_bitmapOfOptionalFlags = value;
					}
				}
				// OPTIONAL Present ?????????????????????
				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagthreshX_Q_r9
				{
					// AnonymousSequence
					private IeReselectionThresholdQ_r9 _threshX_HighQ_r9;
	
					public IeReselectionThresholdQ_r9 threshX_HighQ_r9
					{
						[DebuggerStepThrough]
						get
						{
							return _threshX_HighQ_r9;
						}
						[DebuggerStepThrough]
						internal set
						{
							_threshX_HighQ_r9 = value;
						}
					}
					// AnonymousSequence
					private IeReselectionThresholdQ_r9 _threshX_LowQ_r9;
	
					public IeReselectionThresholdQ_r9 threshX_LowQ_r9
					{
						[DebuggerStepThrough]
						get
						{
							return _threshX_LowQ_r9;
						}
						[DebuggerStepThrough]
						internal set
						{
							_threshX_LowQ_r9 = value;
						}
					}


	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
  {
		IeReselectionThresholdQ_r9 threshX_HighQ_r9_tmp = new IeReselectionThresholdQ_r9();
		threshX_HighQ_r9_tmp.Decode(frame, cursor, context);
		this.threshX_HighQ_r9 = threshX_HighQ_r9_tmp;
		
		IeReselectionThresholdQ_r9 threshX_LowQ_r9_tmp = new IeReselectionThresholdQ_r9();
		threshX_LowQ_r9_tmp.Decode(frame, cursor, context);
		this.threshX_LowQ_r9 = threshX_LowQ_r9_tmp;
			
	}
				}
	
				public TagthreshX_Q_r9 OptionalthreshX_Q_r9
				{
					[DebuggerStepThrough]
					get
					{
						return _threshX_Q_r9;
					}
					[DebuggerStepThrough]
					internal set
					{
						_threshX_Q_r9 = value;
					}
				}
				private TagthreshX_Q_r9 _threshX_Q_r9;


	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
  {
		NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0_tmp = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber();
		ExtensionFieldLength0_tmp.Decode(frame, cursor, context);
		this.ExtensionFieldLength0 = ExtensionFieldLength0_tmp;
		
		// Push an imaginary bit limit
		cursor.PushBitLimit( (int) this.ExtensionFieldLength0.value * 8 );
		
		try
		{
			
		NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags_tmp = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
		BitmapOfOptionalFlags_tmp.Decode( frame, cursor, context, 1 );
		this.BitmapOfOptionalFlags = BitmapOfOptionalFlags_tmp;
		
		if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 )  )
		{
			TagthreshX_Q_r9 threshX_Q_r9_tmp = new TagthreshX_Q_r9();
			threshX_Q_r9_tmp.Decode( frame, cursor, context );
			this.OptionalthreshX_Q_r9 = threshX_Q_r9_tmp;
		}
		}
		finally
		{
			// Clear the bit limit
			cursor.PopBitLimit();
		}
		
	}
			}
			// OPTIONAL Present ?????????????????????
			private TagVersionBlock12 _versionBlock12;
	
			public TagVersionBlock12 OptionalVersionBlock12
			{
				[DebuggerStepThrough]
				get
				{
					return _versionBlock12;
				}
				[DebuggerStepThrough]
				internal set
				{
					_versionBlock12 = value;
				}
			}
			// IE
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition _unknownExtensionAddition;
	
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				[DebuggerStepThrough]
				get
				{
					return _unknownExtensionAddition;
				}
				[DebuggerStepThrough]
				internal set
				{
					_unknownExtensionAddition = value;
				}
			}


	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
  {
		NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength_tmp = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
		BitmapLength_tmp.Decode(frame, cursor, context);
		this.BitmapLength = BitmapLength_tmp;
		
		NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension_tmp = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
		BitmapOfOptionalFlagsExtension_tmp.Decode( frame, cursor, context, this.BitmapLength.Value+1 );
		this.BitmapOfOptionalFlagsExtension = BitmapOfOptionalFlagsExtension_tmp;
		
		
			
			if ( this.BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled( 0 )  )
		{
			TagVersionBlock12 versionBlock12_tmp = new TagVersionBlock12();
			versionBlock12_tmp.Decode( frame, cursor, context );
			this.OptionalVersionBlock12 = versionBlock12_tmp;
		}
		
		NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition_tmp = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
		UnknownExtensionAddition_tmp.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 1);
		this.UnknownExtensionAddition = UnknownExtensionAddition_tmp;
			
	}
		}
		private TagExtension _extension;
	
		public TagExtension OptionalExtension
		{
			[DebuggerStepThrough]
			get
			{
				return _extension;
			}
			[DebuggerStepThrough]
			internal set
			{
				_extension = value;
			}
		}


	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
  {
		this.ellipsis = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			
		NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags_tmp = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
		BitmapOfOptionalFlags_tmp.Decode( frame, cursor, context, 1 );
		this.BitmapOfOptionalFlags = BitmapOfOptionalFlags_tmp;
		
		IeARFCN_ValueUTRA carrierFreq_tmp = new IeARFCN_ValueUTRA();
		carrierFreq_tmp.Decode(frame, cursor, context);
		this.carrierFreq = carrierFreq_tmp;
		
		if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )
		{
			IeCellReselectionPriority cellReselectionPriority_tmp = new IeCellReselectionPriority();
			cellReselectionPriority_tmp.Decode( frame, cursor, context );
			this.OptionalcellReselectionPriority = cellReselectionPriority_tmp;
		}
		
		IeReselectionThreshold threshX_High_tmp = new IeReselectionThreshold();
		threshX_High_tmp.Decode(frame, cursor, context);
		this.threshX_High = threshX_High_tmp;
		
		IeReselectionThreshold threshX_Low_tmp = new IeReselectionThreshold();
		threshX_Low_tmp.Decode(frame, cursor, context);
		this.threshX_Low = threshX_Low_tmp;
		
		this.q_RxLevMin = (SByte) ((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) - 60);
			
		this.p_MaxUTRA = (SByte) ((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7) - 50);
			
		this.q_QualMin = (SByte) ((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) - 24);
			
		if ( this.ellipsis == 1 )
		{
			TagExtension Extension_tmp = new TagExtension();
			Extension_tmp.Decode( frame, cursor, context );
			this.OptionalExtension = Extension_tmp;
		}
			
	}
	}
}
