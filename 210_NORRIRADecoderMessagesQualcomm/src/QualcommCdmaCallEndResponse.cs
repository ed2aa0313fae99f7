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
    [Message(0x6836)]
    [ParentMessage((Byte)0x36, typeof(QualcommDiagnosticsResponseMessage))]
    [DisplayName("Call End Response (CDMA)")]
    [MessagePath("Mode Reports;Qualcomm;CDMA-1xEVDO")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommCdmaCallEndResponse : QualcommDiagnosticsResponseMessage
    {
        #region Initialization
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommCdmaCallEndResponse));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommCdmaCallEndResponse(identity, data);
        }

        protected QualcommCdmaCallEndResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
                        #region RadioMessageCommunicationIndicatorId
            #endregion
        }
        #endregion

        #region Code for Info Element inside base message
        #region Properties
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
        }
        #endregion
    }
}
