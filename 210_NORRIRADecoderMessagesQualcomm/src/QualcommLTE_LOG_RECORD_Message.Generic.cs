/*
 * Registers an abstract LTE branch of the Qualcomm log record message hierarchy under its own menu
 * path and identity, while identification and creation are handed unchanged to the base log record
 * class.
 */
using System;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [MessagePath(@"Mode Reports;Qualcomm;LTE")]
    [Message(MessageIdentity.QUALCOMM_LTE_LOG_RECORD_MESSAGE)]
    [Serializable]
    public abstract class QualcommLteLogrecordMessage : QualcommLogrecordMessage
    {
        protected QualcommLteLogrecordMessage(MessageIdentity identity, Frame data) : base(identity, data) { }
        /// <summary>
        /// Hides the base static with new but returns the base result as is, so LTE records are
        /// identified exactly like generic Qualcomm log records.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            return QualcommLogrecordMessage.IdentifyMessage(manager, cursor, frame, context);
        }
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return QualcommLogrecordMessage.CreateMessage(identity, frame);
        }
    }
}
