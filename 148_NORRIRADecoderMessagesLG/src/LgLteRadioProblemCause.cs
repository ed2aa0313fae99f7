using System;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.LG
{
    #region Auto generated


    [Serializable]
    [ParentMessage(46177, typeof(LGLogMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.LGLteRadioProblemCause)]
    [DisplayName("LTE Radio Problem Cause")]
    public class LGLteRadioProblemCause : LGLogMessage
    {
        static protected new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteRadioProblemCause));
        }

        static protected new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLteRadioProblemCause(identity, data);
        }

        protected LGLteRadioProblemCause(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        private RadioProblemCause m_radioProblemCause;
        public RadioProblemCause RadioProblemCause
            {
              get { return m_radioProblemCause; }
              internal set { m_radioProblemCause = value; } 
           }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            long _cause = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            RadioProblemCause = (RadioProblemCause)_cause;
        }
    }
    
    #endregion
    
}
