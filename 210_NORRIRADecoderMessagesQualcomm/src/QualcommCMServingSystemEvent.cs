using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [global::System.Serializable, DisplayName("CM Serving System Event")]
    [MessagePath("Mode Reports;Qualcomm;Generic")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(4943, typeof (QualcommCdmaLogrecordMessage))]
    [MessageAttribute(MessageIdentity.QualcommCMServingSystemEvent_ecio_io_sinr_9100086)]
    public class QualcommCMServingSystemEvent : QualcommCdmaLogrecordMessage
    {
        // The identity of this message, as the Qualcomm driver (029) names it (its [Message] value).
        public const MessageIdentity MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity.QualcommCMServingSystemEvent_ecio_io_sinr_9100086;
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommCMServingSystemEvent));
        }

        protected static global::NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommCMServingSystemEvent(identity, data);
        }

        protected QualcommCMServingSystemEvent(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        private byte version;

        public byte Version
        {
            get
            {
                return version;
            }
            internal set
            {
                version = value;
            }
        }


        private ServingSystemEvent @event;

        public ServingSystemEvent Event
        {
            get
            {
                return @event;
            }
            internal set
            {
                @event = value;
            }
        }


        private ChangedFields32Bits changedFields;

        public ChangedFields32Bits ChangedFields
        {
            get
            {
                return changedFields;
            }
            internal set
            {
                changedFields = value;
            }
        }


        [global::System.Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagChangedFieldsExtension
        {

            private uint changedFieldsExtension;

            public uint ChangedFieldsExtension
            {
                get
                {
                    return changedFieldsExtension;
                }
                internal set
                {
                    changedFieldsExtension = value;
                }
            }



            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ChangedFieldsExtension = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
        }

        private QualcommCMServingSystemEvent.TagChangedFieldsExtension optionalChangedFieldsExtension;

        public QualcommCMServingSystemEvent.TagChangedFieldsExtension OptionalChangedFieldsExtension
        {
            get
            {
                return optionalChangedFieldsExtension;
            }
            internal set
            {
                optionalChangedFieldsExtension = value;
            }
        }


        private ServingStatusEvent sRV_STATUS;

        public ServingStatusEvent SRV_STATUS
        {
            get
            {
                return sRV_STATUS;
            }
            internal set
            {
                sRV_STATUS = value;
            }
        }


        private uint sRV_DOMAIN;

        public uint SRV_DOMAIN
        {
            get
            {
                return sRV_DOMAIN;
            }
            internal set
            {
                sRV_DOMAIN = value;
            }
        }


        private uint sRV_CAPABILITY;

        public uint SRV_CAPABILITY
        {
            get
            {
                return sRV_CAPABILITY;
            }
            internal set
            {
                sRV_CAPABILITY = value;
            }
        }


        private QualcommSystemModeBit8 systemMode;

        public QualcommSystemModeBit8 SystemMode
        {
            get
            {
                return systemMode;
            }
            internal set
            {
                systemMode = value;
            }
        }


        private uint reserved0Value;

        public uint reserved0
        {
            get
            {
                return reserved0Value;
            }
            internal set
            {
                reserved0Value = value;
            }
        }


        private uint rOAM_STATUS;

        public uint ROAM_STATUS
        {
            get
            {
                return rOAM_STATUS;
            }
            internal set
            {
                rOAM_STATUS = value;
            }
        }


        private IeSYS_ID sYS_ID;

        public IeSYS_ID SYS_ID
        {
            get
            {
                return sYS_ID;
            }
            internal set
            {
                sYS_ID = value;
            }
        }


        [global::System.Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersionGreaterThan2
        {

            private byte iS_SYSTEM_FORBIDDEN;

            public byte IS_SYSTEM_FORBIDDEN
            {
                get
                {
                    return iS_SYSTEM_FORBIDDEN;
                }
                internal set
                {
                    iS_SYSTEM_FORBIDDEN = value;
                }
            }


            private byte iS_COLLOC;

            public byte IS_COLLOC
            {
                get
                {
                    return iS_COLLOC;
                }
                internal set
                {
                    iS_COLLOC = value;
                }
            }


            private ushort rSSI;

            public ushort RSSI
            {
                get
                {
                    return rSSI;
                }
                internal set
                {
                    rSSI = value;
                }
            }


            private ushort eCIO;

            public ushort ECIO
            {
                get
                {
                    return eCIO;
                }
                internal set
                {
                    eCIO = value;
                }
            }


            private int iO;

            public int IO
            {
                get
                {
                    return iO;
                }
                internal set
                {
                    iO = value;
                }
            }


            private byte sINR;

            public byte SINR
            {
                get
                {
                    return sINR;
                }
                internal set
                {
                    sINR = value;
                }
            }


            private byte pS_DATA_SUSPEND;

            public byte PS_DATA_SUSPEND
            {
                get
                {
                    return pS_DATA_SUSPEND;
                }
                internal set
                {
                    pS_DATA_SUSPEND = value;
                }
            }


            private byte hDR_HYBRID;

            public byte HDR_HYBRID
            {
                get
                {
                    return hDR_HYBRID;
                }
                internal set
                {
                    hDR_HYBRID = value;
                }
            }


            private uint hDR_SRV_STATUS;

            public uint HDR_SRV_STATUS
            {
                get
                {
                    return hDR_SRV_STATUS;
                }
                internal set
                {
                    hDR_SRV_STATUS = value;
                }
            }


            private uint hDR_ROAM_STATUS;

            public uint HDR_ROAM_STATUS
            {
                get
                {
                    return hDR_ROAM_STATUS;
                }
                internal set
                {
                    hDR_ROAM_STATUS = value;
                }
            }


            private ushort hDR_RSSI;

            public ushort HDR_RSSI
            {
                get
                {
                    return hDR_RSSI;
                }
                internal set
                {
                    hDR_RSSI = value;
                }
            }


            private ushort hDR_ECIO;

            public ushort HDR_ECIO
            {
                get
                {
                    return hDR_ECIO;
                }
                internal set
                {
                    hDR_ECIO = value;
                }
            }


            private int hDR_IO;

            public int HDR_IO
            {
                get
                {
                    return hDR_IO;
                }
                internal set
                {
                    hDR_IO = value;
                }
            }


            private byte hDR_SINR;

            public byte HDR_SINR
            {
                get
                {
                    return hDR_SINR;
                }
                internal set
                {
                    hDR_SINR = value;
                }
            }


            private QualcommSystemModeBit8 previousIdleDigitalMode;

            public QualcommSystemModeBit8 PreviousIdleDigitalMode
            {
                get
                {
                    return previousIdleDigitalMode;
                }
                internal set
                {
                    previousIdleDigitalMode = value;
                }
            }


            private uint reserved1Value;

            public uint reserved1
            {
                get
                {
                    return reserved1Value;
                }
                internal set
                {
                    reserved1Value = value;
                }
            }


            private QualcommSystemModeBit8 currentIdleDigitalMode;

            public QualcommSystemModeBit8 CurrentIdleDigitalMode
            {
                get
                {
                    return currentIdleDigitalMode;
                }
                internal set
                {
                    currentIdleDigitalMode = value;
                }
            }


            private ushort reserved2Value;

            public ushort reserved2
            {
                get
                {
                    return reserved2Value;
                }
                internal set
                {
                    reserved2Value = value;
                }
            }



            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IS_SYSTEM_FORBIDDEN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                IS_COLLOC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                RSSI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                ECIO = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                IO = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                SINR = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                PS_DATA_SUSPEND = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                HDR_HYBRID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                HDR_SRV_STATUS = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                HDR_ROAM_STATUS = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                HDR_RSSI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                HDR_ECIO = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                HDR_IO = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                HDR_SINR = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                PreviousIdleDigitalMode = (QualcommSystemModeBit8)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
                reserved1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
                CurrentIdleDigitalMode = (QualcommSystemModeBit8)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
                reserved2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }

        private QualcommCMServingSystemEvent.TagVersionGreaterThan2 optionalVersionGreaterThan2;

        public QualcommCMServingSystemEvent.TagVersionGreaterThan2 OptionalVersionGreaterThan2
        {
            get
            {
                return optionalVersionGreaterThan2;
            }
            internal set
            {
                optionalVersionGreaterThan2 = value;
            }
        }


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (Version < 1 || Version > 8)
            {
                context.AddRangeFaultWarning("Value must be greater or equal to 1", Version, (string)null, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            Event = (ServingSystemEvent)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            ChangedFields = (ChangedFields32Bits)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);

            if (Version > 1)
            {
                QualcommCMServingSystemEvent.TagChangedFieldsExtension S1 = new QualcommCMServingSystemEvent.TagChangedFieldsExtension();
                S1.Decode(frame, cursor, context);
                OptionalChangedFieldsExtension = S1;
            }

            SRV_STATUS = (ServingStatusEvent)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            SRV_DOMAIN = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            SRV_CAPABILITY = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            SystemMode = (QualcommSystemModeBit8)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            reserved0 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
            ROAM_STATUS = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            IeSYS_ID S2 = new IeSYS_ID();
            S2.Decode(frame, cursor, context, 1);
            SYS_ID = S2;

            if (Version > 2)
            {
                QualcommCMServingSystemEvent.TagVersionGreaterThan2 S3 = new QualcommCMServingSystemEvent.TagVersionGreaterThan2();
                S3.Decode(frame, cursor, context);
                OptionalVersionGreaterThan2 = S3;
            }
        }
    }
}
