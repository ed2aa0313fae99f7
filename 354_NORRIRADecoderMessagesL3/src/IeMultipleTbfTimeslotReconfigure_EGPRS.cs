namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// IeMultipleTbfTimeslotReconfigure_EGPRS - Class representation.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeMultipleTbfTimeslotReconfigure_EGPRS
    {
        ReadOnlyCollection<IeMultipleDownlinkAssignmentStruct> m_multipleDownlinkAssignmentList;


        /// <summary>
        /// Gets the value of OptionalegprsChannelCodingCommand
        /// </summary>
        public IeEGPRSChannelCodingCommand OptionalegprsChannelCodingCommand
        {
            get;
            internal set;
        }


        /// <summary>
        /// Gets the value of resegment
        /// </summary>
        public IeResegment resegment
        {
            get;
            internal set;
        }


        /// <summary>
        /// Gets the value of OptionaldownlinkEgprsWindowSize
        /// </summary>
        public IeEgprsWindowSize OptionaldownlinkEgprsWindowSize
        {
            get;
            internal set;
        }


        /// <summary>
        /// Gets the value of OptionalQOS_WIN
        /// </summary>
        public TagQOS_WIN OptionalQOS_WIN
        {
            get;
            internal set;
        }


        /// <summary>
        /// Gets the value of globalPacketTimingAdvance
        /// </summary>
        public IeGlobalPacketTimingAdvance globalPacketTimingAdvance
        {
            get;
            internal set;
        }


        /// <summary>
        /// Gets the value of OptionalpacketExtendedTimingAdvance
        /// </summary>
        public IePacketExtendedTimingAdvance OptionalpacketExtendedTimingAdvance
        {
            get;
            internal set;
        }


        /// <summary>
        /// Gets the value of OptionalfrequencyParameters
        /// </summary>
        public IeFrequencyParameters OptionalfrequencyParameters
        {
            get;
            internal set;
        }


        /// <summary>
        /// Gets the value of MultipleDownlinkAssignmentList
        /// </summary>
        public ReadOnlyCollection<IeMultipleDownlinkAssignmentStruct> MultipleDownlinkAssignmentList
        {
            get
            {
                if (m_multipleDownlinkAssignmentList == null)
                {
                    m_multipleDownlinkAssignmentList = new ReadOnlyCollection<IeMultipleDownlinkAssignmentStruct>(new List<IeMultipleDownlinkAssignmentStruct>());
                }

                return m_multipleDownlinkAssignmentList;
            }

            internal set
            {
                m_multipleDownlinkAssignmentList = value;
            }
        }


        /// <summary>
        /// Gets the value of multipleUplinkAssignmentStruct
        /// </summary>
        public IeMultipleUplinkAssignmentStruct multipleUplinkAssignmentStruct
        {
            get;
            internal set;
        }


        /// <summary>
        /// Decode IeMultipleTbfTimeslotReconfigure_EGPRS message from the given data frame
        /// </summary>
        /// <param name="frame">The frame as source for decode</param>
        /// <param name="cursor">Decode start positition in the given frame</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(
                frame.Data, cursor, 1) == 1)
            {
                IeEGPRSChannelCodingCommand L_OptionalegprsChannelCodingCommand = new IeEGPRSChannelCodingCommand();
                L_OptionalegprsChannelCodingCommand.Decode(frame, cursor, context);
                OptionalegprsChannelCodingCommand = L_OptionalegprsChannelCodingCommand;
            }

            IeResegment L_resegment = new IeResegment();
            L_resegment.Decode(frame, cursor, context);
            resegment = L_resegment;

            if (DataBitConverter.ToUInt32BigEndian(
                frame.Data, cursor, 1) == 1)
            {
                IeEgprsWindowSize L_OptionaldownlinkEgprsWindowSize = new IeEgprsWindowSize();
                L_OptionaldownlinkEgprsWindowSize.Decode(frame, cursor, context);
                OptionaldownlinkEgprsWindowSize = L_OptionaldownlinkEgprsWindowSize;
            }

            if (DataBitConverter.ToUInt32BigEndian(
                frame.Data, cursor, 1) == 1)
            {
                TagQOS_WIN L_OptionalQOS_WIN = new TagQOS_WIN();
                L_OptionalQOS_WIN.Decode(frame, cursor, context);
                OptionalQOS_WIN = L_OptionalQOS_WIN;
            }

            IeGlobalPacketTimingAdvance L_globalPacketTimingAdvance = new IeGlobalPacketTimingAdvance();
            L_globalPacketTimingAdvance.Decode(frame, cursor, context);
            globalPacketTimingAdvance = L_globalPacketTimingAdvance;

            if (DataBitConverter.ToUInt32BigEndian(
                frame.Data, cursor, 1) == 1)
            {
                IePacketExtendedTimingAdvance L_OptionalpacketExtendedTimingAdvance = new IePacketExtendedTimingAdvance();
                L_OptionalpacketExtendedTimingAdvance.Decode(frame, cursor, context);
                OptionalpacketExtendedTimingAdvance = L_OptionalpacketExtendedTimingAdvance;
            }

            if (DataBitConverter.ToUInt32BigEndian(
                frame.Data, cursor, 1) == 1)
            {
                IeFrequencyParameters L_OptionalfrequencyParameters = new IeFrequencyParameters();
                L_OptionalfrequencyParameters.Decode(frame, cursor, context);
                OptionalfrequencyParameters = L_OptionalfrequencyParameters;
            }

            List<IeMultipleDownlinkAssignmentStruct> L_multipleDownlinkAssignmentList = new List<IeMultipleDownlinkAssignmentStruct>(64);
            for (int L_i = 0; L_i < 64; L_i++)
            {
                if (DataBitConverter.ToUInt32BigEndian(
                    frame.Data, cursor, 1) == 1)
                {
                    IeMultipleDownlinkAssignmentStruct L_multipleDownlinkAssignmentList_Entry = new IeMultipleDownlinkAssignmentStruct();
                    L_multipleDownlinkAssignmentList_Entry.Decode(frame, cursor, context);
                    L_multipleDownlinkAssignmentList.Add(L_multipleDownlinkAssignmentList_Entry);
                }
                else
                {
                    break;
                }
            }

            MultipleDownlinkAssignmentList = new ReadOnlyCollection<IeMultipleDownlinkAssignmentStruct>(L_multipleDownlinkAssignmentList);

            IeMultipleUplinkAssignmentStruct L_multipleUplinkAssignmentStruct = new IeMultipleUplinkAssignmentStruct();
            L_multipleUplinkAssignmentStruct.Decode(frame, cursor, context);
            multipleUplinkAssignmentStruct = L_multipleUplinkAssignmentStruct;
        }


        #region Sub types
        /// <summary>
        /// TagQOS_WIN - Class representation.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagQOS_WIN
        {
            /// <summary>
            /// Gets the value of OptionaluplinkEgprsWindowSize
            /// </summary>
            public IeEgprsWindowSize OptionaluplinkEgprsWindowSize
            {
                get;
                internal set;
            }


            /// <summary>
            /// Gets the value of LINK_QUALITY_MEASUREMENT_MODE
            /// </summary>
            public byte LINK_QUALITY_MEASUREMENT_MODE
            {
                get;
                internal set;
            }


            /// <summary>
            /// Gets the value of OptionalBEP
            /// </summary>
            public TagBEP OptionalBEP
            {
                get;
                internal set;
            }


            /// <summary>
            /// Decode IeMultipleTbfTimeslotReconfigure_EGPRS message from the given data frame
            /// </summary>
            /// <param name="frame">The frame as source for decode</param>
            /// <param name="cursor">Decode start positition in the given frame</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (DataBitConverter.ToUInt32BigEndian(
                    frame.Data, cursor, 1) == 1)
                {
                    IeEgprsWindowSize L_OptionaluplinkEgprsWindowSize = new IeEgprsWindowSize();
                    L_OptionaluplinkEgprsWindowSize.Decode(frame, cursor, context);
                    OptionaluplinkEgprsWindowSize = L_OptionaluplinkEgprsWindowSize;
                }

                LINK_QUALITY_MEASUREMENT_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                if (DataBitConverter.ToUInt32BigEndian(
                    frame.Data, cursor, 1) == 1)
                {
                    TagBEP L_OptionalBEP = new TagBEP();
                    L_OptionalBEP.Decode(frame, cursor, context);
                    OptionalBEP = L_OptionalBEP;
                }
            }
            #region Sub types
            /// <summary>
            /// TagBEP - Class representation.
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagBEP
            {
                /// <summary>
                /// Gets the value of BEP_PERIOD2
                /// </summary>
                public byte BEP_PERIOD2
                {
                    get;
                    internal set;
                }


                /// <summary>
                /// Decode IeMultipleTbfTimeslotReconfigure_EGPRS message from the given data frame
                /// </summary>
                /// <param name="frame">The frame as source for decode</param>
                /// <param name="cursor">Decode start positition in the given frame</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    BEP_PERIOD2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }
            }
            #endregion Sub types
        }
        #endregion Sub types
    }
}
