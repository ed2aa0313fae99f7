using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable()]
    [MessageAttribute(MessageIdentity.HISILICONIMSSIPIDRTPEVENT)]
    [ParentMessageAttribute(1, typeof(HiSiliconReportedDataMessage))]
    [MessagePathAttribute("Mode Reports;HiSilicon;IMS Messages")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("IMS RTP Event")]
    public class HiSiliconImsSipIdRtpEvent : HiSiliconReportedDataMessage
    {
        private TagCorrect optionalCorrect;

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconImsSipIdRtpEvent));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconImsSipIdRtpEvent(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            if (DataSize >= 16)
            {
                TagCorrect correct = new TagCorrect();
                correct.Decode(frame, cursor, context);
                OptionalCorrect = correct;
            }
        }

        protected HiSiliconImsSipIdRtpEvent(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public TagCorrect OptionalCorrect
        {
            get
            {
                return this.optionalCorrect;
            }
            internal set
            {
                this.optionalCorrect = value;
            }
        }

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagCorrect
        {
            private byte rtpVersion;
            private byte padding;
            private byte ext;
            private byte csrcCount;
            private byte marker;
            private byte payload;
            private UInt16 rtpSequenceNumber;
            private UInt32 timestamp;
            private UInt32 synchronizationSource;

            public byte RtpVersion
            {
                get
                {
                    return this.rtpVersion;
                }
                internal set
                {
                    this.rtpVersion = value;
                }
            }

            public byte Padding
            {
                get
                {
                    return this.padding;
                }
                internal set
                {
                    this.padding = value;
                }
            }

            public byte Ext
            {
                get
                {
                    return this.ext;
                }
                internal set
                {
                    this.ext = value;
                }
            }

            public byte CsrcCount
            {
                get
                {
                    return this.csrcCount;
                }
                internal set
                {
                    this.csrcCount = value;
                }
            }

            public byte Marker
            {
                get
                {
                    return this.marker;
                }
                internal set
                {
                    this.marker = value;
                }
            }

            public byte Payload
            {
                get
                {
                    return this.payload;
                }
                internal set
                {
                    this.payload = value;
                }
            }


            public UInt16 RtpSequenceNumber
            {
                get
                {
                    return this.rtpSequenceNumber;
                }
                internal set
                {
                    this.rtpSequenceNumber = value;
                }
            }

            public UInt32 Timestamp
            {
                get
                {
                    return this.timestamp;
                }
                internal set
                {
                    this.timestamp = value;
                }
            }

            public UInt32 SynchronizationSource
            {
                get
                {
                    return this.synchronizationSource;
                }
                internal set
                {
                    this.synchronizationSource = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.RtpVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.Padding = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.Ext = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.CsrcCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.Marker = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.Payload = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.RtpSequenceNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.Timestamp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.SynchronizationSource = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
        }
    }
}
