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
    [DisplayName(@"Diag Version")]
    [ParentMessageAttribute((byte)(28), typeof(QualcommDiagnosticsResponseMessage))]
    [Message((MessageIdentity)26652)]
    [MessagePath(@"Debug;Qualcomm;Generic")]
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public class QualcommDiagVersionResponse : QualcommDiagnosticsResponseMessage
    {
        private ushort diagVersion;

        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof(QualcommDiagVersionResponse) );
        }

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new QualcommDiagVersionResponse( identity, data );
        }

        protected QualcommDiagVersionResponse( MessageIdentity identity, Frame data )
            : base(identity, data)
        {
        }

        public ushort DiagVersion
        {
            get
            {
                return diagVersion;
            }
            internal set
            {
                diagVersion = value;
            }
        }

        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage(frame, cursor, context);

            DiagVersion = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
