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
	/// @brief Implements any decoding of MessageIdentity 12554/0x310A.
    /// </summary>
    /// @ingroup Decoder_Implementations
    /// @internal
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    [ParentMessage(10, typeof(PesqMessage))]
    [MessageAttribute(MessageIdentity.PesqDspStartedVersion2)]
    [DisplayName("Dsp Started")]
    public class DspStarted : PesqMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DspStarted));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DspStarted(identity, data);
        }

        protected DspStarted(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
