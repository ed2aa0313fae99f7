using System;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

// This code was automatically generated with EMPSL Message Composer 2.0, do not edit.
// Any modifications can be overwritten!

namespace NORRIRA.Decoder.Messages.L3
{
    #region Message Class

    /// <summary>
    /// <p><h3>Inter-System To CDMA2000 Handover Command</h3></p>
    /// <p>This message is sent by the network to command the MS to 
    /// initiate handover to a CDMA2000 cell.</p>
    /// </summary>
    [Serializable]
    [MessageAttribute((MessageIdentity)1636)]
    [ParentMessageAttribute(new byte[] { 6, 0, 100 }, typeof(RrMessage))]
    [global::System.Reflection.Obfuscation (Exclude=true, Feature="renaming")]
    [global::System.ComponentModel.DisplayName("Inter-System To CDMA2000 Handover Command")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IntersystemToCdma2000HandoverCommand : RrMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(IntersystemToCdma2000HandoverCommand));
		}

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new IntersystemToCdma2000HandoverCommand(identity, data);
        }

        protected IntersystemToCdma2000HandoverCommand(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Handover To CDMA2000 Command
        /// </summary>
        public IeHandoverToCdma2000Command HandoverToCdam2000 { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeHandoverToCdma2000Command HandoverToCdam2000_Struct = new IeHandoverToCdma2000Command();
            HandoverToCdam2000_Struct.Decode(frame, cursor, context);

            HandoverToCdam2000 = HandoverToCdam2000_Struct;

        }

        #endregion
    }
}
