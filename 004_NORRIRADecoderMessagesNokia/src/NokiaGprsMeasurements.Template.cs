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
    [Message(38165)]
    [DisplayName("GPRS Measurements")]
    [ParentMessageAttribute(new Byte[]{2,15,1},typeof(NokiaV3Message))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class NokiaGprsMeasurements : NokiaV3Message
    {
        private IeMeasurementDataBlock _ServingCellMeasurementData;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaGprsMeasurements));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaGprsMeasurements(identity, data);
        }

        protected NokiaGprsMeasurements(MessageIdentity identity, Frame data) : base(identity, data){}

        public IeMeasurementDataBlock ServingCellMeasurementData { get { return _ServingCellMeasurementData;} internal set { _ServingCellMeasurementData=value;}}

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeMeasurementDataBlock servingCellMeasurementData = new IeMeasurementDataBlock();
            servingCellMeasurementData.Decode(frame, cursor, context, (byte)1, ProtocolVersion);
            ServingCellMeasurementData = servingCellMeasurementData;
        }
    }
}
