using System;

using System.ComponentModel;

using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;

using NORRIRA.DataModel;


using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [MessageAttribute(MessageIdentity.QualcommFirstHeader)]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    [ParentMessageAttribute(MessageIdentity.QualcommCdmaLogrecordMessage, typeof(QualcommCdmaLogrecordMessage))]
    [DisplayNameAttribute("First Header")]
    public class QualcommFirstHeader : QualcommCdmaLogrecordMessage
    {
        protected new static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( QualcommFirstHeader ) );
        }
        protected new static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new QualcommFirstHeader( identity, data );
        }
        
        protected QualcommFirstHeader( MessageIdentity identity, Frame data )
            : base( identity, data )
        {
        }
        
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage( frame, cursor, context );
        }
        
    }
}
