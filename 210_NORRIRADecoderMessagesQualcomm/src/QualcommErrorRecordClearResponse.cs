using System;
using System.Text;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
#pragma warning disable 1591
    /**
     *  Query FTM Error Records Count.  If @{record_id} is omitted, or is zero, then the
     *  query reports on all FTM Error records.  This information is returned in
     *  ErrorRecordClearResponse.
     *
     */
    [MessagePathAttribute("Debug;Qualcomm;Generic")]
    [Serializable]
    [ParentMessageAttribute(0x2B, typeof(QualcommDiagnosticsResponseMessage))]
    [DisplayName("Error Record Clear")]
    [MessageAttribute(MessageIdentity.QualcommErrorRecordClearResponse)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommErrorRecordClearResponse : QualcommDiagnosticsResponseMessage
    {
        #region Attributes
        #endregion

        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        protected new static NORRIRA.DataModel.Message IdentifyMessage(
            NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.DataModel.Frame data,
            NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        #region IdentifyMessage method body.

        {
            return
                DecodedMessage.InternalCreateMessage(
                    manager, data, typeof(QualcommErrorRecordClearResponse));
        }

        #endregion


        new protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        #region CreateMessage method body.

        {
            return new QualcommErrorRecordClearResponse(identity, data);
        }

        #endregion


        #region Constructors

        protected QualcommErrorRecordClearResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        #endregion


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

    }; // QualcommErrorRecordClearResponse

};
