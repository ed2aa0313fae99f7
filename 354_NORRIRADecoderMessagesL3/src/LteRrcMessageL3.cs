using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Xml.Serialization;
using System.Xml.Schema;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	#region 【IeEgprsTimeslotLinkQualityMeasurements】
	/// <summary>
	/// Class  IeEgprsTimeslotLinkQualityMeasurements .
	///     [ED CODE] SEQUENCE { -- A
	///         [FIELD] IE IE_EGPRS_TIMESLOT_LINK_QUALITY_MEASUREMENTS
	///         [FIELD] Bool bep-measurements-present
	///         [FIELD] IF (bep_measurements_present)
	///             [FIELD] ARRAY ARRAY_BEP_MEASUREMENTS
	///         [FIELD] Bool interference-levels-present
	///         [FIELD] IF (interference_levels_present)
	///             [FIELD] IE IE_INTERFERENCE_LEVEL_ARRAY_4BIT
	///         [FIELD] IF (!bep_measurements_present)
	///             [FIELD] Null
	///     [ED CODE] }
	/// </summary> 
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeEgprsTimeslotLinkQualityMeasurements
	{
		/// <summary>
		/// [ED CODE]ARRAY ARRAY_BEP_MEASUREMENTS OPTIONAL
		/// </summary> 		
		public ReadOnlyCollection<BepMeasurementsElement> OptionalBepMeasurements {get; internal set;}
		/// <summary>
		/// [ED CODE]IE IE_INTERFERENCE_LEVEL_ARRAY_4BIT OPTIONAL
		/// </summary> 		
		public IeInterferenceLevelArray_4bit OptionalinterferenceLevels {get; internal set;}
		/// <summary>
		/// [ED CODE]Null OPTIONAL
		/// </summary> 		
		public IeDummyIE OptionalNone {get; internal set;}
		/// <summary>
		/// Decode function for ASN structure &quot;IeEgprsTimeslotLinkQualityMeasurements&quot;.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Field bep_measurements_present
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //[ED CODE]if (IE_Bool) 
			{
                List<BepMeasurementsElement> tempBepMeasurements = new List<BepMeasurementsElement>(8);
                for (int i = 0; i < 8; i++)
                {
                    BepMeasurementsElement tempBepMeasurementsValue = new BepMeasurementsElement();
                    tempBepMeasurementsValue.Decode(frame, cursor, context);
                    tempBepMeasurements.Add(tempBepMeasurementsValue);
                }
                OptionalBepMeasurements = new ReadOnlyCollection<BepMeasurementsElement>(tempBepMeasurements);
			}
			// Field interference_levels_present
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //[ED CODE]if (IE_Bool) 
			{
				IeInterferenceLevelArray_4bit tempinterferenceLevels = new IeInterferenceLevelArray_4bit();
				tempinterferenceLevels.Decode(frame, cursor, context);
				OptionalinterferenceLevels = tempinterferenceLevels;
			}
			if (OptionalBepMeasurements == null && OptionalinterferenceLevels == null) //[ED CODE]if(!b_Bool) 
			{
				IeDummyIE tempNone = new IeDummyIE();
				tempNone.Decode(frame, cursor, context);
				OptionalNone = tempNone;
			}
		}
		
		#region Class  BepMeasurementsElement
		/// <summary>
		/// Class  BepMeasurementsElement .
		///     [ED CODE] SEQUENCE {
		///         [FIELD] Bits TIMESLOT_MEASURED 1
		///         [FIELD] LENGTH  COMPLETE
		///         [FIELD] CHOICE {
		///             [FIELD] Case TIMESLOT_MEASURED {'NO_BEP_TS'}
		///                 [FIELD] Null
		///             [FIELD] Other
		///                 [FIELD] SEQUENCE {  -- A
		///                     [FIELD] Bit MODULATION
		///                     [FIELD] LENGTH  COMPLETE
		///                     [FIELD] CHOICE {
		///                         [FIELD] Case MODULATION {'0'}
		///                             [FIELD] SEQUENCE {  -- B
		///                                 [FIELD] Bits GMSK_MEAN_BEP 4
		///                                 [FIELD] Pad ZERO_ALIGN
		///                             [FIELD] }
		///                         [FIELD] Case MODULATION {'1'}
		///                             [FIELD] SEQUENCE {  -- C
		///                                 [FIELD] Bits EIGHTPSK_MEAN_BEP 4
		///                                 [FIELD] Pad ZERO_ALIGN
		///                             [FIELD] }
		///                     [FIELD] }
		///                 [FIELD] }
		///         [FIELD] }
		///         [FIELD] Null
		///     [ED CODE] } ELEMENT_LAYOUT ( timeslot-measured  [ length  ]  BEP-TS |
		///         NO-BEP-TS [ length ]  ) -- End of BepMeasurementsElement
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class BepMeasurementsElement
		{
			/// <summary>
			/// [ED CODE]Bits TIMESLOT_MEASURED
			/// </summary>
			public byte timeslotMeasured{get; internal set;}
			/// <summary>
			/// [ED CODE]CHOICE CASE(TIMESLOT_MEASURED)
			/// </summary>
			public TagBEP_TS OptionalBEP_TS{get; internal set;}
			/// <summary>
			/// [ED CODE]CHOICE CASE(TIMESLOT_MEASURED)
			/// </summary>
			public TagNO_BEP_TS OptionalNO_BEP_TS{get; internal set;}

			/// <summary>
			/// Decode function for ASN structure &quot;BepMeasurementsElement&quot;.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Field TIMESLOT_MEASURED
				timeslotMeasured = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (timeslotMeasured == 1) //[ED CODE]case (IE_Bits(timeslot_measured)==1): 
				{
					TagBEP_TS tempBEP_TS = new TagBEP_TS();
					tempBEP_TS.Decode(frame, cursor, context);
					OptionalBEP_TS = tempBEP_TS;
				}
				else
				{
					TagNO_BEP_TS tempNO_BEP_TS = new TagNO_BEP_TS();
					tempNO_BEP_TS.Decode(frame, cursor, context);
					OptionalNO_BEP_TS = tempNO_BEP_TS;
				}
			} //END Decode ELEMENT_LAYOUT(timeslot-measured [length] BEP-TS | NO-BEP-TS [length])

			#region Class  TagBEP_TS
			/// <summary>
			/// Class  TagBEP_TS .
			///     [ED CODE] SEQUENCE {  -- B
			///         [FIELD] Bit MODULATION
			///         [FIELD] LENGTH  COMPLETE
			///         [FIELD] CHOICE {
			///             [FIELD] Case MODULATION {'0'}
			///                 [FIELD] SEQUENCE {  -- C
			///                     [FIELD] Bits GMSK_MEAN_BEP 4
			///                     [FIELD] Pad ZERO_ALIGN
			///                 [FIELD] }
			///             [FIELD] Case MODULATION {'1'}
			///                 [FIELD] SEQUENCE {  -- D
			///                     [FIELD] Bits EIGHTPSK_MEAN_BEP 4
			///                     [FIELD] Pad ZERO_ALIGN
			///                 [FIELD] }
			///         [FIELD] }
			///     [ED CODE] }
			/// </summary>
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
			public class TagBEP_TS
			{
				/// <summary>
				/// [ED CODE]Bits MODULATION
				/// </summary>
				public byte modulation{get; internal set;}
				/// <summary>
				/// [ED CODE]CHOICE CASE(MODULATION)
				/// </summary>
				public TagBEP_TS_GMSK OptionalBEP_TS_GMSK{get; internal set;}
				/// <summary>
				/// [ED CODE]CHOICE CASE(MODULATION)
				/// </summary>
				public TagBEP_TS_8PSK OptionalBEP_TS_8PSK{get; internal set;}

				/// <summary>
				/// Decode function for ASN structure &quot;BEP_TS&quot;.
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					// Field MODULATION
					modulation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					if (modulation == 0) //[ED CODE]case (IE_Bits(modulation)==0): 
					{
						TagBEP_TS_GMSK tempBEP_TS_GMSK = new TagBEP_TS_GMSK();
						tempBEP_TS_GMSK.Decode(frame, cursor, context);
						OptionalBEP_TS_GMSK = tempBEP_TS_GMSK;
					}
					else
					{
						TagBEP_TS_8PSK tempBEP_TS_8PSK = new TagBEP_TS_8PSK();
						tempBEP_TS_8PSK.Decode(frame, cursor, context);
						OptionalBEP_TS_8PSK = tempBEP_TS_8PSK;
					}
				} //END Decode
				
				#region Class  TagBEP_TS_GMSK
				/// <summary>
				/// Class  TagBEP_TS_GMSK .
				///     [ED CODE] SEQUENCE {  -- C
				///         [FIELD] Bits GMSK_MEAN_BEP 4
				///         [FIELD] Pad ZERO_ALIGN
				///     [ED CODE] }
				/// </summary>
				[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
				public class TagBEP_TS_GMSK
				{
					/// <summary>
					/// [ED CODE]Bits GMSK_MEAN_BEP
					/// </summary>
					public byte GMSK_MEAN_BEP{get; internal set;}

					/// <summary>
					/// Decode function for ASN structure &quot;BEP_TS_GMSK&quot;.
					/// </summary>
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						// Field GMSK_MEAN_BEP
						GMSK_MEAN_BEP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
					} //END Decode
				} // END Class TagBEP_TS_GMSK
				#endregion
				
				#region Class  TagBEP_TS_8PSK
				/// <summary>
				/// Class  TagBEP_TS_8PSK .
				///     [ED CODE] SEQUENCE {  -- D
				///         [FIELD] Bits EIGHTPSK_MEAN_BEP 4
				///         [FIELD] Pad ZERO_ALIGN
				///     [ED CODE] }
				/// </summary>
				[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
				public class TagBEP_TS_8PSK
				{
					/// <summary>
					/// [ED CODE]Bits EIGHTPSK_MEAN_BEP
					/// </summary>
					public byte EIGHTPSK_MEAN_BEP{get; internal set;}

					/// <summary>
					/// Decode function for ASN structure &quot;BEP_TS_8PSK&quot;.
					/// </summary>
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						// Field EIGHTPSK_MEAN_BEP
						EIGHTPSK_MEAN_BEP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
					} //END Decode
				} // END Class TagBEP_TS_8PSK
				#endregion
				}  // END Class TagBEP_TS
			#endregion

			#region Class  TagNO_BEP_TS
			/// <summary>
			/// Class  TagNO_BEP_TS .
			///     [ED CODE] Null
			/// </summary>
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
			public class TagNO_BEP_TS
			{

				/// <summary>
				/// Decode function for ASN structure &quot;NO_BEP_TS&quot;.
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				} //END Decode
				}  // END Class TagNO_BEP_TS
			#endregion
			} // END Class BepMeasurementsElement
		#endregion
		} // END Class IeEgprsTimeslotLinkQualityMeasurements
	#endregion
	#region 【IeMbmsMS_IDAssignment_NewMsId】
	/// <summary>
	/// Class  IeMbmsMS_IDAssignment_NewMsId .
	///     [ED CODE] SEQUENCE {
	///         [FIELD] IE IE_MBMS_MS_ID_ASSIGNMENT_NEW_MS_ID
	///         [FIELD] Bits_Var length_of_mbms_bearer_identity 3
	///         [FIELD] LENGTH length_of_mbms_bearer_identity
	///         [FIELD] IE IE_MBMS_BEARER_IDENTITY (input cnt.of length_of_mbms_bearer_identity)
	///         [FIELD] LENGTH  COMPLETE
	///         [FIELD] IE IE_MS_ID (input 5 length_of_mbms_bearer_identity)
	///         [FIELD] IE IE_PACKET_TIMING_ADVANCE
	///         [FIELD] Bool alpha_present
	///         [FIELD] IF (alpha_present)
	///             [FIELD] SEQUENCE {  -- A
	///                 [FIELD] Bits ALPHA 4
	///                 [FIELD] LENGTH  COMPLETE
	///                 [FIELD] Bool gamma_present
	///                 [FIELD] IF (gamma_present)
	///                     [FIELD] SEQUENCE {  -- B
	///                         [FIELD] Bits GAMMA 5
	///                         [FIELD] LENGTH  COMPLETE
	///                         [FIELD] Pad ZERO_ALIGN
	///                     [FIELD] }
	///             [FIELD] }
	///     [ED CODE] }
	/// </summary> 
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeMbmsMS_IDAssignment_NewMsId
	{
		/// <summary>
		/// [ED CODE]Bits length_of_mbms_bearer_identity
		/// </summary> 		
		public byte LengthofMbmsBearerIdentity{get; internal set;}
		/// <summary>
		/// [ED CODE]IE IE_MBMS_BEARER_IDENTITY
		/// </summary> 		
		public IeMbmsBearerIdentity mbmsBearerIdentity{get; internal set;}
		/// <summary>
		/// [ED CODE]IE IE_MS_ID
		/// </summary> 		
		public IeMS_ID msId{get; internal set;}
		/// <summary>
		/// [ED CODE]IE IE_PACKET_TIMING_ADVANCE
		/// </summary> 		
		public IePacketTimingAdvance packetTimingAdvance{get; internal set;}
		/// <summary>
		/// [ED CODE]SEQUENCE OPTIONAL
		/// </summary> 		
		public TagALPHA OptionalALPHA{get; internal set;}
		/// <summary>
		/// Decode function for ASN structure &quot;IeMbmsMS_IDAssignment_NewMsId&quot;.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Field length_of_mbms_bearer_identity
			LengthofMbmsBearerIdentity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
						
			// Field ie_MBMS_BEARER_IDENTITY
			{
				IeMbmsBearerIdentity tempmbmsBearerIdentity = new IeMbmsBearerIdentity();
				tempmbmsBearerIdentity.Decode(frame, cursor, context, LengthofMbmsBearerIdentity);
				mbmsBearerIdentity = tempmbmsBearerIdentity;
			}
			// Field ie_MS_ID
			{
				IeMS_ID tempmsId = new IeMS_ID();
				tempmsId.Decode(frame, cursor, context, (byte)(5-LengthofMbmsBearerIdentity));
				msId = tempmsId;
			}
			// Field ie_PACKET_TIMING_ADVANCE
			{
				IePacketTimingAdvance temppacketTimingAdvance = new IePacketTimingAdvance();
				temppacketTimingAdvance.Decode(frame, cursor, context);
				packetTimingAdvance = temppacketTimingAdvance;
			}
			// Field alpha_present
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //[ED CODE]if (IE_Bool) 
			{
				TagALPHA tempALPHA = new TagALPHA();
				tempALPHA.Decode(frame, cursor, context);
				OptionalALPHA = tempALPHA;
			}
		} //END Decode ALGORITHM(IeMbmsMS_IDAssignment_NewMsId) 
		
		#region Class  TagALPHA
		/// <summary>
		/// Class  TagALPHA .
		///     [ED CODE] SEQUENCE {  -- A
		///         [FIELD] Bits ALPHA 4
		///         [FIELD] LENGTH  COMPLETE
		///         [FIELD] Bool gamma_present
		///         [FIELD] IF (gamma_present)
		///             [FIELD] SEQUENCE {  -- B
		///                 [FIELD] Bits GAMMA 5
		///                 [FIELD] LENGTH  COMPLETE
		///                 [FIELD] Pad ZERO_ALIGN
		///             [FIELD] }
		///     [ED CODE] }
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class TagALPHA
		{
			/// <summary>
			/// [ED CODE]Bits ALPHA
			/// </summary>
			public byte ALPHA{get; internal set;}
			/// <summary>
			/// [ED CODE]SEQUENCE OPTIONAL
			/// </summary>
			public TagGAMMA OptionalGAMMA{get; internal set;}

			/// <summary>
			/// Decode function for ASN structure &quot;ALPHA&quot;.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Field ALPHA
				ALPHA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);			
				// Field gamma_present
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //[ED CODE]if (IE_Bool) 
				{
					TagGAMMA tempGAMMA = new TagGAMMA();
					tempGAMMA.Decode(frame, cursor, context);
					OptionalGAMMA = tempGAMMA;
				}
			} //END Decode
			
			#region Class  TagGAMMA
			/// <summary>
			/// Class  TagGAMMA .
			///     [ED CODE] SEQUENCE {  -- B
			///         [FIELD] Bits GAMMA 5
			///         [FIELD] LENGTH  COMPLETE
			///         [FIELD] Pad ZERO_ALIGN
			///     [ED CODE] }
			/// </summary>
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
			public class TagGAMMA
			{
				/// <summary>
				/// [ED CODE]Bits GAMMA
				/// </summary>
				public byte GAMMA{get; internal set;}

				/// <summary>
				/// Decode function for ASN structure &quot;GAMMA&quot;.
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					// Field GAMMA
					GAMMA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				} //END Decode
			} // END Class TagGAMMA
			#endregion
			} // END Class TagALPHA
		#endregion
		} // END Class IeMbmsMS_IDAssignment_NewMsId
	#endregion
	#region 【IeG_RNTI】
	/// <summary>
	/// Class  IeG_RNTI .
	///     [ED CODE] Bits S_RNTI 20
	///     [ED CODE] Bits serving_bsc_identity 12
	/// </summary> 
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeG_RNTI
	{
		/// <summary>
		/// [ED CODE]Bits S_RNTI
		/// </summary> 		
		public uint S_RNTI{get; internal set;}
		/// <summary>
		/// [ED CODE]Bits serving_bsc_identity
		/// </summary> 		
		public ushort ServingBscIdentity{get; internal set;}
		/// <summary>
		/// Decode function for ASN structure &quot;IeG_RNTI&quot;.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Field S_RNTI
			S_RNTI = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 20);			
			// Field serving_bsc_identity
			ServingBscIdentity = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
		} //END Decode
	} // END Class IeG_RNTI
	#endregion
	#region 【IeGprsCellOptions】
	/// <summary>
	/// Class  IeGprsCellOptions .
	///     [ED CODE] SEQUENCE {
	///         [FIELD] Bits ELTARIO 2
	///         [FIELD] Bits T3168 3
	///         [FIELD] Bits T3192 3
	///         [FIELD] Bits DRX_TIMER_MAX 3
	///         [FIELD] Bit ACCESS_BURST_TYPE
	///         [FIELD] Bit CONTROL_ACK_TYPE
	///         [FIELD] Bits BS_CV_MAX 4
	///         [FIELD] Bool pan-present
	///         [FIELD] IF (pan_present)
	///             [FIELD] SEQUENCE {
	///                 [FIELD] Bits PAN_DEC 3
	///                 [FIELD] Bits PAN_INC 3
	///                 [FIELD] Bits PAN_MAX 3
	///             [FIELD] }
	///         [FIELD] Bool extinfo-present
	///         [FIELD] IF (extinfo_present)
	///             [FIELD] IE IE_GPRS_CELL_OPTIONS_EXTENSION_INFORMATION
	///     [ED CODE] }
	/// </summary> 
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeGprsCellOptions
	{
		/// <summary>
		/// [ED CODE]Bits ELTARIO
		/// </summary> 		
		public byte Eltario{get; internal set;}
		/// <summary>
		/// [ED CODE]Bits T3168
		/// </summary> 		
		public byte T3168{get; internal set;}
		/// <summary>
		/// [ED CODE]Bits T3192
		/// </summary> 		
		public byte T3192{get; internal set;}
		/// <summary>
		/// [ED CODE]Bits DRX_TIMER_MAX
		/// </summary> 		
		public byte DrxTimerMax{get; internal set;}
		/// <summary>
		/// [ED CODE]Bits ACCESS_BURST_TYPE
		/// </summary> 		
		public byte AccessBurstType{get; internal set;}
		/// <summary>
		/// [ED CODE]Bits CONTROL_ACK_TYPE
		/// </summary> 		
		public byte ControlAckType{get; internal set;}
		/// <summary>
		/// [ED CODE]Bits BS_CV_MAX
		/// </summary> 		
		public byte BsCvMax{get; internal set;}
		/// <summary>
		/// [ED CODE]SEQUENCE OPTIONAL
		/// </summary> 		
		public TagPAN OptionalPAN{get; internal set;}
		/// <summary>
		/// [ED CODE]IE IE_GPRS_CELL_OPTIONS_EXTENSION_INFORMATION OPTIONAL
		/// </summary> 		
		public IeGprsCellOptions_ExtensionInformation OptionalExtInfo{get; internal set;}
		/// <summary>
		/// Decode function for ASN structure &quot;IeGprsCellOptions&quot;.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Field ELTARIO
			Eltario = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);			
			// Field T3168
			T3168 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);			
			// Field T3192
			T3192 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);			
			// Field DRX_TIMER_MAX
			DrxTimerMax = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);			
			// Field ACCESS_BURST_TYPE
			AccessBurstType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);			
			// Field CONTROL_ACK_TYPE
			ControlAckType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);			
			// Field BS_CV_MAX
			BsCvMax = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);			
			// Field pan-present
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //[ED CODE]if (IE_Bool) 
			{
				TagPAN tempPAN = new TagPAN();
				tempPAN.Decode(frame, cursor, context);
				OptionalPAN = tempPAN;
			}
			// Field extinfo-present
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //[ED CODE]if (IE_Bool) 
			{
				IeGprsCellOptions_ExtensionInformation tempExtInfo = new IeGprsCellOptions_ExtensionInformation();
				tempExtInfo.Decode(frame, cursor, context);
				OptionalExtInfo = tempExtInfo;
			}
		} //END Decode ALGORITHM(IeGprsCellOptions) 
		
		#region Class  TagPAN
		/// <summary>
		/// Class  TagPAN .
		///     [ED CODE] SEQUENCE {
		///         [FIELD] Bits PAN_DEC 3
		///         [FIELD] Bits PAN_INC 3
		///         [FIELD] Bits PAN_MAX 3
		///     [ED CODE] }
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class TagPAN
		{
			/// <summary>
			/// [ED CODE]Bits PAN_DEC
			/// </summary>
			public byte PanDec{get; internal set;}
			/// <summary>
			/// [ED CODE]Bits PAN_INC
			/// </summary>
			public byte PanInc{get; internal set;}
			/// <summary>
			/// [ED CODE]Bits PAN_MAX
			/// </summary>
			public byte PanMax{get; internal set;}

			/// <summary>
			/// Decode function for ASN structure &quot;PAN&quot;.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Field PAN_DEC
				PanDec = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);				
				// Field PAN_INC
				PanInc = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);				
				// Field PAN_MAX
				PanMax = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			} //END Decode
			} // END Class TagPAN
		#endregion
		} // END Class IeGprsCellOptions
	#endregion
	#region 【IePdchCellInfo】
	/// <summary>
	/// Class  IePdchCellInfo .
	///     [ED CODE] SEQUENCE {
	///         [FIELD] IE IE_MBMS_PTM_FREQUENCY_PARAMETERS_STRUCT
	///         [FIELD] IE IE_TIMESLOT_ALLOCATION
	///         [FIELD] Bool shared-PDCH-present
	///         [FIELD] While (shared_PDCH_present)
	///             [FIELD] SEQUENCE {  -- A
	///                 [FIELD] Bits_Var length_of_MBMS_bearer_identity 3
	///                 [FIELD] LENGTH length_of_MBMS_bearer_identity
	///                 [FIELD] IE IE_MBMS_BEARER_IDENTITY (input cnt.of length_of_MBMS_bearer_identity)
	///                 [FIELD] Bits_Var length_of_MBMS_bearer_identity 3
	///                 [FIELD] LENGTH length_of_MBMS_bearer_identity
	///                 [FIELD] IE IE_MBMS_BEARER_IDENTITY (input cnt.of length_of_MBMS_bearer_identity)
	///                 [FIELD] Bool egprs_Window_Size_present
	///                 [FIELD] IF (egprs_Window_Size_present)
	///                     [FIELD] IE IE_EGPRS_WINDOW_SIZE
	///                 [FIELD] Bool downlink_timeslot_allocation_present
	///                 [FIELD] IF (downlink_timeslot_allocation_present)
	///                     [FIELD] IE IE_TIMESLOT_ALLOCATION
	///                 [FIELD] Bool ts_feedback_present
	///                 [FIELD] IF (ts_feedback_present)
	///                     [FIELD] SEQUENCE {  -- B
	///                         [FIELD] Bits TIMESLOT_ALLOCATION_UPLINK_FEEDBACK_CHANNEL 3
	///                         [FIELD] LENGTH  COMPLETE
	///                     [FIELD] }
	///                 [FIELD] Bool mbms_RadioBearer_starting_time_present
	///                 [FIELD] IF (mbms_RadioBearer_starting_time_present)
	///                     [FIELD] IE IE_STARTING_TIME
	///                 [FIELD] IE IE_MBMS_IN_BAND_SIGNALING_INDICATOR
	///             [FIELD] }
	///     [ED CODE] }
	/// </summary> 
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IePdchCellInfo
	{
		private ReadOnlyCollection<SharedPDCHArrayElement> m_sharedPDCHArray;
		/// <summary>
		/// [ED CODE]IE IE_MBMS_PTM_FREQUENCY_PARAMETERS_STRUCT
		/// </summary> 		
		public IeMbmsPtmFrequencyParametersStruct mbmsPtmFrequencyParametersStruct{get; internal set;}
		/// <summary>
		/// [ED CODE]IE IE_TIMESLOT_ALLOCATION
		/// </summary> 		
		public IeIE_TIMESLOT_ALLOCATION DOWNLINK_TIMESLOT_ALLOCATION{get; internal set;}
		/// <summary>
		/// [ED CODE]SEQUENCE OPTIONAL
		/// </summary> 		
		public ReadOnlyCollection<SharedPDCHArrayElement> SharedPDCHArray
		{
			get
			{
				if (m_sharedPDCHArray == null)
				{
					m_sharedPDCHArray = new ReadOnlyCollection<SharedPDCHArrayElement>(new List<SharedPDCHArrayElement>());
				}
				return m_sharedPDCHArray;
			}
			internal set { m_sharedPDCHArray = value; }
		}
		/// <summary>
		/// Decode function for ASN structure &quot;IePdchCellInfo&quot;.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Field ie_MBMS_PTM_FREQUENCY_PARAMETERS_STRUCT
			{
				IeMbmsPtmFrequencyParametersStruct tempmbmsPtmFrequencyParametersStruct = new IeMbmsPtmFrequencyParametersStruct();
				tempmbmsPtmFrequencyParametersStruct.Decode(frame, cursor, context);
				mbmsPtmFrequencyParametersStruct = tempmbmsPtmFrequencyParametersStruct;
			}
			// Field DOWNLINK_TIMESLOT_ALLOCATION
			{
				IeIE_TIMESLOT_ALLOCATION tempDOWNLINK_TIMESLOT_ALLOCATION = new IeIE_TIMESLOT_ALLOCATION();
				tempDOWNLINK_TIMESLOT_ALLOCATION.Decode(frame, cursor, context);
				DOWNLINK_TIMESLOT_ALLOCATION = tempDOWNLINK_TIMESLOT_ALLOCATION;
			}
			// Field shared-PDCH-present
			List<SharedPDCHArrayElement> tempSharedPDCHArray = new List<SharedPDCHArrayElement>(64);
			for (int cntSharedPDCHArray = 0; cntSharedPDCHArray < 64 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; cntSharedPDCHArray++) //[ED CODE] while (IE_Bool) 
			{
				SharedPDCHArrayElement tempSharedPDCHArrayValue = new SharedPDCHArrayElement();
				tempSharedPDCHArrayValue.Decode(frame, cursor, context);
				tempSharedPDCHArray.Add(tempSharedPDCHArrayValue);
			}
			SharedPDCHArray = new ReadOnlyCollection<SharedPDCHArrayElement>(tempSharedPDCHArray);
		} //END Decode ALGORITHM(IePdchCellInfo) 
		
		#region Class  SharedPDCHArrayElement
		/// <summary>
		/// Class  SharedPDCHArrayElement .
		///     [ED CODE] SEQUENCE {  -- A
		///         [FIELD] Bits_Var length_of_MBMS_bearer_identity 3
		///         [FIELD] LENGTH length_of_MBMS_bearer_identity
		///         [FIELD] IE IE_MBMS_BEARER_IDENTITY (input cnt.of length_of_MBMS_bearer_identity)
		///         [FIELD] Bits_Var length_of_MBMS_bearer_identity 3
		///         [FIELD] LENGTH length_of_MBMS_bearer_identity
		///         [FIELD] IE IE_MBMS_BEARER_IDENTITY (input cnt.of length_of_MBMS_bearer_identity)
		///         [FIELD] Bool egprs_Window_Size_present
		///         [FIELD] IF (egprs_Window_Size_present)
		///             [FIELD] IE IE_EGPRS_WINDOW_SIZE
		///         [FIELD] Bool downlink_timeslot_allocation_present
		///         [FIELD] IF (downlink_timeslot_allocation_present)
		///             [FIELD] IE IE_TIMESLOT_ALLOCATION
		///         [FIELD] Bool ts_feedback_present
		///         [FIELD] IF (ts_feedback_present)
		///             [FIELD] SEQUENCE {  -- B
		///                 [FIELD] Bits TIMESLOT_ALLOCATION_UPLINK_FEEDBACK_CHANNEL 3
		///                 [FIELD] LENGTH  COMPLETE
		///             [FIELD] }
		///         [FIELD] Bool mbms_RadioBearer_starting_time_present
		///         [FIELD] IF (mbms_RadioBearer_starting_time_present)
		///             [FIELD] IE IE_STARTING_TIME
		///         [FIELD] IE IE_MBMS_IN_BAND_SIGNALING_INDICATOR
		///     [ED CODE] }
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class SharedPDCHArrayElement
		{
			/// <summary>
			/// [ED CODE]Bits length_of_MBMS_bearer_identity
			/// </summary>
			public byte LengthofServingMbmsBearerIdentity{get; internal set;}
			/// <summary>
			/// [ED CODE]IE IE_MBMS_BEARER_IDENTITY
			/// </summary>
			public IeMbmsBearerIdentity servingMbmsBearerIdentity{get; internal set;}
			/// <summary>
			/// [ED CODE]Bits length_of_MBMS_bearer_identity
			/// </summary>
			public byte LengthofNeighbourMbmsBearerIdentity{get; internal set;}
			/// <summary>
			/// [ED CODE]IE IE_MBMS_BEARER_IDENTITY
			/// </summary>
			public IeMbmsBearerIdentity neighbourMbmsBearerIdentity{get; internal set;}
			/// <summary>
			/// [ED CODE]IE IE_EGPRS_WINDOW_SIZE OPTIONAL
			/// </summary>
			public IeEgprsWindowSize OptionalegprsWindowSize{get; internal set;}
			/// <summary>
			/// [ED CODE]IE IE_TIMESLOT_ALLOCATION OPTIONAL
			/// </summary>
			public IeIE_TIMESLOT_ALLOCATION OptionalDOWNLINK_TIMESLOT_ALLOCATION{get; internal set;}
			/// <summary>
			/// [ED CODE]SEQUENCE OPTIONAL
			/// </summary>
			public TagTS_FEEDBACK OptionalTS_FEEDBACK{get; internal set;}
			/// <summary>
			/// [ED CODE]IE IE_STARTING_TIME OPTIONAL
			/// </summary>
			public IeStartingTime OptionalmbmsRadioBearerStartingTime{get; internal set;}
			/// <summary>
			/// [ED CODE]IE IE_MBMS_IN_BAND_SIGNALING_INDICATOR
			/// </summary>
			public IeMbmsInBandSignalingIndicator mbmsInBandSignalingModeIndicator{get; internal set;}
			/// <summary>
			/// Decode function for ASN structure &quot;SharedPDCHArrayElement&quot;.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Field length_of_MBMS_bearer_identity
				LengthofServingMbmsBearerIdentity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
								
				// Field ie_MBMS_BEARER_IDENTITY
				{
					IeMbmsBearerIdentity tempservingMbmsBearerIdentity = new IeMbmsBearerIdentity();
					tempservingMbmsBearerIdentity.Decode(frame, cursor, context, LengthofServingMbmsBearerIdentity);
					servingMbmsBearerIdentity = tempservingMbmsBearerIdentity;
				}
				// Field length_of_MBMS_bearer_identity
				LengthofNeighbourMbmsBearerIdentity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
								
				// Field ie_MBMS_BEARER_IDENTITY
				{
					IeMbmsBearerIdentity tempneighbourMbmsBearerIdentity = new IeMbmsBearerIdentity();
					tempneighbourMbmsBearerIdentity.Decode(frame, cursor, context, LengthofNeighbourMbmsBearerIdentity);
					neighbourMbmsBearerIdentity = tempneighbourMbmsBearerIdentity;
				}
				// Field egprs_Window_Size_present
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //[ED CODE]if (IE_Bool) 
				{
					IeEgprsWindowSize tempegprsWindowSize = new IeEgprsWindowSize();
					tempegprsWindowSize.Decode(frame, cursor, context);
					OptionalegprsWindowSize = tempegprsWindowSize;
				}
				// Field downlink_timeslot_allocation_present
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //[ED CODE]if (IE_Bool) 
				{
					IeIE_TIMESLOT_ALLOCATION tempDOWNLINK_TIMESLOT_ALLOCATION = new IeIE_TIMESLOT_ALLOCATION();
					tempDOWNLINK_TIMESLOT_ALLOCATION.Decode(frame, cursor, context);
					OptionalDOWNLINK_TIMESLOT_ALLOCATION = tempDOWNLINK_TIMESLOT_ALLOCATION;
				}
				// Field ts_feedback_present
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //[ED CODE]if (IE_Bool) 
				{
					TagTS_FEEDBACK tempTS_FEEDBACK = new TagTS_FEEDBACK();
					tempTS_FEEDBACK.Decode(frame, cursor, context);
					OptionalTS_FEEDBACK = tempTS_FEEDBACK;
				}
				// Field mbms_RadioBearer_starting_time_present
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //[ED CODE]if (IE_Bool) 
				{
					IeStartingTime tempmbmsRadioBearerStartingTime = new IeStartingTime();
					tempmbmsRadioBearerStartingTime.Decode(frame, cursor, context);
					OptionalmbmsRadioBearerStartingTime = tempmbmsRadioBearerStartingTime;
				}
				// Field ie_MBMS_IN_BAND_SIGNALING_INDICATOR
				{
					IeMbmsInBandSignalingIndicator tempmbmsInBandSignalingModeIndicator = new IeMbmsInBandSignalingIndicator();
					tempmbmsInBandSignalingModeIndicator.Decode(frame, cursor, context);
					mbmsInBandSignalingModeIndicator = tempmbmsInBandSignalingModeIndicator;
				}
			} //END Decode
			
			#region Class  TagTS_FEEDBACK
			/// <summary>
			/// Class  TagTS_FEEDBACK .
			///     [ED CODE] SEQUENCE {  -- B
			///         [FIELD] Bits TIMESLOT_ALLOCATION_UPLINK_FEEDBACK_CHANNEL 3
			///         [FIELD] LENGTH  COMPLETE
			///     [ED CODE] }
			/// </summary>
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
			public class TagTS_FEEDBACK
			{
				/// <summary>
				/// [ED CODE]Bits TIMESLOT_ALLOCATION_UPLINK_FEEDBACK_CHANNEL
				/// </summary>
				public byte TIMESLOT_ALLOCATION_UPLINK_FEEDBACK_CHANNEL{get; internal set;}

				/// <summary>
				/// Decode function for ASN structure &quot;TS_FEEDBACK&quot;.
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					// Field TIMESLOT_ALLOCATION_UPLINK_FEEDBACK_CHANNEL
					TIMESLOT_ALLOCATION_UPLINK_FEEDBACK_CHANNEL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				} //END Decode
			} // END Class TagTS_FEEDBACK
			#endregion
			} // END Class SharedPDCHArrayElement
		#endregion
		} // END Class IePdchCellInfo
	#endregion
	#region 【IePbcchInformationStruct】
	/// <summary>
	/// Class  IePbcchInformationStruct .
	///     [ED CODE] SEQUENCE {
	///         [FIELD] Bits PB 4
	///         [FIELD] Bits TSC 3
	///         [FIELD] Bits TN 3
	///         [FIELD] CHOICE {
	///             [FIELD] Case (HOPPING_PBCCH)
	///                 [FIELD] SEQUENCE {  -- A
	///                     [FIELD] Null
	///                     [FIELD] Bits_Var length_of_neighbour_MBMS_bearer_identity 3
	///                     [FIELD] LENGTH length_of_neighbour_MBMS_bearer_identity
	///                     [FIELD] IE IE_MBMS_BEARER_IDENTITY (input cnt.of length_of_neighbour_MBMS_bearer_identity)
	///                 [FIELD] }
	///             [FIELD] Case (NON_HOPPING_PBCCH)
	///                 [FIELD] SEQUENCE {  -- B
	///                     [FIELD] Null
	///                     [FIELD] Bits ARFCN 10
	///                 [FIELD] }
	///             [FIELD] Other
	///                 [FIELD] Null
	///         [FIELD] }
	///     [ED CODE] }
	/// </summary> 
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IePbcchInformationStruct
	{
		/// <summary>
		/// [ED CODE]Bits PB
		/// </summary> 		
		public byte Pb{get; internal set;}
		/// <summary>
		/// [ED CODE]Bits TSC
		/// </summary> 		
		public byte TSC{get; internal set;}
		/// <summary>
		/// [ED CODE]Bits TN
		/// </summary> 		
		public byte TN{get; internal set;}
		/// <summary>
		/// [ED CODE]CHOICE CASE(Case(HOPPING_PBCCH))
		/// </summary>
		public TagPBCCH_BCCH OptionalPBCCH_BCCH{get; internal set;}
		/// <summary>
		/// [ED CODE]CHOICE CASE(Case(NON_HOPPING_PBCCH))
		/// </summary>
		public TagPBCCH OptionalPBCCH{get; internal set;}
		/// <summary>
		/// [ED CODE]CHOICE CASE(Other)
		/// </summary>
		public IeDummyIE OptionalnonHoppOnBCCH{get; internal set;}

		/// <summary>
		/// Decode function for ASN structure &quot;IePbcchInformationStruct&quot;.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Field PB
			Pb = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);			
			// Field TSC
			TSC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);			
			// Field TN
			TN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			// CHOICE
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //[ED CODE]case (Case(HOPPING_PBCCH) 
			{
				TagPBCCH_BCCH tempPBCCH_BCCH = new TagPBCCH_BCCH();
				tempPBCCH_BCCH.Decode(frame, cursor, context);
				OptionalPBCCH_BCCH = tempPBCCH_BCCH;
			}
			else if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //[ED CODE]case (Case(NON_HOPPING_PBCCH) 
			{
				TagPBCCH tempPBCCH = new TagPBCCH();
				tempPBCCH.Decode(frame, cursor, context);
				OptionalPBCCH = tempPBCCH;
			}
			else
			{
				IeDummyIE tempnonHoppOnBCCH = new IeDummyIE();
				tempnonHoppOnBCCH.Decode(frame, cursor, context);
				OptionalnonHoppOnBCCH = tempnonHoppOnBCCH;
			}
		}
		
		#region Class  TagPBCCH_BCCH
		/// <summary>
		/// Class  TagPBCCH_BCCH .
		///     [ED CODE] SEQUENCE {  -- A
		///         [FIELD] Null
		///         [FIELD] Bits_Var length_of_neighbour_MBMS_bearer_identity 3
		///         [FIELD] LENGTH length_of_neighbour_MBMS_bearer_identity
		///         [FIELD] IE IE_MBMS_BEARER_IDENTITY (input cnt.of length_of_neighbour_MBMS_bearer_identity)
		///     [ED CODE] }
		/// </summary> 
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class TagPBCCH_BCCH
		{
			/// <summary>
			/// [ED CODE]Null
			/// </summary>
			public IeDummyIE hoppingPBCCH{get; internal set;}
			/// <summary>
			/// [ED CODE]Bits length_of_neighbour_MBMS_bearer_identity
			/// </summary>
			public byte LengthofNeighbourMbmsBearerIdentity{get; internal set;}
			/// <summary>
			/// [ED CODE]IE IE_MBMS_BEARER_IDENTITY
			/// </summary>
			public IeMbmsBearerIdentity neighbourMbmsBearerIdentity{get; internal set;}
			/// <summary>
			/// Decode function for ASN structure &quot;PBCCH&quot;.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Field hoppingPBCCH
				IeDummyIE temphoppingPBCCH = new IeDummyIE();
				temphoppingPBCCH.Decode(frame, cursor, context);
				hoppingPBCCH = temphoppingPBCCH;
				// Field length_of_neighbour_MBMS_bearer_identity
				LengthofNeighbourMbmsBearerIdentity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
								
				// Field ie_MBMS_BEARER_IDENTITY
				{
					IeMbmsBearerIdentity tempneighbourMbmsBearerIdentity = new IeMbmsBearerIdentity();
					tempneighbourMbmsBearerIdentity.Decode(frame, cursor, context, LengthofNeighbourMbmsBearerIdentity);
					neighbourMbmsBearerIdentity = tempneighbourMbmsBearerIdentity;
				}
			} //END Decode ALGORITHM(PBCCH) 
			} // END Class TagPBCCH_BCCH
		#endregion
		
		#region Class  TagPBCCH
		/// <summary>
		/// Class  TagPBCCH .
		///     [ED CODE] SEQUENCE {  -- B
		///         [FIELD] Null
		///         [FIELD] Bits ARFCN 10
		///     [ED CODE] }
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class TagPBCCH
		{
			/// <summary>
			/// [ED CODE]Null
			/// </summary>
			public IeDummyIE nonHoppPBCCH{get; internal set;}
			/// <summary>
			/// [ED CODE]Bits ARFCN
			/// </summary>
			public ushort ARFCN{get; internal set;}
			/// <summary>
			/// Decode function for ASN structure &quot;PBCCH&quot;.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Field nonHoppPBCCH
				IeDummyIE tempnonHoppPBCCH = new IeDummyIE();
				tempnonHoppPBCCH.Decode(frame, cursor, context);
				nonHoppPBCCH = tempnonHoppPBCCH;
				// Field ARFCN
				ARFCN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
			} //END Decode ALGORITHM(PBCCH_) 
			} // END Class TagPBCCH
		#endregion
		} // END Class IePbcchInformationStruct
	#endregion
	#region 【IePSI3ter_Contents】
	/// <summary>
	/// Class  IePSI3ter_Contents .
	///     [ED CODE] SEQUENCE {
	///         [FIELD] Bool ECN0_present
	///         [FIELD] IF (ECN0_present)
	///             [FIELD] SEQUENCE {  -- COMPLETE
	///                 [FIELD] IE IE_REAL_TIME_DIFFERENCE_DESCRIPTION_STRUCT
	///             [FIELD] }
	///         [FIELD] Bool REP_PRIORITIES_present
	///         [FIELD] IF (REP_PRIORITIES_present)
	///             [FIELD] IE IE_GPRS_REP_PRIORITY_DESCRIPTION_STRUCT
	///     [ED CODE] }
	/// </summary> 
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IePSI3ter_Contents
	{
		/// <summary>
		/// [ED CODE]IE IE_REAL_TIME_DIFFERENCE_DESCRIPTION_STRUCT OPTIONAL
		/// </summary> 		
		public IeRealTimeDifferenceDescriptionStruct Optionalrtd{get; internal set;}
		/// <summary>
		/// [ED CODE]IE IE_GPRS_REP_PRIORITY_DESCRIPTION_STRUCT OPTIONAL
		/// </summary> 		
		public IeGprsRepPriorityDescriptionStruct Optionalrep{get; internal set;}
		/// <summary>
		/// Decode function for ASN structure &quot;IePSI3ter_Contents&quot;.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Field ECN0_present
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //[ED CODE]if (IE_Bool) 
			{
				IeRealTimeDifferenceDescriptionStruct temprtd = new IeRealTimeDifferenceDescriptionStruct();
				temprtd.Decode(frame, cursor, context);
				Optionalrtd = temprtd;
			}
			// Field REP_PRIORITIES_present
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //[ED CODE]if (IE_Bool) 
			{
				IeGprsRepPriorityDescriptionStruct temprep = new IeGprsRepPriorityDescriptionStruct();
				temprep.Decode(frame, cursor, context);
				Optionalrep = temprep;
			}
		} //END Decode ALGORITHM(IePSI3ter_Contents) 
		} // END Class IePSI3ter_Contents
	#endregion
}
