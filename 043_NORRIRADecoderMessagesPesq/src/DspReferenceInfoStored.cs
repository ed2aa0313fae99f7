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
    [DisplayName("Dsp Reference Info Stored")]
    [MessagePath("Debug;PESQ")]
    [ParentMessage(35, typeof(PesqMessage))]
    [Message((MessageIdentity)12579)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class DspReferenceInfoStored : PesqMessage
    {

        public override bool Internal { get { return true;} }
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
            MessageIdentificationContext context)
        {
                
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DspReferenceInfoStored));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DspReferenceInfoStored(identity, data);
        }

        #region Constructors

        protected DspReferenceInfoStored(MessageIdentity identity, Frame data)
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
