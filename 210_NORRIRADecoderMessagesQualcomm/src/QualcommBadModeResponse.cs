namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

#pragma warning disable S927, S931, S1166, S2674

    [Serializable]
    [
    ParentMessage( (byte) 24, typeof( QualcommDiagnosticsResponseMessage ) ),
    Message( MessageIdentity.QualcommBadModeResponse ),
    MessagePath( "Debug;Qualcomm" ),
    DisplayName("Bad Mode Response")
    ]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommBadModeResponse : QualcommDiagnosticsResponseMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( QualcommBadModeResponse ) );
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommBadModeResponse(identity, data);
        }

        byte originalCommandCode;

        protected QualcommBadModeResponse( MessageIdentity identity, Frame data ) 
            : base( identity, data )
        {

        }

        /// <summary>
        /// Command
        /// </summary>
        public byte OriginalCommandCode
        {
            get
            {
                return originalCommandCode; 
            }
            internal set
            {
                originalCommandCode = value;
            } //OriginalCommandCode
        } 
        
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
        {
            base.DecodeMessage( frame, cursor, context );

            OriginalCommandCode = frame.Data.ToByteBigEndian(cursor);
              
        }

        public override bool Internal
        {
            get
            {
                return true;
            }
        }
    }
}
