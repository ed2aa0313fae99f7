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
    [ParentMessageAttribute((byte)(21), typeof(QualcommDiagnosticsResponseMessage))]
    [Message((MessageIdentity)26645)]
    [MessagePath(@"Debug;Qualcomm")]
    [DisplayName(@"Bad Length Response")]
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public partial class QualcommBadLengthResponse : QualcommDiagnosticsResponseMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommBadLengthResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        private byte originalCommandCode;

        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof(QualcommBadLengthResponse) );
        }

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new QualcommBadLengthResponse( identity, data );
        }

        public byte OriginalCommandCode
        {
            get
            {
                return originalCommandCode;
            }
            internal set
            {
                originalCommandCode = value;
            }
        }

        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage(frame, cursor, context);

            OriginalCommandCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
