using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Child of the generic log record for code 0xb0e1. The identity in the attribute and the type
    /// passed in IdentifyMessage must name the same class.
    /// </summary>
    [System.Serializable]
    [DisplayName("LTE NAS ESM UL Security Protected Message")]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.QualcommLteNasEsmUplinkSecurityProtectedMessage)]
    [ParentMessage(0xb0e1, typeof(QualcommLogrecordMessage))]
    [MessagePath("Debug;Qualcomm;LTE")]
    public class QualcommLteNasEsmUplinkSecurityProtectedMessage : QualcommLogrecordMessage
    {
        /// <summary>
        /// Always true, so every record of this type is flagged internal whatever its content.
        /// </summary>
        public override bool Internal
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="frame"></param>
        protected QualcommLteNasEsmUplinkSecurityProtectedMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
        /// <summary>
        /// Identify the message
        /// </summary>
        /// <param name="manager">Your own manager which the framework provides for you</param>
        /// <param name="cursor">Points to the frame that needs</param>
        /// <param name="frame">If Cursor is null you can use the frame to create a cursor</param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // Identification does not inspect the bytes. Any record routed here under parent code
            // 0xb0e1 becomes this message type.
            return DecodedMessage.InternalCreateMessage(manager,frame, typeof(QualcommLteNasEsmUplinkSecurityProtectedMessage));
        }

        /// <summary>
        /// Creates a message (all messages should also have a CreateMessage method)
        /// </summary>
        /// <param name="frame"></param>
        /// <returns></returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            var msg = new QualcommLteNasEsmUplinkSecurityProtectedMessage(identity, frame);
            return msg;
        }
        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Nothing beyond the base log record fields is decoded for this message.
            base.DecodeMessage(frame, cursor, context);

        }
    }
}
