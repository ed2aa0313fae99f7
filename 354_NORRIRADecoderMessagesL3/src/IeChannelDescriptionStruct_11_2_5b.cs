using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Describes The Channel Description (See 44.018 v11.6.0)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public partial class IeChannelDescriptionStruct_11_2_5b
    {
        
        /// <summary>
        /// Gets the Channel Type
        /// </summary>
        public IeChannelDescriptionStruct_11_2_5b_ChannelType channelType
        {
            get;
            internal set;
        }
		
		/// <summary>
        /// Gets the Downlink Timeslot Allocation
        /// </summary>
        public IeTimeslotAllocation downlinkTimeslotAllocation
        {
            get;
            internal set;
        }

        /// <summary>
        /// Optional data element for selecting IE-symmetricUplinkAndDownlinkTimeslotAllocation
        /// </summary>
        public IeDummyIE OptionalsymmetricUplinkAndDownlinkTimeslotAllocation
        {
            get;
            internal set;
        }

        /// <summary>
        /// Optional data element for selecting IE-uplinkTimeslotAllocation
        /// </summary>
        public IeTimeslotAllocation OptionaluplinkTimeslotAllocation
        {
            get;
            internal set;
        }

        /// <summary>
        /// Optional data element for IE-USF
        /// </summary>
        public TagUSF OptionalUSF
        {
            get;
            internal set;
        }

        /// <summary>
        /// Tag for IE-USF
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public partial class TagUSF
        {
            /// <summary>
            /// Gets the USF
            /// </summary>
            public byte USF
            {
                get;
                internal set;
            }
		
            /// <summary>
            /// Gets the USF_GRANULARITY
            /// </summary>
            public byte UsfGranularity
            {
                get;
                internal set;
            }
            /// <summary>
            /// Decode method for TagUSF
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                USF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                UsfGranularity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
        
        /// <summary>
        /// Gets the Power Command
        /// </summary>
        public IePowerCommandStruct_11_2_5b powerCommand
        {
            get;
            internal set;
        }

        /// <summary>
        /// Optional data element for IE-channelMode
        /// </summary>
        public IeChannelMode OptionalchannelMode
        {
            get;
            internal set;
        }
		
        /// <summary>
        /// Gets the Training Sequence Code
        /// </summary>
        public byte TSC
        {
            get;
            internal set;
        }
		
        /// <summary>
        /// Gets the Hopping Flag
        /// </summary>
        public byte hoppingFlag
        {
            get;
            internal set;
        }

        /// <summary>
        /// Optional data element for IE-HOPPING
        /// </summary>
        public TagHOPPING OptionalHOPPING
        {
            get;
            internal set;
        }

        /// <summary>
        /// Tag for IE-HOPPING
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public partial class TagHOPPING
        {
            /// <summary>
            /// Gets the MAIO
            /// </summary>
            public byte MAIO
            {
                get;
                internal set;
            }
		
            /// <summary>
            /// Gets the Hopping Sequence Number
            /// </summary>
            public byte HSN
            {
                get;
                internal set;
            }
            /// <summary>
            /// Decode method for TagHOPPING
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                MAIO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                HSN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }
        
        /// <summary>
        /// Optional data element for IE-TCH
        /// </summary>
        public TagTCH OptionalTCH
        {
            get;
            internal set;
        }

        /// <summary>
        /// Tag for IE-TCH
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public partial class TagTCH
        {
            /// <summary>
            /// Gets the ARFCN
            /// </summary>
            public ushort ARFCN
            {
                get;
                internal set;
            }
            /// <summary>
            /// Decode method for TagTCH
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ARFCN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
            }
        }
        
        /// <summary>
        /// Decode method 
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeChannelDescriptionStruct_11_2_5b_ChannelType parsedChannelType = new IeChannelDescriptionStruct_11_2_5b_ChannelType();
            parsedChannelType.Decode(frame, cursor, context);
            channelType = parsedChannelType;
            IeTimeslotAllocation parseddownlinkTimeslotAllocation = new IeTimeslotAllocation();
            parseddownlinkTimeslotAllocation.Decode(frame, cursor, context);
            downlinkTimeslotAllocation = parseddownlinkTimeslotAllocation;
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                IeDummyIE parsedsymmetricUplinkAndDownlinkTimeslotAllocation = new IeDummyIE();
                parsedsymmetricUplinkAndDownlinkTimeslotAllocation.Decode(frame, cursor, context);
                OptionalsymmetricUplinkAndDownlinkTimeslotAllocation = parsedsymmetricUplinkAndDownlinkTimeslotAllocation;
            }
            else
            {
                IeTimeslotAllocation parseduplinkTimeslotAllocation = new IeTimeslotAllocation();
                parseduplinkTimeslotAllocation.Decode(frame, cursor, context);
                OptionaluplinkTimeslotAllocation = parseduplinkTimeslotAllocation;
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagUSF sequenceUSF = new TagUSF();
                sequenceUSF.Decode(frame, cursor, context);
                OptionalUSF = sequenceUSF;
            }
            IePowerCommandStruct_11_2_5b parsedpowerCommand = new IePowerCommandStruct_11_2_5b();
            parsedpowerCommand.Decode(frame, cursor, context);
            powerCommand = parsedpowerCommand;
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeChannelMode parsedchannelMode = new IeChannelMode();
                parsedchannelMode.Decode(frame, cursor, context);
                OptionalchannelMode = parsedchannelMode;
            }
            TSC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            hoppingFlag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (hoppingFlag == 1)
            {
                TagHOPPING sequenceHOPPING = new TagHOPPING();
                sequenceHOPPING.Decode(frame, cursor, context);
                OptionalHOPPING = sequenceHOPPING;
            }
            else
            {
                TagTCH sequenceTCH = new TagTCH();
                sequenceTCH.Decode(frame, cursor, context);
                OptionalTCH = sequenceTCH;
            }
        }
    }
}
