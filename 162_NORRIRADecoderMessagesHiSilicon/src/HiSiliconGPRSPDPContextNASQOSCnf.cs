/*
 * Registers a GPRS PDP context NAS QOS confirmation under the command-response parent and decodes
 * nothing beyond what HiSiliconCommandResponseMessage reads. IdentifyMessage and CreateMessage
 * give the framework an instance of this class, and DecodeMessage passes straight to the base.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayName("GPRS PDP Context NAS QOS Confirmation")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(22340980, typeof(HiSiliconCommandResponseMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)64599)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    public class HiSiliconGPRSPDPContextNASQOSCnf : HiSiliconCommandResponseMessage
    {
        #region Constructors
        /// <summary>
        /// Cursor and context are not used; the type alone decides which class
        /// DecodedMessage.InternalCreateMessage builds.
        /// </summary>
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGPRSPDPContextNASQOSCnf));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGPRSPDPContextNASQOSCnf(identity, data);
        }

        protected HiSiliconGPRSPDPContextNASQOSCnf(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// The class has no fields of its own, so this override leaves any payload bytes after the
        /// base fields unread. Reads for new fields belong after the base call.
        /// </summary>
        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        #endregion
    }
}
