using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Message((MessageIdentity)12032)]
    [ParentMessage(0, typeof(DecodedMessage))]
    [Serializable]
    [MessagePath("Mode Reports;PCTEL")]
    public class PctelBaseMessage : DecodedMessage
    {
        protected PctelBaseMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }

        protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            if (!(frame is DataFrame dataFrame))
            {
                return null;
            }

            if (dataFrame.Length < 2)
            {
                return null;
            }
            context.VendorFrameStart = -1;
            if (cursor == null)
            {
                cursor = new Cursor<byte>(dataFrame.Length, false);
            }
            ProducerIdentity producerIdentity = frame.ProducerIdentity;
            Message message;
            switch (producerIdentity)
            {
                case (ProducerIdentity)36864:
                    message = InternalIdentifyMessage(manager, frame, cursor, typeof(PctelBaseMessage), context, 1);
                    break;
                case (ProducerIdentity)36865:
                    message = InternalIdentifyMessage(manager, frame, cursor, typeof(PctelBaseMessage), context, 1);
                    break;
                case (ProducerIdentity)36869:
                    message = InternalIdentifyMessage(manager, frame, cursor, typeof(PctelBaseMessage), context, 3);
                    break;
                default:
                    message = InternalIdentifyMessage(manager, frame, cursor, typeof(PctelBaseMessage), context, 2);
                    break;
            }
            if (message == null)
            {
                message = InternalCreateMessage(manager, dataFrame, typeof(PctelBaseMessage));
            }
            return message;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PctelBaseMessage(identity, frame);
        }

        protected sealed override void DecodeMessage()
        {
            if (IsDecoded)
            {
                return;
            }
            DataFrame dataFrame = (DataFrame)base.Frame;
            Cursor<byte> cursor = new Cursor<byte>(dataFrame.Length, false);
            DecodeMessage(dataFrame, cursor, base.Context);
            IsDecoded = true;
        }
    }

    [Message((MessageIdentity)0)]
    [Serializable]
    [ParentMessage(3, typeof(PctelBaseMessage))]
    public class PctelAsn1DerMessage : PctelBaseMessage
    {
        public IePctelAsn1DerHeader Header { get; private set; }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            Message message = null;
            if (frame is DataFrame dataFrame)
            {
                if (cursor == null)
                {
                    cursor = new Cursor<byte>(dataFrame.Length, false);
                }
                byte byteBigEndian = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
                if (byteBigEndian == 4)
                {
                    message = InternalIdentifyMessage(manager, frame, cursor, typeof(PctelBaseMessage), context, 4);
                }
                else
                {
                    context.PayloadStart = cursor.BitPosition;
                    context.VendorFrameStart = cursor.BitPosition;
                    byte messageType = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
                    message = InternalIdentifyMessage(manager, frame, cursor, typeof(PctelAsn1DerMessage), context, messageType);
                }
                if (message == null)
                {
                    message = InternalCreateMessage(manager, dataFrame, typeof(PctelAsn1DerMessage));
                }
            }
            return message;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PctelAsn1DerMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IePctelAsn1DerHeader ie = new IePctelAsn1DerHeader();
            ie.Decode(frame, cursor, context);
            Header = ie;
        }

        protected PctelAsn1DerMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }
    }

    [Message((MessageIdentity)0)]
    [ParentMessage((byte)101, typeof(PctelAsn1DerMessage))]
    [Serializable]
    public class PctelAsn1DerDataResponseMessage : PctelAsn1DerMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            Message message = null;
            if (!(frame is DataFrame dataFrame))
            {
                return message;
            }
            if (cursor == null)
            {
                cursor = new Cursor<byte>(dataFrame.Length, false);
            }
            IeAsn1DerLength ie = new IeAsn1DerLength();
            ie.Decode(dataFrame, cursor, null);
            bool flag = true;
            byte byteBigEndian = 0;
            while (flag)
            {
                if (cursor.BitsLeft <= 8)
                {
                    return InternalCreateMessage(manager, dataFrame, typeof(PctelAsn1DerDataResponseMessage));
                }
                byteBigEndian = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
                switch (byteBigEndian)
                {
                    case 129:
                        {
                            IeScanListIndex ie2 = new IeScanListIndex();
                            ie2.Decode(dataFrame, cursor, null);
                            break;
                        }
                    case 131:
                        {
                            IeMessageAnchor ie5 = new IeMessageAnchor();
                            ie5.Decode(dataFrame, cursor, null);
                            break;
                        }
                    case 160:
                        {
                            IeResponseStatus ie6 = new IeResponseStatus();
                            ie6.Decode(dataFrame, cursor, null);
                            break;
                        }
                    case 164:
                        {
                            IeDataSequenceInfo ie3 = new IeDataSequenceInfo();
                            ie3.Decode(dataFrame, cursor, null);
                            break;
                        }
                    case 162:
                        ie.Decode(dataFrame, cursor, null);
                        while (flag)
                        {
                            byteBigEndian = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
                            switch (byteBigEndian)
                            {
                                case 128:
                                    {
                                        IeScanLoopCount ie7 = new IeScanLoopCount();
                                        ie7.Decode(dataFrame, cursor, null);
                                        break;
                                    }
                                case 161:
                                    {
                                        flag = false;
                                        ie.Decode(dataFrame, cursor, null);
                                        IeAsn1DerTag ie4 = new IeAsn1DerTag();
                                        ie4.Decode(dataFrame, cursor, null);
                                        byteBigEndian = (byte)ie4.Value;
                                        break;
                                    }
                                case 162:
                                    {
                                        IeMsgTimestamp ie8 = new IeMsgTimestamp();
                                        ie8.Decode(dataFrame, cursor, null);
                                        break;
                                    }
                                default:
                                    return InternalCreateMessage(manager, dataFrame, typeof(PctelAsn1DerDataResponseMessage));
                            }
                        }
                        break;
                    default:
                        return InternalCreateMessage(manager, dataFrame, typeof(PctelAsn1DerDataResponseMessage));
                }
            }
            message = InternalIdentifyMessage(manager, frame, cursor, typeof(PctelAsn1DerDataResponseMessage), context, byteBigEndian);
            if (message == null)
            {
                message = InternalCreateMessage(manager, dataFrame, typeof(PctelAsn1DerDataResponseMessage));
            }
            return message;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PctelAsn1DerDataResponseMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        protected PctelAsn1DerDataResponseMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [ParentMessage((byte)2, typeof(PctelAsn1DerDataResponseMessage))]
    [DisplayName("Enhanced Power Scan Result")]
    [Message((MessageIdentity)55401)]
    [MessagePath("Mode Reports;PCTEL;ICD")]
    public class PctelIcdEnhancedPowerScanResultMessage : PctelAsn1DerDataResponseMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(PctelIcdEnhancedPowerScanResultMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PctelIcdEnhancedPowerScanResultMessage(identity, data);
        }

        protected PctelIcdEnhancedPowerScanResultMessage(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public IeDataResponsInfo Data { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeDataResponsInfo ie = new IeDataResponsInfo();
            ie.Decode(frame, cursor, context);
            Data = ie;
        }
    }

    
    [DisplayName("Rssi ScanResult")]
    [ParentMessage((byte)0, typeof(PctelAsn1DerDataResponseMessage))]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Mode Reports;PCTEL;ICD")]
    [Message((MessageIdentity)55399)]
    public class PctelIcdRssiScanResultMessage : PctelAsn1DerDataResponseMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(PctelIcdRssiScanResultMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PctelIcdRssiScanResultMessage(identity, data);
        }

        protected PctelIcdRssiScanResultMessage(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public IeDataResponsInfo Data { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeDataResponsInfo ie = new IeDataResponsInfo();
            ie.Decode(frame, cursor, context);
            Data = ie;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage((byte)6, typeof(PctelAsn1DerDataResponseMessage))]
    [Serializable]
    [MessagePath("Mode Reports;PCTEL;ICD")]
    [DisplayName("Blind Scan Result")]
    [Message((MessageIdentity)55405)]
    public class PctelIcdBlindScanResultMessage : PctelAsn1DerDataResponseMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(PctelIcdBlindScanResultMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PctelIcdBlindScanResultMessage(identity, data);
        }

        protected PctelIcdBlindScanResultMessage(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public IeDataResponsInfo Data { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeDataResponsInfo ie = new IeDataResponsInfo();
            ie.Decode(frame, cursor, context);
            Data = ie;
        }
    }

    [Serializable]
    [MessagePath("Mode Reports;PCTEL;ICD")]
    [ParentMessage((byte)1, typeof(PctelAsn1DerDataResponseMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TopN Pilot Scan Result")]
    [Message((MessageIdentity)55400)]
    public class PctelIcdTopNPilotScanResultMessage : PctelAsn1DerDataResponseMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(PctelIcdTopNPilotScanResultMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PctelIcdTopNPilotScanResultMessage(identity, data);
        }

        protected PctelIcdTopNPilotScanResultMessage(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public IeDataResponsInfo Data { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeDataResponsInfo ie = new IeDataResponsInfo();
            ie.Decode(frame, cursor, context);
            Data = ie;
        }
    }
}
