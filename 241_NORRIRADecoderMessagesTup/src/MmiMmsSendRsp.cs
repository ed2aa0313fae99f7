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
    /// Description of MmiMmsSendRsp.
    /// </summary>
	[Serializable]
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]	
	[Message( MessageIdentity.MMI_MMS_SEND_RSP )]
    [DisplayName("MMI_MMS_SEND_RSP")]
	[ParentMessage( new byte[] { 0x20,	0x98 },	typeof( GenericIframe ) )]
	public class MmiMmsSendRsp : GenericIframe
	{			
		private IeGenericResponseResult result_field;
				
		protected static new Message IdentifyMessage(
            HierarchyManager manager,
            NORRIRA.DataModel.Cursor cursor,
            Frame data,
            MessageIdentificationContext context
        )
        {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (MmiMmsSendRsp));
		}
		
		protected static new Message CreateMessage( MessageIdentity identity, Frame data )
		{
			return new MmiMmsSendRsp( identity, data );
		}
		
		protected MmiMmsSendRsp( MessageIdentity identity, Frame data )
			: base(identity, data)
		{
		}

		public IeGenericResponseResult result
		{
			get { return this.result_field; }
			internal set { this.result_field = value; }
		}

		protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
		{
		    base.DecodeMessage( frame, cursor, context );
		   	
		    IeGenericResponseResult result = new IeGenericResponseResult();
			result.Decode(frame, cursor, context);
			this.result = result;
			return;
		}
	}
}
