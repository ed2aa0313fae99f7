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
    [ParentMessage(46138, typeof(LGLogMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.LGLteMacThroughput)]
    [DisplayName("LTE MAC Throughput")]
    public class LGLteMacThroughput : LGLogMessage
    {
        static protected new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteMacThroughput));
        }

        static protected new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLteMacThroughput(identity, data);
        }

        protected LGLteMacThroughput(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        private uint m_macDlTotalBytes;
        public uint MacDlTotalBytes
            {
              get { return m_macDlTotalBytes; }
              internal set { m_macDlTotalBytes = value; } 
           }
        private uint m_dorbeTraTotalBytes;
        public uint DorbeTraTotalBytes
            {
              get { return m_dorbeTraTotalBytes; }
              internal set { m_dorbeTraTotalBytes = value; } 
           }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            MacDlTotalBytes = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            DorbeTraTotalBytes = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
    
    #endregion
    
}
