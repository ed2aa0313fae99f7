using System;
using NORRIRA.Core;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Cdma
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    [Message(MessageIdentity.STREAM_2_Application_DataReady), DisplayName("Data Ready Message"), MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream2"), ParentMessage(new byte[]
    {
        22,
        11
    }, typeof(EvdoSignalingMessage))]
    public class EvdoStream2ApplicationDataReady : EvdoSignalingMessage
    {
        private byte transactionID_;
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream2ApplicationDataReady));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoStream2ApplicationDataReady(identity, data);
        }

        protected EvdoStream2ApplicationDataReady(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        #region Fields

        #endregion

        #region Properties

        public byte TransactionID
        {
            get
            {
                return transactionID_;
            }
            internal set
            {
                transactionID_ = value;
            }
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoStream2;
            }
        }

        #endregion

        #region Decoding

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        #endregion
    }
}
