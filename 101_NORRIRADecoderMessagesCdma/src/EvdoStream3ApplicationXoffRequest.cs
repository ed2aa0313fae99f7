using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

using GeneratedCodeAttribute = System.CodeDom.Compiler.GeneratedCodeAttribute;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream3")]
    [DisplayName("Xoff Request Message")]
    [ParentMessage(new byte[] { 0x17, 0x09 }, typeof(EvdoSignalingMessage))]
    [Message(MessageIdentity.APPLICATIONXOFFREQUEST)]
    public class EvdoStream3ApplicationXoffRequest : EvdoSignalingMessage
    {

        [SuppressMessage( "Microsoft.Design", "CA1062:Validate arguments of public methods" )]
        [ExcludeFromCodeCoverage]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( EvdoStream3ApplicationXoffRequest ) );
        }

        [ExcludeFromCodeCoverage]
        [SuppressMessage( "Microsoft.Design", "CA1062:Validate arguments of public methods" )]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoStream3ApplicationXoffRequest( identity, data );
        }

        protected EvdoStream3ApplicationXoffRequest(MessageIdentity identity, Frame data)
            : base( identity, data )
        {
            return;
        }

        [ExcludeFromCodeCoverage]
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoStream3; }
        }

        #region DecodeMessageImplementation

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage( frame, cursor, context );
        }

        #endregion

    }
}
