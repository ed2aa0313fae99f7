using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Tup
{
    [DisplayName("Burst Quality Report Dedicated")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    /// <summary>
    /// Definition:
    /// int BQReportDedicated::f_GetMessageID () const
    /// { return TUPBURSTQUALITYREPORTDEDICATED; }
    /// </summary>
    [MessageAttribute(MessageIdentity.GsmTupBurstQualityReportDedicated)]
    [ParentMessageAttribute(311, typeof(TupMessage))]
    [MessagePathAttribute("Debug;Sony Ericsson;TUP")]
    public class TupBurstQualityReportDedicated : TupMessage
    {
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupBurstQualityReportDedicated));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TupBurstQualityReportDedicated(identity, data);
        }

        protected TupBurstQualityReportDedicated(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        /// <summary>
        /// Definition:
        /// ie m_Choice
        /// {
        /// TCH_F_1 :( IEI=1),
        /// TCH_F_2 :( IEI=2),
        /// TCH_H   :( IEI=3),
        /// SDCCH   :( IEI=4),
        /// GENERIC :( IEI=5)
        /// }
        /// </summary>
        public byte IEI
        {
            get;
            internal set;
        }
        /// <summary>
        /// Definition:
        /// [TCH_F_1]
        /// </summary>
        public TupBurstQualityReportDedicated.TagTCH_F1 OptionalTCH_F1
        {
            get;
            internal set;
        }
        /// <summary>
        /// Definition:
        /// [TCH_F_2]
        /// </summary>
        public TupBurstQualityReportDedicated.TagTCH_F2 OptionalTCH_F2
        {
            get;
            internal set;
        }
        /// <summary>
        /// Definition:
        /// [TCH_H]
        /// </summary>
        public TupBurstQualityReportDedicated.TagTCH_H OptionalTCH_H
        {
            get;
            internal set;
        }
        /// <summary>
        /// Definition:
        /// [SDCCH]
        /// </summary>
        public TupBurstQualityReportDedicated.TagSDCCH OptionalSDCCH
        {
            get;
            internal set;
        }
        /// <summary>
        /// Definition:
        /// [GENERIC]
        /// </summary>
        public TupBurstQualityReportDedicated.TagGENERIC OptionalGENERIC
        {
            get;
            internal set;
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.IEI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            switch (this.IEI)
            {
                default:
                    return;
                case 0x1:
                    TupBurstQualityReportDedicated.TagTCH_F1 tagTCH_F1 = new TupBurstQualityReportDedicated.TagTCH_F1();
                    tagTCH_F1.Decode(frame, cursor, context);
                    this.OptionalTCH_F1 = tagTCH_F1;
                    return;
                case 0x2:
                    TupBurstQualityReportDedicated.TagTCH_F2 tagTCH_F2 = new TupBurstQualityReportDedicated.TagTCH_F2();
                    tagTCH_F2.Decode(frame, cursor, context);
                    this.OptionalTCH_F2 = tagTCH_F2;
                    return;
                case 0x3:
                    TupBurstQualityReportDedicated.TagTCH_H tagTCH_H = new TupBurstQualityReportDedicated.TagTCH_H();
                    tagTCH_H.Decode(frame, cursor, context);
                    this.OptionalTCH_H = tagTCH_H;
                    return;
                case 0x4:
                    TupBurstQualityReportDedicated.TagSDCCH tagSDCCH = new TupBurstQualityReportDedicated.TagSDCCH();
                    tagSDCCH.Decode(frame, cursor, context);
                    this.OptionalSDCCH = tagSDCCH;
                    return;
                case 0x5:
                    TupBurstQualityReportDedicated.TagGENERIC tagGENERIC = new TupBurstQualityReportDedicated.TagGENERIC();
                    tagGENERIC.Decode(frame, cursor, context);
                    this.OptionalGENERIC = tagGENERIC;
                    return;
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        /// <summary>
        /// Definition:
        /// struct TCH_F_1
        /// {
        /// long frameNumber;
        /// IE_BurstQuality_TCH_F_1 bq_TCH_F_1:(tv);
        /// };
        /// </summary>
        public class TagTCH_F1
        {
            /// <summary>
            /// Definition:
        /// long frameNumber
            /// </summary>
            public uint frameNumber
            {
                get;
                internal set;
            }
            /// <summary>
            /// Definition:
        /// IE_BurstQuality_TCH_F_1 bq_TCH_F_1
            /// </summary>
            public IeBurstQualityTCH_F1 bqTCH_F1
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.frameNumber = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                IeBurstQualityTCH_F1 ieBurstQualityTCH_F1 = new IeBurstQualityTCH_F1();
                ieBurstQualityTCH_F1.Decode(frame, cursor, context);
                this.bqTCH_F1 = ieBurstQualityTCH_F1;
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        /// <summary>
        /// Definition:
        /// struct TCH_F_2
        /// {
        /// IE_BurstQuality_TCH_F_2 bq_TCH_F_2:(tv);
        /// };
        /// </summary>
        public class TagTCH_F2
        {
            /// <summary>
            /// Definition:
        /// IE_BurstQuality_TCH_F_2 bq_TCH_F_2
            /// </summary>
            public IeBurstQualityTCH_F2 bqTCH_F2
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                IeBurstQualityTCH_F2 ieBurstQualityTCH_F = new IeBurstQualityTCH_F2();
                ieBurstQualityTCH_F.Decode(frame, cursor, context);
                this.bqTCH_F2 = ieBurstQualityTCH_F;
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        /// <summary>
        /// Definition:
        /// struct TCH_H
        /// {
        /// long frameNumber;
        /// IE_BurstQuality_TCH_H bq_TCH_H:(tv);
        /// };
        /// </summary>
        public class TagTCH_H
        {
            /// <summary>
            /// Definition:
        /// long frameNumber
            /// </summary>
            public uint frameNumber
            {
                get;
                internal set;
            }
            /// <summary>
            /// Definition:
        /// IE_BurstQuality_TCH_H bq_TCH_H
            /// </summary>
            public IeBurstQualityTCH_H bqTCH_H
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.frameNumber = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                IeBurstQualityTCH_H ieBurstQualityTCH_H = new IeBurstQualityTCH_H();
                ieBurstQualityTCH_H.Decode(frame, cursor, context);
                this.bqTCH_H = ieBurstQualityTCH_H;
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        /// <summary>
        /// Definition:
        /// struct SDCCH
        /// {
        /// long frameNumber;
        /// IE_BurstQuality_SDCCH bq_SDCCH:(tv);
        /// };
        /// </summary>
        public class TagSDCCH
        {
            /// <summary>
            /// Definition:
        /// long frameNumber
            /// </summary>
            public uint frameNumber
            {
                get;
                internal set;
            }
            /// <summary>
            /// Definition:
        /// IE_BurstQuality_SDCCH bq_SDCCH
            /// </summary>
            public IeBurstQualitySDCCH bqSDCCH
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.frameNumber = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                IeBurstQualitySDCCH ieBurstQualitySDCCH = new IeBurstQualitySDCCH();
                ieBurstQualitySDCCH.Decode(frame, cursor, context);
                this.bqSDCCH = ieBurstQualitySDCCH;
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        /// <summary>
        /// Definition:
        /// struct GENERIC
        /// {
        /// long frameNumber;
        /// bit [1] timeslot7;
        /// bit [1] timeslot6;
        /// bit [1] timeslot5;
        /// bit [1] timeslot4;
        /// bit [1] timeslot3;
        /// bit [1] timeslot2;
        /// bit [1] timeslot1;
        /// bit [1] timeslot0;
        /// bit [3] startingTimeslot;
        /// bit [5] reserved;
        /// IE_BurstQuality_Generic   bq_Generic: (tv);
        /// };
        /// </summary>
        public class TagGENERIC
        {
            /// <summary>
            /// Definition:
        /// long frameNumber
            /// </summary>
            public uint frameNumber
            {
                get;
                internal set;
            }
            /// <summary>
            /// Definition:
        /// bit [1] timeslot7
            /// </summary>
            public byte timeslot7
            {
                get;
                internal set;
            }
            /// <summary>
            /// Definition:
        /// bit [1] timeslot6
            /// </summary>
            public byte timeslot6
            {
                get;
                internal set;
            }
            /// <summary>
            /// Definition:
        /// bit [1] timeslot5
            /// </summary>
            public byte timeslot5
            {
                get;
                internal set;
            }
            /// <summary>
            /// Definition:
        /// bit [1] timeslot4
            /// </summary>
            public byte timeslot4
            {
                get;
                internal set;
            }
            /// <summary>
            /// Definition:
        /// bit [1] timeslot3
            /// </summary>
            public byte timeslot3
            {
                get;
                internal set;
            }
            /// <summary>
            /// Definition:
        /// bit [1] timeslot2
            /// </summary>
            public byte timeslot2
            {
                get;
                internal set;
            }
            /// <summary>
            /// Definition:
        /// bit [1] timeslot1
            /// </summary>
            public byte timeslot1
            {
                get;
                internal set;
            }
            /// <summary>
            /// Definition:
        /// bit [1] timeslot0
            /// </summary>
            public byte timeslot0
            {
                get;
                internal set;
            }
            /// <summary>
            /// Definition:
        /// bit [3] startingTimeslot
            /// </summary>
            public byte startingTimeslot
            {
                get;
                internal set;
            }
            /// <summary>
            /// Definition:
        /// bit [5] reserved
            /// </summary>
            public byte reserved
            {
                get;
                internal set;
            }
            /// <summary>
            /// Definition:
        /// IE_BurstQuality_Generic bq_Generic
            /// </summary>
            public IeBurstQualityGeneric bqGeneric
            {
                get;
                internal set;
            }
            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.frameNumber = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                this.timeslot7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.timeslot6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.timeslot5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.timeslot4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.timeslot3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.timeslot2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.timeslot1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.timeslot0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.startingTimeslot = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                IeBurstQualityGeneric ieBurstQualityGeneric = new IeBurstQualityGeneric();
                ieBurstQualityGeneric.Decode(frame, cursor, context);
                this.bqGeneric = ieBurstQualityGeneric;
            }
        }
    }
}
