using System;
using System.Text;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Internal;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(0x6971)]
    [ParentMessage((UInt16)0x1071, typeof(QualcommCdmaLogrecordMessage))]
    [DisplayName("EV-DO Connection Release")]
    public class Qualcomm1xEvdoConnectionRelease : QualcommCdmaLogrecordMessage
    {
        #region Initialization
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoConnectionRelease));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new Qualcomm1xEvdoConnectionRelease(identity, data);
        }

        protected Qualcomm1xEvdoConnectionRelease(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
            #region RadioMessageCommunicationIndicatorId
            #endregion
        }
        #endregion

        #region Code for Info Element inside base message
        #region Properties
        public Byte Reason
        {
            get { return reason; }
            internal set { reason = value; }
        }
        private Byte reason;
        #endregion
        #endregion

        #region Additional Properties for Automatic Decoding

        #endregion

        #region Additional Methods for Automatic Decoding

        #endregion
        #region decodemethods
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            #region StandardPattern
            Reason = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            #endregion
        }
        #endregion
    }
}
