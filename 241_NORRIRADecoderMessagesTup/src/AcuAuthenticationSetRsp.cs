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
    [MessageAttribute(MessageIdentity.ACU_AUTHENTICATION_SET_RSP)][DisplayName("ACU_AUTHENTICATION_SET_RSP")]
    [ParentMessageAttribute(new Byte[] {0, 129}, typeof(GenericIframe))]
    public partial class AcuAuthenticationSetRsp : GenericIframe
    {
        protected AcuAuthenticationSetRsp(MessageIdentity identity, Frame data) : base(identity, data) { }
        #region Protected Methods
            
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(AcuAuthenticationSetRsp));

        }


        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new AcuAuthenticationSetRsp(identity, data);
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
			IeGenericAR3 m_AR3;
			
			public IeGenericAR3 AR3
			{
				get { return m_AR3; }
				internal set { m_AR3 = value; }
			}

			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				//Tags are decoded here
				

				//Decode AR3
				IeGenericAR3 tagAR3 = new IeGenericAR3();
				tagAR3.Decode(frame, cursor, context);
				this.AR3  = tagAR3;
				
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
