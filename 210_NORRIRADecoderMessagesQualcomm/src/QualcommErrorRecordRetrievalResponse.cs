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
    ///
    /// Retrieval of accumulated FTM Error records
    /// If @{num_err_records} is less than the number of records available,
    /// then the oldest @{err_records} are returned and removed.
    ///
    ///
    [MessagePathAttribute("Debug;Qualcomm;Generic")]
    [Serializable]
    [ParentMessageAttribute(0x2A, typeof(QualcommDiagnosticsResponseMessage))]
    [DisplayName("Error Record Retrieval")]
    [MessageAttribute(MessageIdentity.QualcommErrorRecordRetrievalResponse)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommErrorRecordRetrievalResponse : QualcommDiagnosticsResponseMessage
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
                    manager, data, typeof(QualcommErrorRecordRetrievalResponse));
        }

        #endregion


        new protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        #region CreateMessage method body.

        {
            return new QualcommErrorRecordRetrievalResponse(identity, data);
        }

        #endregion


        #region Constructors

        protected QualcommErrorRecordRetrievalResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

    }; // QualcommErrorRecordRetrievalResponse

};
