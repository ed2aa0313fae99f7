namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;

// <generated>
/// <summary>
/// IeConfigReportAmDl is the Decoder Model Class for the {IeConfigReportAmDl} Information Element.
/// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeConfigReportAmDl
    {
    /// <summary>
    /// Required Private Data Members forming the decoded information.
    /// </summary>
        private byte _IeiLength;

    /// <summary>
    /// Holds the optinal parameter {TagCONTAINSDATA}
    /// </summary>
        private IeConfigReportAmDl.TagCONTAINSDATA _OptionalCONTAINSDATA
            = null;

    /// <summary>
    /// Holds the optinal parameter {TagCONTAINSWINSIZE}
    /// </summary>
        private IeConfigReportAmDl.TagCONTAINSWINSIZE _OptionalCONTAINSWINSIZE
            = null;

    /// <summary>
    /// Length of Config_Rpt AM_DL
    /// </summary>
        /// <generated>
        public byte IeiLength
        {
            get
            {
                return this._IeiLength;
            }

            internal set
            {
                this._IeiLength = value;
            }
        }

        /// <generated>
        public IeConfigReportAmDl.TagCONTAINSDATA OptionalCONTAINSDATA
        {
            get
            {
                return this._OptionalCONTAINSDATA;
            }

            internal set
            {
                this._OptionalCONTAINSDATA = value;
            }
        }

        /// <generated>
        public IeConfigReportAmDl.TagCONTAINSWINSIZE OptionalCONTAINSWINSIZE
        {
            get
            {
                return this._OptionalCONTAINSWINSIZE;
            }

            internal set
            {
                this._OptionalCONTAINSWINSIZE = value;
            }
        }

    /// <summary>
    /// Decode Method for the IE - used to decode the actual instance of Information Element 
    /// as represented in the RFC, based on the PER-Unaligned Variant formatting
    /// </summary>
    /// <param name="frame">
    /// The Data Frame being decoded - may contain additional IEs and fields.
    /// </param>
    /// <param name="cursor">
    /// Current working position in the data frame, will be updated by the Decode method.
    /// </param>
    /// <param name="context">
    /// The context of the decoding operation, includes among other things refernce to the decoding message, 
    /// which the IE is a part of.
    /// </param>
    /// <exception cref="NORRIRA.Decoder.Framework.DecodeException">
    /// Decoding of this Info Elemnt has resulted in a fault - details are captured in the exception and it is 
    /// a standard NORRIRA Investigation fault
    /// </exception>
        /// <generated>
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.IeiLength > 0)
            {
                var containsData = new IeConfigReportAmDl.TagCONTAINSDATA();
                containsData.Decode(frame, cursor, context);
                this.OptionalCONTAINSDATA = containsData;
            }
            if (this.IeiLength > 11)
            {
                var containsWinSize = new IeConfigReportAmDl.TagCONTAINSWINSIZE();
                containsWinSize.Decode(frame, cursor, context);
                this.OptionalCONTAINSWINSIZE = containsWinSize;
            }
        }
        public IeConfigReportAmDl()
        {
        }

        // <generated>
    /// <summary>
    /// IeConfigReportAmDl.TagCONTAINSDATA is the Decoder Model Class for the {IeConfigReportAmDl.TagCONTAINSDATA} Information Element.
    /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCONTAINSDATA
        {
        /// <summary>
        /// Required Private Data Members forming the decoded information.
        /// </summary>
            private byte _RBId;

            private byte _InSeqDelivery;

            private ushort _RxWinSize;

            private ushort _TimerStatusPeriodic;

            private ushort _TimerStatusProhibit;

            private ushort _TimerEPC;

            private byte _MissingPDUInd;

        /// <summary>
        /// Radio Bearer ID
        /// </summary>
            /// <generated>
            public byte RBId
            {
                get
                {
                    return this._RBId;
                }

                internal set
                {
                    this._RBId = value;
                }
            }

        /// <summary>
        /// In Sequence Delivery Indicator
        /// </summary>
            /// <generated>
            public byte InSeqDelivery
            {
                get
                {
                    return this._InSeqDelivery;
                }

                internal set
                {
                    this._InSeqDelivery = value;
                }
            }

        /// <summary>
        /// Receiving Window Size
        /// </summary>
            /// <generated>
            public ushort RxWinSize
            {
                get
                {
                    return this._RxWinSize;
                }

                internal set
                {
                    this._RxWinSize = value;
                }
            }

        /// <summary>
        /// Periodic Status Timer in ms
        /// </summary>
            /// <generated>
            public ushort TimerStatusPeriodic
            {
                get
                {
                    return this._TimerStatusPeriodic;
                }

                internal set
                {
                    this._TimerStatusPeriodic = value;
                }
            }

        /// <summary>
        /// Prohibit Status Timer in ms
        /// </summary>
            /// <generated>
            public ushort TimerStatusProhibit
            {
                get
                {
                    return this._TimerStatusProhibit;
                }

                internal set
                {
                    this._TimerStatusProhibit = value;
                }
            }

        /// <summary>
        /// Expected PDU Number Timer in ms
        /// </summary>
            /// <generated>
            public ushort TimerEPC
            {
                get
                {
                    return this._TimerEPC;
                }

                internal set
                {
                    this._TimerEPC = value;
                }
            }

        /// <summary>
        /// Missing PDU Indicator
        /// </summary>
            /// <generated>
            public byte MissingPDUInd
            {
                get
                {
                    return this._MissingPDUInd;
                }

                internal set
                {
                    this._MissingPDUInd = value;
                }
            }

            /// <generated>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.RBId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.InSeqDelivery = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.RxWinSize = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.TimerStatusPeriodic = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.TimerStatusProhibit = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.TimerEPC = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.MissingPDUInd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }

        // <generated>
    /// <summary>
    /// IeConfigReportAmDl.TagCONTAINSWINSIZE is the Decoder Model Class for the {IeConfigReportAmDl.TagCONTAINSWINSIZE} Information Element.
    /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCONTAINSWINSIZE
        {
        /// <summary>
        /// Required Private Data Members forming the decoded information.
        /// </summary>
            private ushort _RLCPDUSize;

        /// <summary>
        /// RLC PDU Size in Bytes
        /// </summary>
            /// <generated>
            public ushort RLCPDUSize
            {
                get
                {
                    return this._RLCPDUSize;
                }

                internal set
                {
                    this._RLCPDUSize = value;
                }
            }

            /// <generated>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.RLCPDUSize = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
        }
    }
}
