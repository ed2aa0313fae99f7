using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// <<OMA-GAN-LL>> Table 61
    /// </summary>
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message((MessageIdentity)0x0000938A)]
    [ParentMessage(new byte[]{0x02, 0x00, 0x0D}, typeof(GaLlPsrMessage))]
    [DisplayName("PSR Handover Complete")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class GaPsrHandoverComplete : GaLlPsrMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(GaPsrHandoverComplete));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new GaPsrHandoverComplete(identity, data);
        }

        #region Constructors (2) 

        protected GaPsrHandoverComplete( MessageIdentity identity, Frame data ) : base(identity, data) { }

        #endregion Constructors 

        #region Public methods (1) 

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        #endregion Public methods 
    }
}
