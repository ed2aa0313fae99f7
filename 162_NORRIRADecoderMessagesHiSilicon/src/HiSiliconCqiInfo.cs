using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// GENERATED NORRIRA MESSAGE (NOT EDITABLE). CQI INFO MESSAGE.
	/// </summary>
	/// <remarks>
	/// GENERATED FROM: IdentityRepository MessageId: 65388
	/// </remarks>
	[NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.HiSiliconCqiInfo)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(782, typeof(HiSiliconReportedDataMessage))]
	[DisplayName("CQI Info")]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public partial class HiSiliconCqiInfo : HiSiliconReportedDataMessage
	{
		#region Fields
		private System.Collections.ObjectModel.ReadOnlyCollection<HiSiliconCqiInfo.CqiRecordElement> m_cqiRecord;
		private uint m_messageId;
		private ushort m_recordNum;
		#endregion
		#region Identification
		/// <summary>
		/// Identifies the message.
		/// </summary>
		/// <param name="manager">The hierarchy manager.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="data">The data.</param>
		/// <param name="context">The context.</param>
		/// <returns>The decoded message or null.</returns>
		/// <exclude />
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return(DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconCqiInfo)));
		}
		/// <summary>
		/// Creates a NORRIRA message.
		/// </summary>
		/// <param name="identity">The identity of the message.</param>
		/// <param name="data">The Data Frame.</param>
		/// <returns>The NORRIRA Message.</returns>
		/// <exclude />
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return(new HiSiliconCqiInfo(identity, data));
		}
		/// <summary>
		/// Initializes a new instance of the HiSiliconCqiInfo class that represents a CQI Info message.
		/// </summary>
		/// <param name="identity">The identity of the message.</param>
		/// <param name="data">The Data Frame.</param>
		/// <remarks>
		/// This is an internal method.
		/// </remarks>
		protected HiSiliconCqiInfo(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
				base(identity, data)
		{
		}
		#endregion
		#region Internal properties
		#endregion
		#region Parsed IE properties
		/// <summary>
		/// Message ID
		/// </summary>
		/// <remarks>
		/// Short Name: messageID
		/// </remarks>
		public uint MessageId
		{
			get
			{
				return(m_messageId);
			}
			internal set
			{
				m_messageId = value;
			}
		}
		/// <summary>
		/// cqiCtrlRecord element count
		/// </summary>
		/// <remarks>
		/// Short Name: recordNum
		/// </remarks>
		public ushort RecordNum
		{
			get
			{
				return(m_recordNum);
			}
			internal set
			{
				m_recordNum = value;
			}
		}
		/// <summary>
		/// CQI Record
		/// </summary>
		/// <remarks>
		/// Short Name: cqiRecord
		/// </remarks>
		public System.Collections.ObjectModel.ReadOnlyCollection<HiSiliconCqiInfo.CqiRecordElement> CqiRecord
		{
			get
			{
				if(m_cqiRecord == null)
				{
					m_cqiRecord = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCqiInfo.CqiRecordElement>(new System.Collections.Generic.List<CqiRecordElement>());
				}
				return(m_cqiRecord);
			}
			internal set
			{
				m_cqiRecord = value;
			}
		}
		#endregion
		#region Decoding
		/// <summary>
		/// Decodes the Message from the specified data.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The data.</param>
		/// <param name="context">The context.</param>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			MessageId = frame.Data.ToUInt32LittleEndian(cursor);
			RecordNum = frame.Data.ToUInt16LittleEndian(cursor);
			if (RecordNum > NumCqiCtrlRecord)
			{
				context.AddRangeFaultWarning(gnga8s.qfuvok("", 6043), (object) RecordNum, gnga8s.qfuvok("", 45899), cursor.BitPosition - 16, cursor.BitPosition - 1);
			}

			cursor.Move(16);

			var recordCount = RecordNum <= NumCqiCtrlRecord ? RecordNum : NumCqiCtrlRecord;
			var cqiRecordList = new List<CqiRecordElement>(recordCount);
			for(var i=0; i < recordCount; i++)
			{
			    CqiRecordElement cqiRecordElement = new CqiRecordElement();
			    cqiRecordElement.Decode(frame, cursor, context);
			    cqiRecordList.Add(cqiRecordElement);
			}
			CqiRecord = new ReadOnlyCollection<CqiRecordElement>(cqiRecordList);
		}
		#endregion
		#region Code Generated Imports
		#region IDataBitConverter Imports
		#endregion
		#region Expression Imports
		#endregion
		#region Code Generated Constants
		#region General Constants
		private const ushort NumCqiCtrlRecord = 10;
		private const int numCqiPart = 13;
		#endregion
		#region Conditional compilation constants
		#endregion
		#region Constants: Linking with other IEs
		#endregion
		#endregion
		#endregion
	}
	#region Nested InformationElements
	/// <summary>
	/// GENERATED NORRIRA MESSAGE (NOT EDITABLE). (The class's attributes stand on its first part.)
	/// </summary>
	public partial class HiSiliconCqiInfo
	{
		/// <summary>
		/// CQI Record Struct
		/// </summary>
		/// <remarks>
		/// Short Name: CqiRecordStruct
		/// </remarks>
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class CqiRecordElement
		{
			#region Fields
			private ushort m_systemFrameNumber;
			private byte m_subframeNumber;
			private byte m_rankIndicator;
			private NORRIRA.Decoder.Messages.HiSilicon.IeSinrMeasurements m_sinrMeasurements;
			private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_rank1BandCqi;
			private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_rank2Code0BandCqi;
			private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_rank2Code1BandCqi;
			private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_wideCqi;
			private byte m_periodicity;
			private NORRIRA.Decoder.Messages.HiSilicon.CqiRptType m_cqiRptTypeIndicator;
			private byte m_periodMode;
			private byte m_aperiodMode;
			private byte m_widePmi;
			private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_subPmi;
			private NORRIRA.Decoder.Messages.HiSilicon.DlCorrType m_dlCorr;
			#endregion
			#region Properties
			/// <summary>
			/// System Frame Number
			/// </summary>
			/// <remarks>
			/// Short Name: systemFrameNumber
			/// </remarks>
			public ushort SystemFrameNumber
			{
				get
				{
					return(m_systemFrameNumber);
				}
				internal set
				{
					m_systemFrameNumber = value;
				}
			}
			/// <summary>
			/// Subframe Number
			/// </summary>
			/// <remarks>
			/// Short Name: subframeNumber
			/// </remarks>
			public byte SubframeNumber
			{
				get
				{
					return(m_subframeNumber);
				}
				internal set
				{
					m_subframeNumber = value;
				}
			}
			/// <summary>
			/// Rank Indicator
			/// </summary>
			/// <remarks>
			/// Short Name: rankIndicator
			/// </remarks>
			public byte RankIndicator
			{
				get
				{
					return(m_rankIndicator);
				}
				internal set
				{
					m_rankIndicator = value;
				}
			}
			/// <summary>
			/// [Primary Cell] SINR Measurements
			/// </summary>
			/// <remarks>
			/// Short Name: MsgSinrMeasurements
			/// </remarks>
			public NORRIRA.Decoder.Messages.HiSilicon.IeSinrMeasurements SinrMeasurements
			{
				get
				{
					return(m_sinrMeasurements);
				}
				internal set
				{
					m_sinrMeasurements = value;
				}
			}
			/// <summary>
			/// Rank1 Band CQI
			/// </summary>
			/// <remarks>
			/// Short Name: rank1BandCqi
			/// </remarks>
			public System.Collections.ObjectModel.ReadOnlyCollection<byte> Rank1BandCqi
			{
				get
				{
					if(m_rank1BandCqi == null)
					{
						m_rank1BandCqi = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
					}
					return(m_rank1BandCqi);
				}
				internal set
				{
					m_rank1BandCqi = value;
				}
			}
			/// <summary>
			/// Rank2 Code0 Band CQI
			/// </summary>
			/// <remarks>
			/// Short Name: rank2Code0BandCqi
			/// </remarks>
			public System.Collections.ObjectModel.ReadOnlyCollection<byte> Rank2Code0BandCqi
			{
				get
				{
					if(m_rank2Code0BandCqi == null)
					{
						m_rank2Code0BandCqi = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
					}
					return(m_rank2Code0BandCqi);
				}
				internal set
				{
					m_rank2Code0BandCqi = value;
				}
			}
			/// <summary>
			/// Rank2 Code1 Band CQI
			/// </summary>
			/// <remarks>
			/// Short Name: rank2Code1BandCqi
			/// </remarks>
			public System.Collections.ObjectModel.ReadOnlyCollection<byte> Rank2Code1BandCqi
			{
				get
				{
					if(m_rank2Code1BandCqi == null)
					{
						m_rank2Code1BandCqi = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
					}
					return(m_rank2Code1BandCqi);
				}
				internal set
				{
					m_rank2Code1BandCqi = value;
				}
			}
			/// <summary>
			/// Wide CQI
			/// </summary>
			/// <remarks>
			/// Short Name: wideCqi
			/// </remarks>
			public System.Collections.ObjectModel.ReadOnlyCollection<byte> WideCqi
			{
				get
				{
					if(m_wideCqi == null)
					{
						m_wideCqi = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
					}
					return(m_wideCqi);
				}
				internal set
				{
					m_wideCqi = value;
				}
			}
			/// <summary>
			/// PMI Periodicity
			/// </summary>
			/// <remarks>
			/// Short Name: periodicity
			/// </remarks>
			public byte Periodicity
			{
				get
				{
					return(m_periodicity);
				}
				internal set
				{
					m_periodicity = value;
				}
			}
			/// <summary>
			/// CQI Report Type Indicator
			/// </summary>
			/// <remarks>
			/// Short Name: rptTypeIndicator
			/// </remarks>
			public NORRIRA.Decoder.Messages.HiSilicon.CqiRptType CqiRptTypeIndicator
			{
				get
				{
					return(m_cqiRptTypeIndicator);
				}
				internal set
				{
					m_cqiRptTypeIndicator = value;
				}
			}
			/// <summary>
			/// Periodic report mode
			/// </summary>
			/// <remarks>
			/// Short Name: periodMode
			/// </remarks>
			public byte PeriodMode
			{
				get
				{
					return(m_periodMode);
				}
				internal set
				{
					m_periodMode = value;
				}
			}
			/// <summary>
			/// Aperiodic report mode
			/// </summary>
			/// <remarks>
			/// Short Name: aPeriodMode
			/// </remarks>
			public byte AperiodMode
			{
				get
				{
					return(m_aperiodMode);
				}
				internal set
				{
					m_aperiodMode = value;
				}
			}
			/// <summary>
			/// Wide PMI
			/// </summary>
			/// <remarks>
			/// Short Name: widePmi
			/// </remarks>
			public byte WidePmi
			{
				get
				{
					return(m_widePmi);
				}
				internal set
				{
					m_widePmi = value;
				}
			}
			/// <summary>
			/// Sub PMI
			/// </summary>
			/// <remarks>
			/// Short Name: subPmi
			/// </remarks>
			public System.Collections.ObjectModel.ReadOnlyCollection<byte> SubPmi
			{
				get
				{
					if(m_subPmi == null)
					{
						m_subPmi = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
					}
					return(m_subPmi);
				}
				internal set
				{
					m_subPmi = value;
				}
			}
			/// <summary>
			/// Dl Corr
			/// </summary>
			/// <remarks>
			/// Short Name: isDlCorr
			/// </remarks>
			public NORRIRA.Decoder.Messages.HiSilicon.DlCorrType DlCorr
			{
				get
				{
					return(m_dlCorr);
				}
				internal set
				{
					m_dlCorr = value;
				}
			}
			#endregion
			#region Decoding
			/// <summary>
			/// Decodes the CQI Record Struct from the specified data.
			/// </summary>
			/// <param name="frame">The frame.</param>
			/// <param name="cursor">The data.</param>
			/// <param name="context">The context.</param>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				SystemFrameNumber = frame.Data.ToUInt16LittleEndian(cursor);
				if(SystemFrameNumber > 1023)
				{
					context.AddRangeFaultWarning(gnga8s.qfuvok("", 11067), (object) SystemFrameNumber, gnga8s.qfuvok("", 54060), cursor.BitPosition - 16, cursor.BitPosition - 1);
				}
				SubframeNumber = frame.Data.ToByteLittleEndian(cursor);
				if(SubframeNumber > 9)
				{
					context.AddRangeFaultWarning(gnga8s.qfuvok("", 46179), (object) SubframeNumber, gnga8s.qfuvok("", 25882), cursor.BitPosition - 8, cursor.BitPosition - 1);	
				}
				RankIndicator = frame.Data.ToByteLittleEndian(cursor);
				if(RankIndicator < 1 || RankIndicator > 2)
				{
					context.AddRangeFaultWarning(gnga8s.qfuvok("", 43251), (object) RankIndicator, gnga8s.qfuvok("", 19249), cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				var sinrMeasurements = new IeSinrMeasurements();
				sinrMeasurements.Decode(frame,cursor,context);
				SinrMeasurements = sinrMeasurements;
				var rank1BandCqi = new System.Collections.Generic.List<byte>(numCqiPart);
				bool isRank1ConvertFine = false;
				for(var i = 0; i < numCqiPart; i++)
				{
					var rank1_CQI = frame.Data.ToByteLittleEndian(cursor);
					rank1BandCqi.Add(rank1_CQI);
					isRank1ConvertFine = false;
					if (rank1_CQI <= MaxRank1Cqi || 
						(rank1_CQI >= Rank1CqiRangeUndefined && rank1_CQI <= Rank1CqiRangeUndefined) ||
						(rank1_CQI >= Rank1CqiRangeOutOfCoverage && rank1_CQI <= Rank1CqiRangeOutOfCoverage))
					{
						isRank1ConvertFine = true;
					}
					if(!isRank1ConvertFine)
					{
						context.AddRangeFaultWarning(gnga8s.qfuvok("", 11738), (object) rank1_CQI, gnga8s.qfuvok("", 65204), cursor.BitPosition - 8, cursor.BitPosition - 1);
					}
				}
				Rank1BandCqi = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(rank1BandCqi); 
				cursor.Move(24);
				var rank2Code0BandCqi = new System.Collections.Generic.List<byte>(numCqiPart);
				var rank2Code1BandCqi = new System.Collections.Generic.List<byte>(numCqiPart);
				for(var i = 0; i < numCqiPart; i++)
				{
					var code0_rank2_CQI = frame.Data.ToByteLittleEndian(cursor);
					rank2Code0BandCqi.Add(code0_rank2_CQI);
					bool isRank2Code0ConvertFine = false;
					if (code0_rank2_CQI <= MaxRank1Cqi || 
						(code0_rank2_CQI >= Rank2CqiRangeInDeveloping && code0_rank2_CQI <= Rank2CqiRangeInDeveloping)||
						(code0_rank2_CQI >= Rank2CqiRangeOutOfCoverage && code0_rank2_CQI <= Rank2CqiRangeOutOfCoverage))
					{
						isRank2Code0ConvertFine = true;
					}
					if(!isRank2Code0ConvertFine)
					{
						context.AddRangeFaultWarning(gnga8s.qfuvok("", 1964), (object) code0_rank2_CQI, gnga8s.qfuvok("", 65204), cursor.BitPosition - 8, cursor.BitPosition - 1);
					}
				}
				Rank2Code0BandCqi = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(rank2Code0BandCqi); 
				cursor.Move(24);
				for(var i = 0; i < numCqiPart; i++)
				{
					var code1_rank2_CQI = frame.Data.ToByteLittleEndian(cursor);
					rank2Code1BandCqi.Add(code1_rank2_CQI);
					bool isRank2Code1ConvertFine = false;
					if (code1_rank2_CQI <= MaxRank1Cqi || 
						(code1_rank2_CQI >= Rank2CqiRangeInDeveloping && code1_rank2_CQI <= Rank2CqiRangeInDeveloping)||
						(code1_rank2_CQI >= Rank2CqiRangeOutOfCoverage && code1_rank2_CQI <= Rank2CqiRangeOutOfCoverage))
					{
						isRank2Code1ConvertFine = true;
					}
					if(!isRank2Code1ConvertFine)
					{
						context.AddRangeFaultWarning(gnga8s.qfuvok("", 46358), (object) code1_rank2_CQI, gnga8s.qfuvok("", 65204), cursor.BitPosition - 8, cursor.BitPosition - 1);
					}
				}
				Rank2Code1BandCqi = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(rank2Code1BandCqi); 
				cursor.Move(24);
				var wideCqi = new System.Collections.Generic.List<byte>(MaxWideCqi);
				bool isWideCqiConvertDeCodeFine = true;
				for(var i = 0; i < MaxWideCqi; i++)
				{
					var current_wide_Cqi = frame.Data.ToByteLittleEndian(cursor);
					wideCqi.Add(current_wide_Cqi);
					isWideCqiConvertDeCodeFine = false;
					if (current_wide_Cqi <= MaxRank1Cqi || 
						(current_wide_Cqi >= CqiRangeReserve1 && current_wide_Cqi <= CqiRangeReserve1) ||
						(current_wide_Cqi >= OutOfCoverage && current_wide_Cqi <= OutOfCoverage))
					{
						isWideCqiConvertDeCodeFine = true;
					}
					if(!isWideCqiConvertDeCodeFine)
					{
						context.AddRangeFaultWarning(gnga8s.qfuvok("", 50755), (object) current_wide_Cqi, gnga8s.qfuvok("", 65204), cursor.BitPosition - 8, cursor.BitPosition - 1);
					}
				}
				WideCqi = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(wideCqi);  
				var periodicity = frame.Data.ToByteLittleEndian(cursor);
				Periodicity = periodicity; 
				int rptTypeIndicatorValue = (int) frame.Data.ToUInt32BigEndian(cursor,8);
				CqiRptTypeIndicator = (CqiRptType) rptTypeIndicatorValue;
				var periodMode = frame.Data.ToByteLittleEndian(cursor);
				PeriodMode = periodMode; 
				var aPeriodMode = frame.Data.ToByteLittleEndian(cursor);
				AperiodMode = aPeriodMode; 
				var widePmi = frame.Data.ToByteLittleEndian(cursor);
				WidePmi = widePmi;
				bool isWidePmiConvertFine = false;
				if(widePmi <= MinWidePmiSupport ||
				   (widePmi >= WidePmiRangeNotReported && widePmi <= WidePmiRangeNotReported))
				{
					isWidePmiConvertFine = true;
				}
				if(!isWidePmiConvertFine)
				{
					context.AddRangeFaultWarning(gnga8s.qfuvok("", 61095), (object) widePmi, gnga8s.qfuvok("", 27583), cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				
				cursor.Move(8);
				
				var subPmi = new System.Collections.Generic.List<byte>(numCqiPart);
				for(var i = 0; i < numCqiPart; i++)
				{
					var eachSubPmi = frame.Data.ToByteLittleEndian(cursor);
					subPmi.Add(eachSubPmi);
					bool isSubPmiConvertFine = false;
					if(eachSubPmi <= MinWidePmiSupport ||
					   (eachSubPmi >= WidePmiRangeNotReported && eachSubPmi <= WidePmiRangeNotReported))
					{
						isSubPmiConvertFine = true;
					}
					if(!isSubPmiConvertFine)
					{
						context.AddRangeFaultWarning(gnga8s.qfuvok("", 8820), (object) eachSubPmi, gnga8s.qfuvok("", 27583), cursor.BitPosition - 8, cursor.BitPosition - 1);
					}
				}
				SubPmi = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(subPmi); 
				var isDlCorr = frame.Data.ToUInt32BigEndian(cursor,8);
				DlCorr = (DlCorrType) isDlCorr;
				cursor.Move(16);
				#region Code Generated Constants
				#region General Constants
				#endregion
				#region Conditional compilation constants
				#endregion
				#region Constants: Linking with other IEs
				#endregion
				#endregion
			}
			#endregion
			#region Code Generated Constants
			#region General Constants
			private const int MaxRank1Cqi = 15;
			private const int Rank1CqiRangeUndefined = 127;
			private const int Rank1CqiRangeOutOfCoverage = 255;
			private const int Rank2CqiRangeInDeveloping = 127;
			private const int Rank2CqiRangeOutOfCoverage = 255;
			private const int MaxWideCqi = 2;
			private const int CqiRangeReserve1 = 127;
			private const int OutOfCoverage = 255;
			private const int MinWidePmiSupport = 3;
			private const int WidePmiRangeNotReported = 255;
			#endregion
			#region Conditional compilation constants
			#endregion
			#region Constants: Linking with other IEs
			#endregion
			#endregion
		}
	}
	#endregion
}
