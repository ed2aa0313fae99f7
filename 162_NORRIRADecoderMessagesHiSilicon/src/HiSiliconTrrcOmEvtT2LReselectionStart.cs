/*
 * Registers a T-RRC T2 L reselection start event under the reported-data parent and reads no
 * payload beyond what the base class reads. All the message yields is its presence and its base
 * fields. IdentifyMessage and CreateMessage hand the framework instances of this class.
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
    [global::System.ComponentModel.DisplayName("T-RRC Event T2 L Reselection Start")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(67856, typeof(HiSiliconReportedDataMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)64213)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
    public class HiSiliconTrrcOmEvtT2LReselectionStart : HiSiliconReportedDataMessage
    {
        #region Constructors
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtT2LReselectionStart));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconTrrcOmEvtT2LReselectionStart(identity, data);
        }

        /// <summary>
        /// Passes the identity and frame to the base constructor and keeps no state of its own.
        /// </summary>
        protected HiSiliconTrrcOmEvtT2LReselectionStart(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Methods
        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Nothing follows the base decode. New fields would be read after this call,
            // continuing from the cursor position it leaves.
            base.DecodeMessage(frame, cursor, context);
        }
        #endregion
    }
}
