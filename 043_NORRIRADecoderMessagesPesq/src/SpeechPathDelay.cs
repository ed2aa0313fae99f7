using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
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
    [DisplayName("Speech Path Delay")]
    [ParentMessage(98, typeof(PesqMessage))]
    [Message((MessageIdentity)12642)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class SpeechPathDelay : PesqMessage
    {
        private uint _speechPathDelayValue;

        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
            MessageIdentificationContext context)
        {
                
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SpeechPathDelay));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new SpeechPathDelay(identity, data);
        }

        #region Constructors

        protected SpeechPathDelay(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion // Constructors

        #region Properties

        public uint SpeechPathDelayValue
        {
            [DebuggerStepThrough()]
            get { return _speechPathDelayValue; }
            [DebuggerStepThrough()]
            internal set { _speechPathDelayValue = value; }
        }

        #endregion // Properties

        #region Decoding method

        [DebuggerStepThrough()]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.SpeechPathDelayValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // always decode parameter 
            if (this.SpeechPathDelayValue > 800)
            {
                context.AddRangeFaultWarning("Speech Path Delay", this.SpeechPathDelayValue, "Unsigned 32-bit Range (enumerated subrange)", cursor.BitPosition - 32, cursor.BitPosition - 1);
            }
        }

        #endregion
    }
}
