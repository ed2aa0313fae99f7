using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [Message(38281)]
    [DisplayName("WCDMA Transmission Gap Status")]
    [ParentMessageAttribute(new Byte[]{3,5,0},typeof(NokiaV3Message))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class NokiaWcdmaTransmissionGapStatus : NokiaV3Message
    {
        private Byte _status;
        private Byte _transmissionGapPatternSequenceIndicator;
        private Byte _transmissionGapPatternMeasurementPurpose;
        private Byte _CFN_frame_changed;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaTransmissionGapStatus));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaWcdmaTransmissionGapStatus(identity, data);
        }

        protected NokiaWcdmaTransmissionGapStatus(MessageIdentity identity, Frame data) : base(identity, data){}

        public Byte status { get { return _status;} internal set { _status=value;}}
        public Byte TransmissionGapPatternSequenceIndicator { get { return _transmissionGapPatternSequenceIndicator;} internal set { _transmissionGapPatternSequenceIndicator=value;}}
        public Byte TransmissionGapPatternMeasurementPurpose { get { return _transmissionGapPatternMeasurementPurpose;} internal set { _transmissionGapPatternMeasurementPurpose=value;}}
        public Byte CFN_frame_changed { get { return _CFN_frame_changed;} internal set { _CFN_frame_changed=value;}}

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            status = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            {
                TransmissionGapPatternSequenceIndicator = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                TransmissionGapPatternMeasurementPurpose = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
            CFN_frame_changed = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
