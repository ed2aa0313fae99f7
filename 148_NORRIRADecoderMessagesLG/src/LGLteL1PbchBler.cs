using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.LG
{
    [Serializable]
    [Message(MessageIdentity.LG_LTE_L1_PBCH_BLER)]
    [ParentMessage(45124, typeof(LGLogMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE L1 PBCH BLER")]
    public class LGLteL1PbchBler : LGLogMessage
    {
        private ushort _totalTransportBlockCount;               // [Bits] UInt16
        private ushort _errorTransportBlockCount;                 // [Bits] UInt16

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteL1PbchBler));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new LGLteL1PbchBler(identity, data);
        }
        
        protected LGLteL1PbchBler(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }

        public ushort TotalTransportBlockCount { get { return _totalTransportBlockCount; } internal set { _totalTransportBlockCount = value; } }
        public ushort ErrorTransportBlockCount { get { return _errorTransportBlockCount; } internal set { _errorTransportBlockCount = value; } }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            TotalTransportBlockCount = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ErrorTransportBlockCount = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

    }
}
