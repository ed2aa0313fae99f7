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
    ParentMessage( new ushort[] { 252, 770 }, typeof( QualcommDiagnosticsSubsystemRequestMessage ) ),
    Message( MessageIdentity.QualcommNorriraWcdmaCellBarredSetRequest ),
    MessagePath( "Debug;Qualcomm;NORRIRA" ),
    DisplayName("NORRIRA WCDMA Cell Barred Set Request")
    ]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommNorriraWcdmaCellBarredSetRequest : QualcommDiagnosticsSubsystemRequestMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( QualcommNorriraWcdmaCellBarredSetRequest ) );
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommNorriraWcdmaCellBarredSetRequest(identity, data);
        }

        IeNORRIRA_CELL_BARRED_MODE mode;

        protected QualcommNorriraWcdmaCellBarredSetRequest( MessageIdentity identity, Frame data ) 
            : base( identity, data )
        {

        }


        public IeNORRIRA_CELL_BARRED_MODE Mode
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
        
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
        {
            base.DecodeMessage( frame, cursor, context );

            IeNORRIRA_CELL_BARRED_MODE mode = new IeNORRIRA_CELL_BARRED_MODE();
            mode.Decode( frame, cursor, context );
            Mode = mode;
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
