using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom;
using System.ComponentModel.Design.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility ;




namespace NORRIRA.Decoder.Messages.L3 
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGANSSSatelliteInformation
	{
		private ReadOnlyCollection<byte> m__BitStringArray_codePhaseSearchWindow;

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}

		public byte ganssSatId
		{
			get;
			internal set;
		}

		public short dopplerZeroOrder
		{
			get;
			internal set;
		}

		public IeExtraDoppler OptionalextraDoppler
		{
			get;
			internal set;
		}

		public UInt16 codePhase
		{
			get;
			internal set;
		}

		public byte integerCodePhase
		{
			get;
			internal set;
		}

		public ReadOnlyCollection<byte> _BitStringArray_codePhaseSearchWindow
		{
			get
			{
				if(m__BitStringArray_codePhaseSearchWindow == null)
				{
					m__BitStringArray_codePhaseSearchWindow = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m__BitStringArray_codePhaseSearchWindow;
			}
			internal set
			{
				m__BitStringArray_codePhaseSearchWindow = value;
			}
		}

		public IeAzimuthAndElevation OptionalazimuthandElevation
		{
			get;
			internal set;
		}

#region " Decoder "
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			this.BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
			this.ganssSatId = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)) ;
			this.dopplerZeroOrder = (short)((System.UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12) - 2048);
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeExtraDoppler tmpOptionalextraDoppler = new IeExtraDoppler();
				tmpOptionalextraDoppler.Decode(frame, cursor, context);
				this.OptionalextraDoppler = tmpOptionalextraDoppler;
			}
			this.codePhase = (UInt16)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10)) ;
			this.integerCodePhase = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)) ;
			
			{
				List<byte> tmp_BitStringArray_codePhaseSearchWindow = new List<byte>(5);
				for(int _ICnt = 0; _ICnt < 5 ; _ICnt ++ )
				{
					tmp_BitStringArray_codePhaseSearchWindow.Add((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))) ;
				}
				this._BitStringArray_codePhaseSearchWindow = new ReadOnlyCollection<byte>(tmp_BitStringArray_codePhaseSearchWindow) ;


			}
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeAzimuthAndElevation tmpOptionalazimuthandElevation = new IeAzimuthAndElevation();
				tmpOptionalazimuthandElevation.Decode(frame, cursor, context);
				this.OptionalazimuthandElevation = tmpOptionalazimuthandElevation;
			}
		}
		#endregion
	}

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGANSS_SAT_Info_Almanac_SBASecefList
	{
		private ReadOnlyCollection<IeGANSS_SAT_Info_Almanac_SBASecef> m__sequence_1;

		public byte _sequence_1_size
		{
			get;
			internal set;
		}

		public ReadOnlyCollection<IeGANSS_SAT_Info_Almanac_SBASecef> _sequence_1
		{
			get
			{
				if(m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<IeGANSS_SAT_Info_Almanac_SBASecef>(new List<IeGANSS_SAT_Info_Almanac_SBASecef>());
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}

#region " Decoder "
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._sequence_1_size = (byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)) + 1);
			{
				int _sequence_1_lCount;
				if(_sequence_1_size > 64)
				{
					_sequence_1_lCount = 64;
				}
				else
				{
					_sequence_1_lCount = _sequence_1_size;
				}
				List<IeGANSS_SAT_Info_Almanac_SBASecef> m = new List<IeGANSS_SAT_Info_Almanac_SBASecef>(_sequence_1_lCount);
				for(int _Cnt=0;_Cnt < 64 && _Cnt < _sequence_1_size; _Cnt++)
				{
					IeGANSS_SAT_Info_Almanac_SBASecef tmp_sequence_1 = new IeGANSS_SAT_Info_Almanac_SBASecef();
					tmp_sequence_1.Decode(frame, cursor, context);
					m.Add(tmp_sequence_1);
				}
				m__sequence_1 = new ReadOnlyCollection<IeGANSS_SAT_Info_Almanac_SBASecef>(m);
			}
		}
		#endregion
	}

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeNonUsedFreqParameterList_r6
	{
		private ReadOnlyCollection<IeNonUsedFreqParameter_r6> m__sequence_1;

		public byte _sequence_1_size
		{
			get;
			internal set;
		}

		public ReadOnlyCollection<IeNonUsedFreqParameter_r6> _sequence_1
		{
			get
			{
				if(m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<IeNonUsedFreqParameter_r6>(new List<IeNonUsedFreqParameter_r6>());
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}

#region " Decoder "
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._sequence_1_size = (byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)) + 1);
			{
				int _sequence_1_lCount;
				if(_sequence_1_size > 8)
				{
					_sequence_1_lCount = 8;
				}
				else
				{
					_sequence_1_lCount = _sequence_1_size;
				}
				List<IeNonUsedFreqParameter_r6> m = new List<IeNonUsedFreqParameter_r6>(_sequence_1_lCount);
				for(int _Cnt=0;_Cnt < 8 && _Cnt < _sequence_1_size; _Cnt++)
				{
					IeNonUsedFreqParameter_r6 tmp_sequence_1 = new IeNonUsedFreqParameter_r6();
					tmp_sequence_1.Decode(frame, cursor, context);
					m.Add(tmp_sequence_1);
				}
				m__sequence_1 = new ReadOnlyCollection<IeNonUsedFreqParameter_r6>(m);
			}
		}
		#endregion
	}

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDL_UM_RLC_Mode_r5
	{

		public DL_UM_RLC_LI_size dl_UM_RLC_LI_size
		{
			get;
			internal set;
		}

#region " Decoder "
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			{
				int ie = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.dl_UM_RLC_LI_size = (DL_UM_RLC_LI_size)ie;
			}
		}
		#endregion
	}

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeAuxInfoGANSS_ID3_element
	{
		private ReadOnlyCollection<byte> m__BitStringArray_signalsAvailable;

		public byte svID
		{
			get;
			internal set;
		}

		public ReadOnlyCollection<byte> _BitStringArray_signalsAvailable
		{
			get
			{
				if(m__BitStringArray_signalsAvailable == null)
				{
					m__BitStringArray_signalsAvailable = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m__BitStringArray_signalsAvailable;
			}
			internal set
			{
				m__BitStringArray_signalsAvailable = value;
			}
		}

		public SByte channelNumber
		{
			get;
			internal set;
		}

#region " Decoder "
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.svID = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)) ;
			
			{
				List<byte> tmp_BitStringArray_signalsAvailable = new List<byte>(8);
				for(int _ICnt = 0; _ICnt < 8 ; _ICnt ++ )
				{
					tmp_BitStringArray_signalsAvailable.Add((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))) ;
				}
				this._BitStringArray_signalsAvailable = new ReadOnlyCollection<byte>(tmp_BitStringArray_signalsAvailable) ;


			}
			this.channelNumber = (SByte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)) - 7);
		}
		#endregion
	}

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeAllowedTFI_List
	{
		private ReadOnlyCollection<byte> m__sequence_1;

		public byte _sequence_1_size
		{
			get;
			internal set;
		}

		public ReadOnlyCollection<byte> _sequence_1
		{
			get
			{
				if(m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}

#region " Decoder "
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._sequence_1_size = (byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)) + 1);
			{
				int _sequence_1_lCount;
				if(_sequence_1_size > 32)
				{
					_sequence_1_lCount = 32;
				}
				else
				{
					_sequence_1_lCount = _sequence_1_size;
				}
				List<byte> m = new List<byte>(_sequence_1_lCount);
				for(int _Cnt=0;_Cnt < 32 && _Cnt < _sequence_1_size; _Cnt++)
				{
					byte tmp_sequence_1 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)) ;
					m.Add(tmp_sequence_1);
				}
				m__sequence_1 = new ReadOnlyCollection<byte>(m);
			}
		}
		#endregion
	}

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePrimaryCCPCH_TX_Power
	{

		public byte PrimaryCCPCH_TX_Power
		{
			get;
			internal set;
		}

#region " Decoder "
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.PrimaryCCPCH_TX_Power = (byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)) + 6);
		}
		#endregion
	}

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGANSSSatelliteInformation_r10
	{
		private ReadOnlyCollection<byte> m__BitStringArray_codePhaseSearchWindow;

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}

		public byte ganssSatId
		{
			get;
			internal set;
		}

		public short dopplerZeroOrder
		{
			get;
			internal set;
		}

		public IeExtraDoppler OptionalextraDoppler
		{
			get;
			internal set;
		}

		public UInt16 codePhase
		{
			get;
			internal set;
		}

		public byte integerCodePhase
		{
			get;
			internal set;
		}

		public ReadOnlyCollection<byte> _BitStringArray_codePhaseSearchWindow
		{
			get
			{
				if(m__BitStringArray_codePhaseSearchWindow == null)
				{
					m__BitStringArray_codePhaseSearchWindow = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m__BitStringArray_codePhaseSearchWindow;
			}
			internal set
			{
				m__BitStringArray_codePhaseSearchWindow = value;
			}
		}

		public IeAzimuthAndElevation_r10 OptionalazimuthandElevation
		{
			get;
			internal set;
		}

#region " Decoder "
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			this.BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
			this.ganssSatId = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)) ;
			this.dopplerZeroOrder = (short)((System.UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12) - 2048);
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeExtraDoppler tmpOptionalextraDoppler = new IeExtraDoppler();
				tmpOptionalextraDoppler.Decode(frame, cursor, context);
				this.OptionalextraDoppler = tmpOptionalextraDoppler;
			}
			this.codePhase = (UInt16)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10)) ;
			this.integerCodePhase = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)) ;
			
			{
				List<byte> tmp_BitStringArray_codePhaseSearchWindow = new List<byte>(5);
				for(int _ICnt = 0; _ICnt < 5 ; _ICnt ++ )
				{
					tmp_BitStringArray_codePhaseSearchWindow.Add((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))) ;
				}
				this._BitStringArray_codePhaseSearchWindow = new ReadOnlyCollection<byte>(tmp_BitStringArray_codePhaseSearchWindow) ;


			}
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeAzimuthAndElevation_r10 tmpOptionalazimuthandElevation = new IeAzimuthAndElevation_r10();
				tmpOptionalazimuthandElevation.Decode(frame, cursor, context);
				this.OptionalazimuthandElevation = tmpOptionalazimuthandElevation;
			}
		}
		#endregion
	}

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEvent1e_r6
	{

		public TriggeringCondition2 triggeringCondition
		{
			get;
			internal set;
		}

		public IeThresholdUsedFrequency_r6 thresholdUsedFrequency
		{
			get;
			internal set;
		}

#region " Decoder "
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			{
				int ie = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.triggeringCondition = (TriggeringCondition2)ie;
			}
			
			{
				IeThresholdUsedFrequency_r6 ie = new IeThresholdUsedFrequency_r6();
				ie.Decode(frame, cursor, context);
				this.thresholdUsedFrequency = ie;
			}
		}
		#endregion
	}

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDGANSSInfo_r9
	{

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}

		public IeGANSS_Signal_Id OptionalganssSignalId
		{
			get;
			internal set;
		}

		public GANSS_Status_Health ganssStatusHealth
		{
			get;
			internal set;
		}

		public IeDGANSSSignalInformationList_r9 OptionaldgansssignalInformationList
		{
			get;
			internal set;
		}

#region " Decoder "
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			this.BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeGANSS_Signal_Id tmpOptionalganssSignalId = new IeGANSS_Signal_Id();
				tmpOptionalganssSignalId.Decode(frame, cursor, context);
				this.OptionalganssSignalId = tmpOptionalganssSignalId;
			}
			
			{
				int ie = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.ganssStatusHealth = (GANSS_Status_Health)ie;
			}
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeDGANSSSignalInformationList_r9 tmpOptionaldgansssignalInformationList = new IeDGANSSSignalInformationList_r9();
				tmpOptionaldgansssignalInformationList.Decode(frame, cursor, context);
				this.OptionaldgansssignalInformationList = tmpOptionaldgansssignalInformationList;
			}
		}
		#endregion
	}

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDeltaUT1
	{
		private ReadOnlyCollection<byte> m__BitStringArray_b1;
		private ReadOnlyCollection<byte> m__BitStringArray_b2;

		public ReadOnlyCollection<byte> _BitStringArray_b1
		{
			get
			{
				if(m__BitStringArray_b1 == null)
				{
					m__BitStringArray_b1 = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m__BitStringArray_b1;
			}
			internal set
			{
				m__BitStringArray_b1 = value;
			}
		}

		public ReadOnlyCollection<byte> _BitStringArray_b2
		{
			get
			{
				if(m__BitStringArray_b2 == null)
				{
					m__BitStringArray_b2 = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m__BitStringArray_b2;
			}
			internal set
			{
				m__BitStringArray_b2 = value;
			}
		}

#region " Decoder "
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			{
				List<byte> tmp_BitStringArray_b1 = new List<byte>(11);
				for(int _ICnt = 0; _ICnt < 11 ; _ICnt ++ )
				{
					tmp_BitStringArray_b1.Add((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))) ;
				}
				this._BitStringArray_b1 = new ReadOnlyCollection<byte>(tmp_BitStringArray_b1) ;


			}
			
			{
				List<byte> tmp_BitStringArray_b2 = new List<byte>(10);
				for(int _ICnt = 0; _ICnt < 10 ; _ICnt ++ )
				{
					tmp_BitStringArray_b2.Add((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))) ;
				}
				this._BitStringArray_b2 = new ReadOnlyCollection<byte>(tmp_BitStringArray_b2) ;


			}
		}
		#endregion
	}

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEvent1d
	{

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}

		public Nullable<TriggeringCondition2> OptionaltriggeringCondition
		{
			get;
			internal set;
		}

		public Nullable<byte> OptionaluseCIO
		{
			get;
			internal set;
		}

#region " Decoder "
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			this.BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				int ie = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.OptionaltriggeringCondition = (TriggeringCondition2)ie;
			}
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				this.OptionaluseCIO = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)) ;
			}
		}
		#endregion
	}

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEvent1b
	{

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}

		public TriggeringCondition1 triggeringCondition
		{
			get;
			internal set;
		}

		public IeReportingRange reportingRange
		{
			get;
			internal set;
		}

		public IeForbiddenAffectCellList OptionalforbiddenAffectCellList
		{
			get;
			internal set;
		}

		public IeW w
		{
			get;
			internal set;
		}

#region " Decoder "
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
			
			{
				int ie = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				this.triggeringCondition = (TriggeringCondition1)ie;
			}
			
			{
				IeReportingRange ie = new IeReportingRange();
				ie.Decode(frame, cursor, context);
				this.reportingRange = ie;
			}
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeForbiddenAffectCellList tmpOptionalforbiddenAffectCellList = new IeForbiddenAffectCellList();
				tmpOptionalforbiddenAffectCellList.Decode(frame, cursor, context);
				this.OptionalforbiddenAffectCellList = tmpOptionalforbiddenAffectCellList;
			}
			
			{
				IeW ie = new IeW();
				ie.Decode(frame, cursor, context);
				this.w = ie;
			}
		}
		#endregion
	}

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEvent1a
	{

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}

		public TriggeringCondition2 triggeringCondition
		{
			get;
			internal set;
		}

		public IeReportingRange reportingRange
		{
			get;
			internal set;
		}

		public IeForbiddenAffectCellList OptionalforbiddenAffectCellList
		{
			get;
			internal set;
		}

		public IeW w
		{
			get;
			internal set;
		}

		public ReportDeactivationThreshold reportDeactivationThreshold
		{
			get;
			internal set;
		}

		public ReportingAmount reportingAmount
		{
			get;
			internal set;
		}

		public ReportingInterval reportingInterval
		{
			get;
			internal set;
		}

#region " Decoder "
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
			
			{
				int ie = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.triggeringCondition = (TriggeringCondition2)ie;
			}
			
			{
				IeReportingRange ie = new IeReportingRange();
				ie.Decode(frame, cursor, context);
				this.reportingRange = ie;
			}
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeForbiddenAffectCellList tmpOptionalforbiddenAffectCellList = new IeForbiddenAffectCellList();
				tmpOptionalforbiddenAffectCellList.Decode(frame, cursor, context);
				this.OptionalforbiddenAffectCellList = tmpOptionalforbiddenAffectCellList;
			}
			
			{
				IeW ie = new IeW();
				ie.Decode(frame, cursor, context);
				this.w = ie;
			}
			
			{
				int ie = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.reportDeactivationThreshold = (ReportDeactivationThreshold)ie;
			}
			
			{
				int ie = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.reportingAmount = (ReportingAmount)ie;
			}
			
			{
				int ie = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.reportingInterval = (ReportingInterval)ie;
			}
		}
		#endregion
	}

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSecondaryScramblingCode
	{

		public byte SecondaryScramblingCode
		{
			get;
			internal set;
		}

#region " Decoder "
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.SecondaryScramblingCode = (byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)) + 1);
		}
		#endregion
	}

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_RX_TX_TimeDifferenceThreshold
	{

		public UInt16 UE_RX_TX_TimeDifferenceThreshold
		{
			get;
			internal set;
		}

#region " Decoder "
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.UE_RX_TX_TimeDifferenceThreshold = (UInt16)((System.UInt16)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10)) + 768);
		}
		#endregion
	}

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUL_CCTrChTPCList
	{
		private ReadOnlyCollection<IeTFCS_Identity> m__sequence_1;

		public byte _sequence_1_size
		{
			get;
			internal set;
		}

		public ReadOnlyCollection<IeTFCS_Identity> _sequence_1
		{
			get
			{
				if(m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<IeTFCS_Identity>(new List<IeTFCS_Identity>());
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}

#region " Decoder "
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
			{
				int _sequence_1_lCount;
				if(_sequence_1_size > 16)
				{
					_sequence_1_lCount = 16;
				}
				else
				{
					_sequence_1_lCount = _sequence_1_size;
				}
				List<IeTFCS_Identity> m = new List<IeTFCS_Identity>(_sequence_1_lCount);
				for(int _Cnt=0;_Cnt < 16 && _Cnt < _sequence_1_size; _Cnt++)
				{
					IeTFCS_Identity tmp_sequence_1 = new IeTFCS_Identity();
					tmp_sequence_1.Decode(frame, cursor, context);
					m.Add(tmp_sequence_1);
				}
				m__sequence_1 = new ReadOnlyCollection<IeTFCS_Identity>(m);
			}
		}
		#endregion
	}
}
