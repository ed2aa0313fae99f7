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
    /// <<OMA-GAN-LL>> Table 64
    /// </summary>
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message((MessageIdentity)0x0000938E)]
    [ParentMessage(new byte[]{0x02, 0x00, 0x11}, typeof(GaLlPsrMessage))]
    [DisplayName("PSR Handover Continue")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class GaPsrHandoverContinue : GaLlPsrMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(GaPsrHandoverContinue));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new GaPsrHandoverContinue(identity, data);
        }

        #region Constructors (2) 

        protected GaPsrHandoverContinue( MessageIdentity identity, Frame data ) : base(identity, data) { }

        #endregion Constructors 

        #region Public methods (1) 

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        #endregion Public methods 
    }
}
