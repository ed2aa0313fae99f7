/*
 * Decodes one RLC uplink UM data PDU log record. The parent fields come first, and then one RLC
 * log packet structure reads the rest of the record from the same cursor. The framework gets an
 * instance from IdentifyMessage or CreateMessage and then calls DecodeMessage.
 */
using System;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Registered under the LTE log record parent with the code in ParentMessage, and labelled with
    /// its own identity and display name.
    /// </summary>
    [global::System.Serializable()]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(45206, typeof(QualcommLteLogrecordMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.Message(global::NORRIRA.IdentityRepository.MessageIdentity.QualcommLteRlcUplinkUmDataPdu)]
    [global::System.ComponentModel.DisplayName("RLC UL UM data PDU")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommLteRlcUplinkUmDataPdu : QualcommLteLogrecordMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommLteRlcUplinkUmDataPdu(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Null until DecodeMessage stores the decoded structure.
        /// </summary>
        private NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcLogPacketStructure contents;
        /// <summary>
        /// Hides the base static of the same name. It ignores the cursor and context and asks the
        /// framework for an instance of this type.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRlcUplinkUmDataPdu));
        }

        /// <summary>
        /// Calls the protected constructor declared above, so only this factory and IdentifyMessage
        /// hand out instances.
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRlcUplinkUmDataPdu(identity, data);
        }

        public NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcLogPacketStructure Contents
        {
            get
            {
                return this.contents;
            }

            internal set
            {
                this.contents = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Runs before the contents are read so they begin where the base decode leaves the
            // shared cursor.
            base.DecodeMessage(frame, cursor, context);
            NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcLogPacketStructure contents = new NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcLogPacketStructure();
            // Reads the packet fields from the cursor, advancing it, and may record warnings in
            // the context.
            contents.Decode(frame, cursor, context);
            // Assigned only after Decode returns, so Contents stays null if decoding throws.
            this.Contents = contents;
        }
    }
}
