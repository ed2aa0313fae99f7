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
    /// <<OMA-GAN-LL>> 6.6.2.22
    /// </summary>
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message((MessageIdentity)0x00009374)]
    [ParentMessage(new byte[]{0x00, 0x74}, typeof(GaLlRcMessage))]
    [DisplayName("RC Keep Alive")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class KeepAlive : GaLlRcMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(KeepAlive));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new KeepAlive(identity, data);
        }

        #region Constructors (2) 

        protected KeepAlive(MessageIdentity identity, Frame data) : base(identity, data) { }

        #endregion Constructors 

        #region Public methods (1) 

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        #endregion Public methods 
    }
}
