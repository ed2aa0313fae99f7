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
    [DisplayName(@"Mode Change Request")]
    [ParentMessageAttribute((byte)(41), typeof(QualcommDiagnosticsRequestMessage))]
    [Message((MessageIdentity)27945)]
    [MessagePath(@"Debug;Qualcomm;Generic")]
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public class QualcommModeChangeRequest : QualcommDiagnosticsRequestMessage
    {
        private QualcommModeChange mode;

        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof(QualcommModeChangeRequest) );
        }

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new QualcommModeChangeRequest( identity, data );
        }

        protected QualcommModeChangeRequest( MessageIdentity identity, Frame data )
            : base(identity, data)
        {
        }

        public QualcommModeChange Mode
        {
            get
            {
                return mode;
            }
            internal set
            {
                mode = value;
            }
        }

        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage(frame, cursor, context);
            int rawMode = (int)(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16));

            Mode = (QualcommModeChange)rawMode;
        }
    }
}
