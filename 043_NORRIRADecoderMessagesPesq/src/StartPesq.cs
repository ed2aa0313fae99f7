using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Security.Permissions;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
namespace NORRIRA.Decoder.Messages.Pesq
{
    [Serializable]
    [DisplayName("Start AQM")]
    [ParentMessage(80, typeof(PesqMessage))]
    [Message((MessageIdentity)12624)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class StartPesq : PesqMessage
    {
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
            MessageIdentificationContext context)
        {
                
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(StartPesq));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new StartPesq(identity, data);
        }

        #region Constructors

        protected StartPesq(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion // Constructors

        #region Decoding method

        [DebuggerStepThrough()]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        #endregion
    }
}
