using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Drt
{
    [DisplayName("DRT LTE Stop Scan Message")]
    [Message(MessageIdentity.DrtLteStopScan)]
    [ParentMessage(536, typeof(DrtMessage))]
    [MessagePath("Mode Reports;DRT;LTE")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class DrtLteStopScanMessage : DrtMessage
    {
        private ushort configurationId;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtLteStopScanMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DrtLteStopScanMessage(identity, data);
        }

        protected DrtLteStopScanMessage(MessageIdentity identity, Frame data)
            : base(identity, data) { }

        public UInt16 ConfigurationId { get { return configurationId; } internal set { configurationId = value; } }

        #region Overrides

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            ConfigurationId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        #endregion
    }
}
