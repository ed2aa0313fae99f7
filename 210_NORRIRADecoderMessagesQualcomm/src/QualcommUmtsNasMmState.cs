using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [DisplayName(@"UMTS NAS MM State")]
    [ParentMessageAttribute(28977, typeof(QualcommUmtsLogrecordMessage))]
    [Message((MessageIdentity)23857)]
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public class QualcommUmtsNasMmState : QualcommUmtsLogrecordMessage
    {
        private QualcommMmState mmState;
        private QualcommMmSubState mmSubState;
        private QualcommMmUpdate mmUpdate;

        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof(QualcommUmtsNasMmState) );
        }

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new QualcommUmtsNasMmState( identity, data );
        }

        protected QualcommUmtsNasMmState( MessageIdentity identity, Frame data )
            : base(identity, data)
        {
        }

        public QualcommMmState MmState
        {
            get
            {
                return mmState;
            }
            internal set
            {
                mmState = value;
            }
        }

        public QualcommMmSubState MmSubState
        {
            get
            {
                return mmSubState;
            }
            internal set
            {
                mmSubState = value;
            }
        }

        public QualcommMmUpdate MmUpdate
        {
            get
            {
                return mmUpdate;
            }
            internal set
            {
                mmUpdate = value;
            }
        }

        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage(frame, cursor, context);

            int rawState = (int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));

            MmState = (QualcommMmState)rawState;
            int rawValue = (int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));

            MmSubState = (QualcommMmSubState)rawValue;
            rawValue = (int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));

            MmUpdate = (QualcommMmUpdate)rawValue;
        }
    }
}
