using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Frames.Pesq;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;


namespace NORRIRA.Decoder.Messages.Pesq
{
    /// <summary>
	/// @brief Implements any decoding of MessageIdentity 12614/0x3146.
    /// </summary>
    /// @ingroup Decoder_Implementations
    /// @internal
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    [ParentMessage(70, typeof(PesqMessage))]
    [MessageAttribute(MessageIdentity.PesqPreprocessingReady)]
    [DisplayName("Pre Processing Ready")]
    public class PreprocessingReady : PesqMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PreprocessingReady));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PreprocessingReady(identity, data);
        }

        protected PreprocessingReady(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        private uint causeValue;

        public uint cause
        {
            get { return this.causeValue; }
            internal set { this.causeValue = value; }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // cause
            cause = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            // Check value range (Cause: 0 .. 1)
            if (cause > 1)
            {
                context.AddRangeFaultWarning("Cause", this.cause, "BitPosition", (cursor.BitPosition - 8 * 4), (cursor.BitPosition - 1));
            }
        }
    }
}
