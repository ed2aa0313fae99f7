using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.SharedUtility;


using Attribute = System.Attribute;

namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>
    /// Description of MmiAudioLevelGetReq.
    /// </summary>
	[Serializable]
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]	
	[Message( MessageIdentity.MMI_AUDIO_LEVEL_GET_REQ )]
    [DisplayName("MMI_AUDIO_LEVEL_GET_REQ")]
	[ParentMessage( new byte[] { 0x20,	0x0b },	typeof( GenericIframe ) )]
	public partial class MmiAudioLevelGetReq : GenericIframe
	{							
		protected MmiAudioLevelGetReq(MessageIdentity identity, Frame data) : base(identity, data) { }
		protected static new Message IdentifyMessage(
            HierarchyManager manager,
            NORRIRA.DataModel.Cursor cursor,
            Frame data,
            MessageIdentificationContext context
        )
        {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (MmiAudioLevelGetReq));
		}
		
		protected static new Message CreateMessage( MessageIdentity identity, Frame data )
		{
			return new MmiAudioLevelGetReq( identity, data );
		}

		protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
		{
		    base.DecodeMessage( frame, cursor, context );
		}
	}
}
