namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [Serializable, DisplayName("Power Headroom Info")]
    [MessageAttribute((MessageIdentity)65362), 
    ParentMessageAttribute(772, typeof(HiSiliconReportedDataMessage)),
    MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconPowerHeadroomInfo : HiSiliconReportedDataMessage
    {
        
        private uint _messageId;
        private ushort _SystemFrameNumber;
        private byte _subframeNumber;
        private short _powerHeadroom;
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconPowerHeadroomInfo));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconPowerHeadroomInfo(identity, data);
        }
        
        protected HiSiliconPowerHeadroomInfo(MessageIdentity identity, Frame data):base(identity, data)
        {
        }

        public uint MessageId { get { return _messageId; } internal set { _messageId = value; } }
        public ushort SystemFrameNumber { get { return _SystemFrameNumber; } internal set { _SystemFrameNumber = value; } }
        public byte SubframeNumber { get { return _subframeNumber; } internal set { _subframeNumber = value; } }
        public short PowerHeadroom { get { return _powerHeadroom; } internal set { _powerHeadroom = value; } }

        /// <summary>
        /// Decode this message.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            SystemFrameNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((SystemFrameNumber > 1023))
            {
                context.AddRangeFaultWarning(COMMON_STRINGS.Value_OutOfRange, SystemFrameNumber, COMMON_STRINGS.System_Frame_Number, (cursor.BitPosition - 16), (cursor.BitPosition - 1));
            }
            SubframeNumber = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if ((SubframeNumber > 9))
            {
                context.AddRangeFaultWarning(COMMON_STRINGS.Value_OutOfRange, SubframeNumber, COMMON_STRINGS.Value_shall_be_less_than_or_equal_to_9, (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            cursor.Move(8);
            PowerHeadroom = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            if (((PowerHeadroom < -23) 
                        || (PowerHeadroom > 40)))
            {
                context.AddRangeFaultWarning(COMMON_STRINGS.Value_OutOfRange, PowerHeadroom, COMMON_STRINGS.Value_shall_be_in_range_from_23_to_40, (cursor.BitPosition - 16), (cursor.BitPosition - 1));
            }
            cursor.Move(16);
        }
    }
}
