using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.ComponentModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
#pragma warning disable 1591

    ///
    /// The QSP Info Service Unavailable message indicates that the Information
    /// Service is unavailable and contains a failure reason. The
    /// jobType is always "Info Service". The message is sent in the reverse
    /// direction from Information server to the phone.
    ///
    [Serializable]
    [ParentMessageAttribute(0x01, typeof(QualcommQChatQSPMessage))]
    [DisplayName("QChat QSP Info Service Unavailable")]
    [MessageAttribute(MessageIdentity.QualcommQChatQSPInfoServiceUnavailableMessage)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommQChatQSPInfoServiceUnavailableMessage : QualcommQChatQSPMessage
    {
        #region Attributes

        QChatFailureReason failReason;

        public QChatFailureReason FailReason
        {
            get
            {
                return failReason;
            }
            internal set
            {
                failReason = value;
            }
        }

        #endregion

        //Constructors

        new protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommQChatQSPInfoServiceUnavailableMessage));
        }

        new protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommQChatQSPInfoServiceUnavailableMessage(identity, data);
        }

        protected QualcommQChatQSPInfoServiceUnavailableMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            cursor.Move(67);
            int enumValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            this.FailReason = (QChatFailureReason)enumValue;
        }
    } // QualcommQChatQSPInfoServiceUnavailableMessage

}
