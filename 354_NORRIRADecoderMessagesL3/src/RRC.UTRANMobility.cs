using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/*
	 * IE Definition:
	 * iuModeReject
	 * >choice:
	 */
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeIuModeRejectStruct
	{
		public IeG_RNTI_extension ext { get; internal set; }
		public IeDummyIE OptionalallTbfRequestsRejected { get; internal set; }
		public ReadOnlyCollection<byte> OptionalRbIds { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeG_RNTI_extension myIeG_RNTI_extension = new IeG_RNTI_extension();
            myIeG_RNTI_extension.Decode(frame, cursor, context);
            ext = myIeG_RNTI_extension;
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0) //Selected in a list of an IE,
            {
				IeDummyIE myIeDummyIE = new IeDummyIE();
                myIeDummyIE.Decode(frame, cursor, context);
                OptionalallTbfRequestsRejected = myIeDummyIE;
                return;
            }
            List<byte> RbIds_list = new List<byte>(20);
            for (int RbIds_index = 0; RbIds_index < 20; RbIds_index++)
            {
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) != 1) break;
                RbIds_list.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
            }
            OptionalRbIds = new ReadOnlyCollection<byte>(RbIds_list);

		}
	}

	/*
	 * IE Definition:
	 * packetTimeslotReconfigure-EGPRS_r7
	 * OptionalcompactReducedMA:
	 * cCCommand:
	 * resegment:
	 * OptionaldownlinkWindowSize:
	 * OptionaluplinkWindowSize:
	 * LINK_QUALITY_MEASUREMENT_MODE:
	 * globalPacketTA:
	 * Optionaltxta2-r7:
	 * DOWNLINK_RLC_MODE:
	 * CONTROL_ACK:
	 * OptionaldL-TFI-ASS-TYPE:
	 * OptionaluL-TFI-Assignment:
	 * DOWNLINK_TIMESLOT_ALLOCATION:
	 * Optionalfrequency-ParametersPDA-r7:
	 * dynamicAllocation:
	 * >choice:
	 * Optional: packetTimeslotReconfigure-EGPRS_r7_ext:
	 */
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePacketTimeslotReconfigure_EGPRS
	{
		public IeCompactReducedMobileAllocation Optionalcrma { get; internal set; }
		public IeEGPRSChannelCodingCommand ccc { get; internal set; }
		public IeResegment resegment { get; internal set; }
		public IeEgprsWindowSize OptionaldownlinkWindowSize { get; internal set; }
		public IeEgprsWindowSize OptionaluplinkWindowSize { get; internal set; }
		public byte LINK_QUALITY_MEASUREMENT_MODE { get; internal set; }
		public IeGlobalPacketTimingAdvance globalTA { get; internal set; }
		public IePacketExtendedTimingAdvance Optionalxta2 { get; internal set; }
		public byte DOWNLINK_RLC_MODE { get; internal set; }
		public byte CONTROL_ACK { get; internal set; }
		public TagDL_TFI_ASS OptionalDL_TFI_ASS { get; internal set; }
		public TagUL_TFI_ASS OptionalUL_TFI_ASS { get; internal set; }
		
		ReadOnlyCollection<byte> m_dOWNLINK_TIMESLOT_ALLOCATION;
		public ReadOnlyCollection<byte> DOWNLINK_TIMESLOT_ALLOCATION
		{
			get
			{
				if (m_dOWNLINK_TIMESLOT_ALLOCATION == null)
				{
					m_dOWNLINK_TIMESLOT_ALLOCATION = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_dOWNLINK_TIMESLOT_ALLOCATION;
			}
			internal set { m_dOWNLINK_TIMESLOT_ALLOCATION = value; }
		}

		public IeFrequencyParameters OptionalfrequencyParameters { get; internal set; }
		public IeDynamicAllocationStruct_11_2_31 OptionaldynamicAllocation { get; internal set; }
		public TagEXT OptionalEXT { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //This is an optional IE, 0 = not present, 1 = present
            {
				IeCompactReducedMobileAllocation myIeCompactReducedMobileAllocation = new IeCompactReducedMobileAllocation();
                myIeCompactReducedMobileAllocation.Decode(frame, cursor, context);
                Optionalcrma = myIeCompactReducedMobileAllocation;
            }
			IeEGPRSChannelCodingCommand myIeEGPRSChannelCodingCommand = new IeEGPRSChannelCodingCommand();
            myIeEGPRSChannelCodingCommand.Decode(frame, cursor, context);
            ccc = myIeEGPRSChannelCodingCommand;
            IeResegment myIeResegment = new IeResegment();
            myIeResegment.Decode(frame, cursor, context);
            resegment = myIeResegment;
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //This is an optional IE, 0 = not present, 1 = present
            {
				IeEgprsWindowSize myIeEgprsWindowSize = new IeEgprsWindowSize();
                myIeEgprsWindowSize.Decode(frame, cursor, context);
                OptionaldownlinkWindowSize = myIeEgprsWindowSize;
            }
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //This is an optional IE, 0 = not present, 1 = present
            {
				IeEgprsWindowSize myIeEgprsWindowSize = new IeEgprsWindowSize();
                myIeEgprsWindowSize.Decode(frame, cursor, context);
                OptionaluplinkWindowSize = myIeEgprsWindowSize;
            }
			LINK_QUALITY_MEASUREMENT_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			IeGlobalPacketTimingAdvance myIeGlobalPacketTimingAdvance = new IeGlobalPacketTimingAdvance();
            myIeGlobalPacketTimingAdvance.Decode(frame, cursor, context);
            globalTA = myIeGlobalPacketTimingAdvance;
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //This is an optional IE, 0 = not present, 1 = present
            {
				IePacketExtendedTimingAdvance myIePacketExtendedTimingAdvance = new IePacketExtendedTimingAdvance();
                myIePacketExtendedTimingAdvance.Decode(frame, cursor, context);
                Optionalxta2 = myIePacketExtendedTimingAdvance;
            }
			DOWNLINK_RLC_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			CONTROL_ACK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //This is an optional IE, 0 = not present, 1 = present
            {
				TagDL_TFI_ASS tagDL_TFI_ASSIGNMENT = new TagDL_TFI_ASS();
                tagDL_TFI_ASSIGNMENT.Decode(frame, cursor, context);
                OptionalDL_TFI_ASS = tagDL_TFI_ASSIGNMENT;
            }
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //This is an optional IE, 0 = not present, 1 = present
            {
				TagUL_TFI_ASS tagUL_TFI_ASSIGNMENT = new TagUL_TFI_ASS();
                tagUL_TFI_ASSIGNMENT.Decode(frame, cursor, context);
                OptionalUL_TFI_ASS = tagUL_TFI_ASSIGNMENT;
            }
			List<byte> DOWNLINK_TIMESLOT_ALLOCATION_list = new List<byte>(8);
			for (int DOWNLINK_TIMESLOT_ALLOCATION_index = 0; DOWNLINK_TIMESLOT_ALLOCATION_index < 8; DOWNLINK_TIMESLOT_ALLOCATION_index++)
			{
				DOWNLINK_TIMESLOT_ALLOCATION_list.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			DOWNLINK_TIMESLOT_ALLOCATION = new ReadOnlyCollection<byte>(DOWNLINK_TIMESLOT_ALLOCATION_list);
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //This is an optional IE, 0 = not present, 1 = present
            {
				IeFrequencyParameters myIeFrequencyParameters = new IeFrequencyParameters();
                myIeFrequencyParameters.Decode(frame, cursor, context);
                OptionalfrequencyParameters = myIeFrequencyParameters;
            }
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0) //Selected in a list of an IE,
            {
				IeDynamicAllocationStruct_11_2_31 myIeDynamicAllocationStruct_11_2_31 = new IeDynamicAllocationStruct_11_2_31();
                myIeDynamicAllocationStruct_11_2_31.Decode(frame, cursor, context);
                OptionaldynamicAllocation = myIeDynamicAllocationStruct_11_2_31;
            }
			if (cursor.BitsLeft > 0) //This is an optional IE, value is not present
            {
				TagEXT tagEXT = new TagEXT();
                tagEXT.Decode(frame, cursor, context);
                OptionalEXT = tagEXT;
            }
		}

		/*
		 * TagDL_TFI_ASS
		 * DOWNLINK_TFI_ASSIGNMENT:
		*/
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagDL_TFI_ASS
		{
			public byte DOWNLINK_TFI_ASSIGNMENT { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				DOWNLINK_TFI_ASSIGNMENT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			}
		}

		/*
		 * TagUL_TFI_ASS
		 * UPLINK_TFI_ASSIGNMENT:
		*/
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagUL_TFI_ASS
		{
			public byte UPLINK_TFI_ASSIGNMENT { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				UPLINK_TFI_ASSIGNMENT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			}
		}

		/*
		 * TagEXT
		 * OptionalR5:
		*/
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagEXT
		{
			public TagR5 OptionalR5 { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //This is an optional IE, 0 = not present, 1 = present
                {
					TagR5 r = new TagR5();
                    r.Decode(frame, cursor, context);
                    OptionalR5 = r;
                }
			}

			/*
			 * TagR5
			 * Optional: RBIdofdownlinkTBF, RBIdofuplinkTBF:
			 * Optional: UplinkControlTimeslot:
			 * Optional: EXT2:
			*/
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagR5
			{
				public TagRB OptionalRB { get; internal set; }
				public TagUCT OptionalUCT { get; internal set; }
				public TagEXT2 OptionalEXT2 { get; internal set; }
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //This is an optional IE, 0 = not present, 1 = present
                    {
						TagRB tagRB_IDofdownlinkTBF_RB_IDofuplinkTBF = new TagRB();
                        tagRB_IDofdownlinkTBF_RB_IDofuplinkTBF.Decode(frame, cursor, context);
                        OptionalRB = tagRB_IDofdownlinkTBF_RB_IDofuplinkTBF;
                    }
					if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //This is an optional IE, 0 = not present, 1 = present
                    {
						TagUCT tagUCT = new TagUCT();
                        tagUCT.Decode(frame, cursor, context);
                        OptionalUCT = tagUCT;
                    }
					if (cursor.BitsLeft > 0) //This is an optional IE, value is not present
                    {
						TagEXT2 tagEXT2 = new TagEXT2();
                        tagEXT2.Decode(frame, cursor, context);
                        OptionalEXT2 = tagEXT2;
                    }
				}

				/*
				 * TagRB
				 * RBIdofdownlinkTBF:
				 * RBIdofuplinkTBF:
				*/
				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagRB
				{
					public byte RBIdofdownlinkTBF { get; internal set; }
					public byte RBIdofuplinkTBF { get; internal set; }
					
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						RBIdofdownlinkTBF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
						RBIdofuplinkTBF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
					}
				}

				/*
				 * TagUCT
				 * UplinkControlTimeslot:
				*/
				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagUCT
				{
					public byte UplinkControlTimeslot { get; internal set; }
					
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						UplinkControlTimeslot = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					}
				}

				/*
				 * TagEXT2
				 * OptionalR6:
				*/
				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagEXT2
				{
					public TagR6 OptionalR6 { get; internal set; }
					
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //This is an optional IE, 0 = not present, 1 = present
						{
							TagR6 r = new TagR6();
							r.Decode(frame, cursor, context);
							OptionalR6 = r;
						}
					}

					/*
					 * TagR6
					 * Optional: PFI_ofdownlinkTBF:
					 * Optional: PFI_ofuplinkTBF:
					 * Optional: uPLINK_RLC_MODE:
					*/
					[Serializable]
					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class TagR6
					{
						public TagPFI_DL OptionalPFI_DL { get; internal set; }
						public TagPFI_UL OptionalPFI_UL { get; internal set; }
						public TagUL_RLC OptionalUL_RLC { get; internal set; }
						
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //This is an optional IE, 0 = not present, 1 = present
                            {
								TagPFI_DL tagPFI_DL = new TagPFI_DL();
                                tagPFI_DL.Decode(frame, cursor, context);
                                OptionalPFI_DL = tagPFI_DL;
                            }
							if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //This is an optional IE, 0 = not present, 1 = present
                            {
								TagPFI_UL tagPFI_UL = new TagPFI_UL();
                                tagPFI_UL.Decode(frame, cursor, context);
                                OptionalPFI_UL = tagPFI_UL;
                            }
							if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //This is an optional IE, 0 = not present, 1 = present
                            {
								TagUL_RLC tagUL_RLC = new TagUL_RLC();
                                tagUL_RLC.Decode(frame, cursor, context);
                                OptionalUL_RLC = tagUL_RLC;
                            }
						}

						/*
						 * TagPFI_DL
						 * PFI_ofdownlinkTBF:
						*/
						[Serializable]
						[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						public class TagPFI_DL
						{
							public byte PFIofdownlinkTBF { get; internal set; }
							
							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								PFIofdownlinkTBF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
							}
						}

						/*
						 * TagPFI_UL
						 * PFI_ofuplinkTBF:
						*/
						[Serializable]
						[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						public class TagPFI_UL
						{
							public byte PFIofuplinkTBF { get; internal set; }
							
							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								PFIofuplinkTBF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
							}
						}

						/*
						 * TagUL_RLC
						 * UPLINK_RLC_MODE:
						*/
						[Serializable]
						[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						public class TagUL_RLC
						{
							public byte UPLINK_RLC_MODE { get; internal set; }
							
							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								UPLINK_RLC_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
							}
						}
					}
				}
			}
		}
	}

}
