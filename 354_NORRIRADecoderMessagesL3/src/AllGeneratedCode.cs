using System;
using System.Collections.Generic;
using System.Text;
using System.Linq.Expressions;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_RadioAccessCapability_va80ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeUE_RadioAccessCapabBandFDDList4_va80ext Optionalue_RadioAccessCapabBandFDDList4 { get; internal set; }
	
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				var ie = new IeAsn1OptionalBitmap();
				ie.Decode(frame, cursor, context, 1);
				this.BitmapOfOptionalFlags = ie;
			}
		
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var ie = new IeUE_RadioAccessCapabBandFDDList4_va80ext();
				ie.Decode(frame, cursor, context);
				this.Optionalue_RadioAccessCapabBandFDDList4 = ie;
			}
		}
	}
}

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePreDefTransChConfiguration
	{
		public IeUL_CommonTransChInfo ul_CommonTransChInfo { get; internal set; }
		public IeUL_AddReconfTransChInfoList ul_AddReconfTrChInfoList { get; internal set; }
		public IeDL_CommonTransChInfo dl_CommonTransChInfo { get; internal set; }
		public IeDL_AddReconfTransChInfoList dl_TrChInfoList { get; internal set; }
	
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				var ie = new IeUL_CommonTransChInfo();
				ie.Decode(frame, cursor, context);
				this.ul_CommonTransChInfo = ie;
			}
		
			{
				var ie = new IeUL_AddReconfTransChInfoList();
				ie.Decode(frame, cursor, context);
				this.ul_AddReconfTrChInfoList = ie;
			}
		
			{
				var ie = new IeDL_CommonTransChInfo();
				ie.Decode(frame, cursor, context);
				this.dl_CommonTransChInfo = ie;
			}
		
			{
				var ie = new IeDL_AddReconfTransChInfoList();
				ie.Decode(frame, cursor, context);
				this.dl_TrChInfoList = ie;
			}
		}
	}
}

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_Positioning_OTDOA_AssistanceData_UEB
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeUE_Positioning_OTDOA_ReferenceCellInfo_UEB Optionalue_positioning_OTDOA_ReferenceCellInfo_UEB { get; internal set; }
		public IeUE_Positioning_OTDOA_NeighbourCellList_UEB Optionalue_positioning_OTDOA_NeighbourCellList_UEB { get; internal set; }
	
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				var ie = new IeAsn1OptionalBitmap();
				ie.Decode(frame, cursor, context, 2);
				this.BitmapOfOptionalFlags = ie;
			}
		
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var ie = new IeUE_Positioning_OTDOA_ReferenceCellInfo_UEB();
				ie.Decode(frame, cursor, context);
				this.Optionalue_positioning_OTDOA_ReferenceCellInfo_UEB = ie;
			}
		
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				var ie = new IeUE_Positioning_OTDOA_NeighbourCellList_UEB();
				ie.Decode(frame, cursor, context);
				this.Optionalue_positioning_OTDOA_NeighbourCellList_UEB = ie;
			}
		}
	}
}

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMeasuredResults_v770ext
	{
		public byte _choice_2 { get; internal set; }
		public IeUE_InternalMeasuredResults_v770ext OptionalueInternalMeasuredResults { get; internal set; }
		public IeUE_Positioning_MeasuredResults_v770ext Optionalue_positioning_MeasuredResults { get; internal set; }
	
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch(this._choice_2)
			{
		        case 0:
		        {
		        	var ie = new IeUE_InternalMeasuredResults_v770ext();
		        	ie.Decode(frame, cursor, context);
		        	this.OptionalueInternalMeasuredResults = ie;
		        	break;
		        }
		
		        case 1:
		        {
		        	var ie = new IeUE_Positioning_MeasuredResults_v770ext();
		        	ie.Decode(frame, cursor, context);
		        	this.Optionalue_positioning_MeasuredResults = ie;
		        	break;
		        }
			}
		}
	}
}

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEUTRA_MeasuredResultList_vb50ext
	{
		public byte _sequence_1_size { get; internal set; }
		private ReadOnlyCollection<IeEUTRA_MeasuredResult_vb50ext> m__sequence_1;
		public ReadOnlyCollection<IeEUTRA_MeasuredResult_vb50ext> _sequence_1 { get { if(m__sequence_1 == null) { m__sequence_1 = new ReadOnlyCollection<IeEUTRA_MeasuredResult_vb50ext>(new List<IeEUTRA_MeasuredResult_vb50ext>()); } return m__sequence_1; } internal set { this.m__sequence_1 = value; } }
	
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
			{
				var _sequence_1 = new List<IeEUTRA_MeasuredResult_vb50ext>(this._sequence_1_size > 4 ? 4: this._sequence_1_size);
				for(int iSequence_1 = 0;((iSequence_1 < 4) && (iSequence_1 < this._sequence_1_size)); iSequence_1++)
				{
					var ie = new IeEUTRA_MeasuredResult_vb50ext();
					ie.Decode(frame, cursor, context);
					_sequence_1.Add(ie);
				}
				this._sequence_1 = new ReadOnlyCollection<IeEUTRA_MeasuredResult_vb50ext>(_sequence_1);
			}
		}
	}
}

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTMSI_and_LAI_GSM_MAP
	{
		public IeTMSI_GSM_MAP tmsi { get; internal set; }
		public IeLAI lai { get; internal set; }
	
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				var ie = new IeTMSI_GSM_MAP();
				ie.Decode(frame, cursor, context);
				this.tmsi = ie;
			}
		
			{
				var ie = new IeLAI();
				ie.Decode(frame, cursor, context);
				this.lai = ie;
			}
		}
	}
}

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeIntraFreqMeasurementSysInfo_HCS_RSCP
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeMeasurementIdentity OptionalintraFreqMeasurementID { get; internal set; }
		public IeIntraFreqCellInfoSI_List_HCS_RSCP OptionalintraFreqCellInfoSI_List { get; internal set; }
		public IeIntraFreqMeasQuantity OptionalintraFreqMeasQuantity { get; internal set; }
		public IeIntraFreqReportingQuantityForRACH OptionalintraFreqReportingQuantityForRACH { get; internal set; }
		public MaxReportedCellsOnRACH? OptionalmaxReportedCellsOnRACH { get; internal set; }
		public IeReportingInfoForCellDCH OptionalreportingInfoForCellDCH { get; internal set; }
	
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				var ie = new IeAsn1OptionalBitmap();
				ie.Decode(frame, cursor, context, 6);
				this.BitmapOfOptionalFlags = ie;
			}
		
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var ie = new IeMeasurementIdentity();
				ie.Decode(frame, cursor, context);
				this.OptionalintraFreqMeasurementID = ie;
			}
		
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				var ie = new IeIntraFreqCellInfoSI_List_HCS_RSCP();
				ie.Decode(frame, cursor, context);
				this.OptionalintraFreqCellInfoSI_List = ie;
			}
		
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				var ie = new IeIntraFreqMeasQuantity();
				ie.Decode(frame, cursor, context);
				this.OptionalintraFreqMeasQuantity = ie;
			}
		
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				var ie = new IeIntraFreqReportingQuantityForRACH();
				ie.Decode(frame, cursor, context);
				this.OptionalintraFreqReportingQuantityForRACH = ie;
			}
		
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				var _val = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.OptionalmaxReportedCellsOnRACH = (MaxReportedCellsOnRACH)(int)_val;
			}
		
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				var ie = new IeReportingInfoForCellDCH();
				ie.Decode(frame, cursor, context);
				this.OptionalreportingInfoForCellDCH = ie;
			}
		}
	}
}

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSysInfoType5_v590ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
	
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Taghcr_r5_SpecificInfo
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagshcr_r5_SpecificInfo { get; internal set; }
			public IePUSCH_SysInfoList_SFN_HCR_r5 Optionalpusch_SysInfoList_SFN { get; internal set; }
			public IePDSCH_SysInfoList_SFN_HCR_r5 Optionalpdsch_SysInfoList_SFN { get; internal set; }
		
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				{
					var ie = new IeAsn1OptionalBitmap();
					ie.Decode(frame, cursor, context, 2);
					this.BitmapOfOptionalFlagshcr_r5_SpecificInfo = ie;
				}
			
				if(this.BitmapOfOptionalFlagshcr_r5_SpecificInfo.BitFlagIsValidAndEnabled(0))
				{
					var ie = new IePUSCH_SysInfoList_SFN_HCR_r5();
					ie.Decode(frame, cursor, context);
					this.Optionalpusch_SysInfoList_SFN = ie;
				}
			
				if(this.BitmapOfOptionalFlagshcr_r5_SpecificInfo.BitFlagIsValidAndEnabled(1))
				{
					var ie = new IePDSCH_SysInfoList_SFN_HCR_r5();
					ie.Decode(frame, cursor, context);
					this.Optionalpdsch_SysInfoList_SFN = ie;
				}
			}
		}
	
		public Taghcr_r5_SpecificInfo Optionalhcr_r5_SpecificInfo { get; internal set; }
	
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				var ie = new IeAsn1OptionalBitmap();
				ie.Decode(frame, cursor, context, 1);
				this.BitmapOfOptionalFlags = ie;
			}
		
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var ie = new Taghcr_r5_SpecificInfo();
				ie.Decode(frame, cursor, context);
				this.Optionalhcr_r5_SpecificInfo = ie;
			}
		}
	}
}

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSCCPCH_SystemInformationList
	{
		public byte _sequence_1_size { get; internal set; }
		private ReadOnlyCollection<IeSCCPCH_SystemInformation> m__sequence_1;
		public ReadOnlyCollection<IeSCCPCH_SystemInformation> _sequence_1 { get { if(m__sequence_1 == null) { m__sequence_1 = new ReadOnlyCollection<IeSCCPCH_SystemInformation>(new List<IeSCCPCH_SystemInformation>()); } return m__sequence_1; } internal set { this.m__sequence_1 = value; } }
	
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
			{
				var _sequence_1 = new List<IeSCCPCH_SystemInformation>(this._sequence_1_size > 16 ? 16: this._sequence_1_size);
				for(int iSequence_1 = 0;((iSequence_1 < 16) && (iSequence_1 < this._sequence_1_size)); iSequence_1++)
				{
					var ie = new IeSCCPCH_SystemInformation();
					ie.Decode(frame, cursor, context);
					_sequence_1.Add(ie);
				}
				this._sequence_1 = new ReadOnlyCollection<IeSCCPCH_SystemInformation>(_sequence_1);
			}
		}
	}
}

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDefaultConfigIdentity
	{
		public byte DefaultConfigIdentity { get; internal set; }
	
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			DefaultConfigIdentity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		}
	}
}

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeInterRATHandoverInfo_v690ext1_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeUE_RadioAccessCapability_v650ext Optionalue_RadioAccessCapability_v650ext { get; internal set; }
	
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				var ie = new IeAsn1OptionalBitmap();
				ie.Decode(frame, cursor, context, 1);
				this.BitmapOfOptionalFlags = ie;
			}
		
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var ie = new IeUE_RadioAccessCapability_v650ext();
				ie.Decode(frame, cursor, context);
				this.Optionalue_RadioAccessCapability_v650ext = ie;
			}
		}
	}
}

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_RadioAccessCapability_v3g0ext
	{
		public IeUE_PositioningCapabilityExt_v3g0 ue_PositioningCapabilityExt_v3g0 { get; internal set; }
	
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				var ie = new IeUE_PositioningCapabilityExt_v3g0();
				ie.Decode(frame, cursor, context);
				this.ue_PositioningCapabilityExt_v3g0 = ie;
			}
		}
	}
}

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_InternalMeasurementSysInfo
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeMeasurementIdentity Optionalue_InternalMeasurementID { get; internal set; }
		public IeUE_InternalMeasQuantity ue_InternalMeasQuantity { get; internal set; }
	
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				var ie = new IeAsn1OptionalBitmap();
				ie.Decode(frame, cursor, context, 1);
				this.BitmapOfOptionalFlags = ie;
			}
		
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var ie = new IeMeasurementIdentity();
				ie.Decode(frame, cursor, context);
				this.Optionalue_InternalMeasurementID = ie;
			}
		
			{
				var ie = new IeUE_InternalMeasQuantity();
				ie.Decode(frame, cursor, context);
				this.ue_InternalMeasQuantity = ie;
			}
		}
	}
}

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeIMEI
	{
		private ReadOnlyCollection<IeIMEI_Digit> m__sequence_1;
		public ReadOnlyCollection<IeIMEI_Digit> _sequence_1 { get { if(m__sequence_1 == null) { m__sequence_1 = new ReadOnlyCollection<IeIMEI_Digit>(new List<IeIMEI_Digit>()); } return m__sequence_1; } internal set { this.m__sequence_1 = value; } }
	
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				var _sequence_1 = new List<IeIMEI_Digit>(15);
				for(int iSequence_1 = 0;(iSequence_1 < 15); iSequence_1++)
				{
					var ie = new IeIMEI_Digit();
					ie.Decode(frame, cursor, context);
					_sequence_1.Add(ie);
				}
				this._sequence_1 = new ReadOnlyCollection<IeIMEI_Digit>(_sequence_1);
			}
		}
	}
}

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMBSFNFrequencyList_v860ext
	{
		public byte _sequence_1_size { get; internal set; }
		private ReadOnlyCollection<IeMBSFNFrequency_v860ext> m__sequence_1;
		public ReadOnlyCollection<IeMBSFNFrequency_v860ext> _sequence_1 { get { if(m__sequence_1 == null) { m__sequence_1 = new ReadOnlyCollection<IeMBSFNFrequency_v860ext>(new List<IeMBSFNFrequency_v860ext>()); } return m__sequence_1; } internal set { this.m__sequence_1 = value; } }
	
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
			{
				var _sequence_1 = new List<IeMBSFNFrequency_v860ext>(this._sequence_1_size > 32 ? 32: this._sequence_1_size);
				for(int iSequence_1 = 0;((iSequence_1 < 32) && (iSequence_1 < this._sequence_1_size)); iSequence_1++)
				{
					var ie = new IeMBSFNFrequency_v860ext();
					ie.Decode(frame, cursor, context);
					_sequence_1.Add(ie);
				}
				this._sequence_1 = new ReadOnlyCollection<IeMBSFNFrequency_v860ext>(_sequence_1);
			}
		}
	}
}

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_RadioAccessCapability_v880ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeDummyIE OptionalsupportForPriorityReselectionInUTRAN { get; internal set; }
	
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				var ie = new IeAsn1OptionalBitmap();
				ie.Decode(frame, cursor, context, 1);
				this.BitmapOfOptionalFlags = ie;
			}
		
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var ie = new IeDummyIE();
				ie.Decode(frame, cursor, context);
				this.OptionalsupportForPriorityReselectionInUTRAN = ie;
			}
		}
	}
}

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_Positioning_GANSS_ReferenceTime_va40ext
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public byte? Optionalganss_Day_Cycle_Number { get; internal set; }
	
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				var ie = new IeAsn1OptionalBitmap();
				ie.Decode(frame, cursor, context, 1);
				this.BitmapOfOptionalFlags = ie;
			}
		
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				this.Optionalganss_Day_Cycle_Number = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
		}
	}
}
