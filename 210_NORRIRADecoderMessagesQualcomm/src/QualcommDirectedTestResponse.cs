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
    [DisplayName(@"Directed Test")]
    [ParentMessageAttribute((byte)(46), typeof(QualcommDiagnosticsResponseMessage))]
    [Message((MessageIdentity)26670)]
    [MessagePath(@"Debug;Qualcomm;Generic")]
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public class QualcommDirectedTestResponse : QualcommDiagnosticsResponseMessage
    {
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof(QualcommDirectedTestResponse) );
        }

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new QualcommDirectedTestResponse( identity, data );
        }

        protected QualcommDirectedTestResponse( MessageIdentity identity, Frame data )
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
