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
    ParentMessage( new ushort[] { 18, 58 }, typeof( QualcommDiagnosticsSubsystemRequestMessage ) ),
    Message( MessageIdentity.QualcommAllocatedLogCounterRequest ),
    MessagePath( "Debug;Qualcomm;Generic" ),
    DisplayName("Allocated Log Counter Request")
    ]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommAllocatedLogCounterRequest : QualcommDiagnosticsSubsystemRequestMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( QualcommAllocatedLogCounterRequest ) );
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommAllocatedLogCounterRequest(identity, data);
        }

        protected QualcommAllocatedLogCounterRequest( MessageIdentity identity, Frame data ) 
            : base( identity, data )
        {

        }

        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
        {
            base.DecodeMessage( frame, cursor, context );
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
