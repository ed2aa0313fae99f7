using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Tup
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable()]
    [MessageAttribute(MessageIdentity.MMI_LOG_GET_RSP)][DisplayName("MMI_LOG_GET_RSP")]
    [ParentMessageAttribute(new Byte[] {32, 131}, typeof(GenericIframe))]
    public class MmiLogGetRsp : GenericIframe
    {
        #region Protected Methods
            
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiLogGetRsp));

        }


        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new MmiLogGetRsp(identity, data);
        }


		protected MmiLogGetRsp(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        #endregion
		
		
		#region OptionalTags

		#region IeGenericResponseResult
		
		IeGenericResponseResult m_result;
		
		public IeGenericResponseResult result
		{
			get { return m_result; }
			internal set { m_result = value; }
		}

		#endregion
				
		#region TagVALID
		
		
		TagVALID m_optionalVALID;
		
		public TagVALID OptionalVALID
		{
			get { return m_optionalVALID; }
			internal set { m_optionalVALID = value; }
		}

		
		

		
		
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable()]	
		public class TagVALID
		{
			IeGenericMMIUnits m_MMIUnits;
			
			public IeGenericMMIUnits MMIUnits
			{
				get { return m_MMIUnits; }
				internal set { m_MMIUnits = value; }
			}

			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				//Tags are decoded here
				

				//Decode MMIUnits
				IeGenericMMIUnits tagMMIUnits = new IeGenericMMIUnits();
				tagMMIUnits.Decode(frame, cursor, context);
				this.MMIUnits  = tagMMIUnits;
				
			}
		}
		#endregion
		#endregion		
	
        #region Protected Internal Methods

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            //Tags are decoded here
            

			//Decode OptionalTagResult
			IeGenericResponseResult tagResult = new IeGenericResponseResult();
			tagResult.Decode(frame, cursor, context);
			this.result = tagResult;

			//Decode OptionalTagVALID
			if (this.result.Result == 0)
			{
				TagVALID tagVerify = new TagVALID();
				tagVerify.Decode(frame, cursor, context);
				this.OptionalVALID = tagVerify;
			}
		}


        #endregion
    }
}
