using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary />
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeMeasurementCapabilityExt4
	{
		/// <summary />
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
		/// <summary />
		public IeCompressedModeMeasCapabFDDList2 OptionalcompressedModeMeasCapabFDDList2 {get; internal set;}
		/// <summary />
		public IeCompressedModeMeasCapabFDDList3 OptionalcompressedModeMeasCapabFDDList3 {get; internal set;}
		/// <summary />
		public IeCompressedModeMeasCapabTDDList OptionalcompressedModeMeasCapabTDDList {get; internal set;}
		/// <summary />
		public IeCompressedModeMeasCapabGSMList OptionalcompressedModeMeasCapabGSMList {get; internal set;}
		/// <summary />
		public IeCompressedModeMeasCapabMC OptionalcompressedModeMeasCapabMC {get; internal set;}
		/// <summary />
		public IeCompressedModeMeasCapabEUTRAList OptionalcompressedModeMeasCapabEUTRAList {get; internal set;}

		/// <summary />
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				var v = new IeAsn1OptionalBitmap();
				v.Decode (frame, cursor, context, 6);
				this.BitmapOfOptionalFlags = v;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))//compressedModeMeasCapabFDDList2
			{
				var v = new IeCompressedModeMeasCapabFDDList2();
				v.Decode (frame, cursor, context);
				this.OptionalcompressedModeMeasCapabFDDList2 = v;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))//compressedModeMeasCapabFDDList3
			{
				var v = new IeCompressedModeMeasCapabFDDList3();
				v.Decode (frame, cursor, context);
				this.OptionalcompressedModeMeasCapabFDDList3 = v;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))//compressedModeMeasCapabTDDList
			{
				var v = new IeCompressedModeMeasCapabTDDList();
				v.Decode (frame, cursor, context);
				this.OptionalcompressedModeMeasCapabTDDList = v;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))//compressedModeMeasCapabGSMList
			{
				var v = new IeCompressedModeMeasCapabGSMList();
				v.Decode (frame, cursor, context);
				this.OptionalcompressedModeMeasCapabGSMList = v;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))//compressedModeMeasCapabMC
			{
				var v = new IeCompressedModeMeasCapabMC();
				v.Decode (frame, cursor, context);
				this.OptionalcompressedModeMeasCapabMC = v;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))//compressedModeMeasCapabEUTRAList
			{
				var v = new IeCompressedModeMeasCapabEUTRAList();
				v.Decode (frame, cursor, context);
				this.OptionalcompressedModeMeasCapabEUTRAList = v;
			}
		}
	}

	/// <summary />
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeMeasurementCapabilityExt3
	{
		/// <summary />
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
		/// <summary />
		public IeCompressedModeMeasCapabEUTRAList OptionalcompressedModeMeasCapabEUTRAList {get; internal set;}

		/// <summary />
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				var v = new IeAsn1OptionalBitmap();
				v.Decode (frame, cursor, context, 1);
				this.BitmapOfOptionalFlags = v;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))//compressedModeMeasCapabEUTRAList
			{
				var v = new IeCompressedModeMeasCapabEUTRAList();
				v.Decode (frame, cursor, context);
				this.OptionalcompressedModeMeasCapabEUTRAList = v;
			}
		}
	}

	/// <summary />
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeMeasurementCapabilityExt2
	{
		/// <summary />
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
		/// <summary />
		public IeCompressedModeMeasCapabFDDList2 compressedModeMeasCapabFDDList {get; internal set;}
		/// <summary />
		public IeCompressedModeMeasCapabTDDList OptionalcompressedModeMeasCapabTDDList {get; internal set;}
		/// <summary />
		public IeCompressedModeMeasCapabGSMList OptionalcompressedModeMeasCapabGSMList {get; internal set;}
		/// <summary />
		public IeCompressedModeMeasCapabMC OptionalcompressedModeMeasCapabMC {get; internal set;}

		/// <summary />
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				var v = new IeAsn1OptionalBitmap();
				v.Decode (frame, cursor, context, 3);
				this.BitmapOfOptionalFlags = v;
			}
			{
				var v = new IeCompressedModeMeasCapabFDDList2();
				v.Decode (frame, cursor, context);
				this.compressedModeMeasCapabFDDList = v;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))//compressedModeMeasCapabTDDList
			{
				var v = new IeCompressedModeMeasCapabTDDList();
				v.Decode (frame, cursor, context);
				this.OptionalcompressedModeMeasCapabTDDList = v;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))//compressedModeMeasCapabGSMList
			{
				var v = new IeCompressedModeMeasCapabGSMList();
				v.Decode (frame, cursor, context);
				this.OptionalcompressedModeMeasCapabGSMList = v;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))//compressedModeMeasCapabMC
			{
				var v = new IeCompressedModeMeasCapabMC();
				v.Decode (frame, cursor, context);
				this.OptionalcompressedModeMeasCapabMC = v;
			}
		}
	}

	/// <summary />
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IePDSCH_CodeMapList
	{
		/// <summary />
		public UInt16 _sequence_1_size {get; internal set;}
		/// <summary />
		public ReadOnlyCollection<IePDSCH_CodeMap> _sequence_1
		{
			get
			{
				if(__sequence_1 == null)
					__sequence_1 = new ReadOnlyCollection<IePDSCH_CodeMap>(new List<IePDSCH_CodeMap>());
				return __sequence_1;
			}
			internal set { __sequence_1 = value; }
		}
		ReadOnlyCollection<IePDSCH_CodeMap> __sequence_1;

		/// <summary />
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._sequence_1_size = (UInt16)(DataBitConverter.ToByteBigEndian (frame.Data, cursor) + 1);
			var elements_sequence_1 = new List<IePDSCH_CodeMap>(this._sequence_1_size < 256 ? this._sequence_1_size : 256);
 			for (Int32 index = 0; index < 256 && index < this._sequence_1_size; ++index)
			{
				var v = new IePDSCH_CodeMap();
				v.Decode (frame, cursor, context);
				elements_sequence_1.Add(v);
			}
			this._sequence_1 = new ReadOnlyCollection<IePDSCH_CodeMap>(elements_sequence_1);
		}
	}

	/// <summary />
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IePRACH_Information_LCR_List
	{
		/// <summary />
		public byte _sequence_1_size {get; internal set;}
		/// <summary />
		public ReadOnlyCollection<IePRACH_Information_LCR> _sequence_1
		{
			get
			{
				if(__sequence_1 == null)
					__sequence_1 = new ReadOnlyCollection<IePRACH_Information_LCR>(new List<IePRACH_Information_LCR>());
				return __sequence_1;
			}
			internal set { __sequence_1 = value; }
		}
		ReadOnlyCollection<IePRACH_Information_LCR> __sequence_1;

		/// <summary />
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 3) + 1);
			var elements_sequence_1 = new List<IePRACH_Information_LCR>(this._sequence_1_size < 8 ? this._sequence_1_size : 8);
 			for (Int32 index = 0; index < 8 && index < this._sequence_1_size; ++index)
			{
				var v = new IePRACH_Information_LCR();
				v.Decode (frame, cursor, context);
				elements_sequence_1.Add(v);
			}
			this._sequence_1 = new ReadOnlyCollection<IePRACH_Information_LCR>(elements_sequence_1);
		}
	}

	/// <summary />
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeDTX_E_DCH_TTI_10ms
	{
		/// <summary />
		public UE_DTX_Cycle1_10ms ue_dtx_Cycle1_10ms {get; internal set;}
		/// <summary />
		public UE_DTX_Cycle2_10ms ue_dtx_Cycle2_10ms {get; internal set;}
		/// <summary />
		public MAC_DTX_Cycle_10ms mac_dtx_Cycle_10ms {get; internal set;}

		/// <summary />
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var __ue_dtx_Cycle1_10ms = DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 2);//NET
			this.ue_dtx_Cycle1_10ms = (UE_DTX_Cycle1_10ms)__ue_dtx_Cycle1_10ms;
			var __ue_dtx_Cycle2_10ms = DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 3);//NET
			this.ue_dtx_Cycle2_10ms = (UE_DTX_Cycle2_10ms)__ue_dtx_Cycle2_10ms;
			var __mac_dtx_Cycle_10ms = DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 2);//NET
			this.mac_dtx_Cycle_10ms = (MAC_DTX_Cycle_10ms)__mac_dtx_Cycle_10ms;
		}
	}

	/// <summary />
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeE_DPCCH_DPCCH_PowerOffset
	{
		/// <summary />
		public byte E_DPCCH_DPCCH_PowerOffset {get; internal set;}

		/// <summary />
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.E_DPCCH_DPCCH_PowerOffset = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 4);
		}
	}

	/// <summary />
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeInterRATEventList
	{
		/// <summary />
		public byte _sequence_1_size {get; internal set;}
		/// <summary />
		public ReadOnlyCollection<IeInterRATEvent> _sequence_1
		{
			get
			{
				if(__sequence_1 == null)
					__sequence_1 = new ReadOnlyCollection<IeInterRATEvent>(new List<IeInterRATEvent>());
				return __sequence_1;
			}
			internal set { __sequence_1 = value; }
		}
		ReadOnlyCollection<IeInterRATEvent> __sequence_1;

		/// <summary />
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 3) + 1);
			var elements_sequence_1 = new List<IeInterRATEvent>(this._sequence_1_size < 8 ? this._sequence_1_size : 8);
 			for (Int32 index = 0; index < 8 && index < this._sequence_1_size; ++index)
			{
				var v = new IeInterRATEvent();
				v.Decode (frame, cursor, context);
				elements_sequence_1.Add(v);
			}
			this._sequence_1 = new ReadOnlyCollection<IeInterRATEvent>(elements_sequence_1);
		}
	}

	/// <summary />
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeDL_HSPDSCH_TS_Configuration_VHCR
	{
		/// <summary />
		public byte _sequence_1_size {get; internal set;}
		/// <summary />
		public ReadOnlyCollection<IeDL_HSPDSCH_TS_Configuration_VHCR._sequence_1Element> _sequence_1
		{
			get
			{
				if(__sequence_1 == null)
					__sequence_1 = new ReadOnlyCollection<IeDL_HSPDSCH_TS_Configuration_VHCR._sequence_1Element>(new List<IeDL_HSPDSCH_TS_Configuration_VHCR._sequence_1Element>());
				return __sequence_1;
			}
			internal set { __sequence_1 = value; }
		}
		ReadOnlyCollection<IeDL_HSPDSCH_TS_Configuration_VHCR._sequence_1Element> __sequence_1;

		/// <summary />
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 4) + 1);
			var elements_sequence_1 = new List<IeDL_HSPDSCH_TS_Configuration_VHCR._sequence_1Element>(this._sequence_1_size < 13 ? this._sequence_1_size : 13);
 			for (Int32 index = 0; index < 13 && index < this._sequence_1_size; ++index)
			{
				var v = new IeDL_HSPDSCH_TS_Configuration_VHCR._sequence_1Element();
				v.Decode (frame, cursor, context);
				elements_sequence_1.Add(v);
			}
			this._sequence_1 = new ReadOnlyCollection<IeDL_HSPDSCH_TS_Configuration_VHCR._sequence_1Element>(elements_sequence_1);
		}

		/// <summary />
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class _sequence_1Element
		{
			/// <summary />
			public IeTimeslotNumber timeslot {get; internal set;}//Fixed
			/// <summary />
			public IeMidambleShiftAndBurstType_DL_VHCR midambleShiftAndBurstType {get; internal set;}//Fixed

			/// <summary />
			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
			{
				{
					var v = new IeTimeslotNumber();
					v.Decode (frame, cursor, context);
					this.timeslot = v;
				}
				{
					var v = new IeMidambleShiftAndBurstType_DL_VHCR();
					v.Decode (frame, cursor, context);
					this.midambleShiftAndBurstType = v;
				}
			}
		}
	}

	/// <summary />
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeE_TFCI_TableIndex
	{
		/// <summary />
		public byte E_TFCI_TableIndex {get; internal set;}

		/// <summary />
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.E_TFCI_TableIndex = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
		}
	}

	/// <summary />
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IePRACH_Definition_LCR_r4
	{
		/// <summary />
		public IeTimeslotNumber_PRACH_LCR_r4 timeslot {get; internal set;}
		/// <summary />
		public IePRACH_ChanCodes_LCR_r4 prach_ChanCodes_LCR {get; internal set;}
		/// <summary />
		public IeMidambleShiftAndBurstType_LCR_r4 midambleShiftAndBurstType {get; internal set;}
		/// <summary />
		public IeFPACH_Info_r4 fpach_Info {get; internal set;}

		/// <summary />
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				var v = new IeTimeslotNumber_PRACH_LCR_r4();
				v.Decode (frame, cursor, context);
				this.timeslot = v;
			}
			{
				var v = new IePRACH_ChanCodes_LCR_r4();
				v.Decode (frame, cursor, context);
				this.prach_ChanCodes_LCR = v;
			}
			{
				var v = new IeMidambleShiftAndBurstType_LCR_r4();
				v.Decode (frame, cursor, context);
				this.midambleShiftAndBurstType = v;
			}
			{
				var v = new IeFPACH_Info_r4();
				v.Decode (frame, cursor, context);
				this.fpach_Info = v;
			}
		}
	}

	/// <summary />
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeSIR_TFCS
	{
		/// <summary />
		public IeTFCS_IdentityPlain containedType {get; internal set;}

		/// <summary />
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				var v = new IeTFCS_IdentityPlain();
				v.Decode (frame, cursor, context);
				this.containedType = v;
			}
		}
	}

	/// <summary />
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeE_TFC_Boost_Info_r7
	{
		/// <summary />
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
		/// <summary />
		public byte e_TFCI_Boost {get; internal set;}
		/// <summary />
		public byte? Optionaldelta_T2TP {get; internal set;}

		/// <summary />
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				var v = new IeAsn1OptionalBitmap();
				v.Decode (frame, cursor, context, 1);
				this.BitmapOfOptionalFlags = v;
			}
			this.e_TFCI_Boost = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 7);
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))//delta_T2TP
			{
				this.Optionaldelta_T2TP = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 3);
			}
		}
	}

	/// <summary />
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeDL_MultiCarrier_Information
	{
		/// <summary />
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
		/// <summary />
		public Tagtsn_Length Optionaltsn_Length {get; internal set;}
		/// <summary />
		public byte? OptionalmultiCarrierNumber {get; internal set;}
		/// <summary />
		public IeDL_HSPDSCH_MultiCarrier_Information Optionaldl_HSPDSCH_MultiCarrier_Information {get; internal set;}

		/// <summary />
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				var v = new IeAsn1OptionalBitmap();
				v.Decode (frame, cursor, context, 3);
				this.BitmapOfOptionalFlags = v;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))//tsn_Length
			{
				var v = new Tagtsn_Length();
				v.Decode (frame, cursor, context);
				this.Optionaltsn_Length = v;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))//multiCarrierNumber
			{
				this.OptionalmultiCarrierNumber = (byte)(DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 3) + 1);
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))//dl_HSPDSCH_MultiCarrier_Information
			{
				var v = new IeDL_HSPDSCH_MultiCarrier_Information();
				v.Decode (frame, cursor, context);
				this.Optionaldl_HSPDSCH_MultiCarrier_Information = v;
			}
		}

		/// <summary />
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class Tagtsn_Length
		{
			/// <summary />
			public byte tsn_Length {get; internal set;}

			/// <summary />
			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.tsn_Length = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
			}
		}
	}

	/// <summary />
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IePowerOffsetPilot_pdpdch
	{
		/// <summary />
		public byte PowerOffsetPilot_pdpdch {get; internal set;}

		/// <summary />
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.PowerOffsetPilot_pdpdch = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 5);
		}
	}

	/// <summary />
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeIntraFreqReportingCriteria_LCR_r4
	{
		/// <summary />
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
		/// <summary />
		public IeIntraFreqEventCriteriaList_LCR_r4 OptionaleventCriteriaList {get; internal set;}

		/// <summary />
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				var v = new IeAsn1OptionalBitmap();
				v.Decode (frame, cursor, context, 1);
				this.BitmapOfOptionalFlags = v;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))//eventCriteriaList
			{
				var v = new IeIntraFreqEventCriteriaList_LCR_r4();
				v.Decode (frame, cursor, context);
				this.OptionaleventCriteriaList = v;
			}
		}
	}

	/// <summary />
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IePreambleRetransMax
	{
		/// <summary />
		public byte PreambleRetransMax {get; internal set;}

		/// <summary />
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.PreambleRetransMax = (byte)(DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 6) + 1);
		}
	}

	/// <summary />
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeMBMS_SessionIdentity
	{
		/// <summary />
		public ReadOnlyCollection<byte> _OctetStringArray_MBMS_SessionIdentity
		{
			get
			{
				if(__OctetStringArray_MBMS_SessionIdentity == null)
					__OctetStringArray_MBMS_SessionIdentity = new ReadOnlyCollection<byte>(new List<byte>());
				return __OctetStringArray_MBMS_SessionIdentity;
			}
			internal set { __OctetStringArray_MBMS_SessionIdentity = value; }
		}
		ReadOnlyCollection<byte> __OctetStringArray_MBMS_SessionIdentity;

		/// <summary />
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var elements_OctetStringArray_MBMS_SessionIdentity = new List<byte>(1);
 			for (Int32 index = 0; index < 1; ++index)
			{
				elements_OctetStringArray_MBMS_SessionIdentity.Add(DataBitConverter.ToByteBigEndian (frame.Data, cursor));
			}
			this._OctetStringArray_MBMS_SessionIdentity = new ReadOnlyCollection<byte>(elements_OctetStringArray_MBMS_SessionIdentity);
		}
	}

}
