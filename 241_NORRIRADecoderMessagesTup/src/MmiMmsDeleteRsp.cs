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
    [MessageAttribute(MessageIdentity.MMI_MMS_DELETE_RSP)][DisplayName("MMI_MMS_DELETE_RSP")]
    [ParentMessageAttribute(new Byte[] {32, 153}, typeof(GenericIframe))]
    public partial class MmiMmsDeleteRsp : GenericIframe
    {
        protected MmiMmsDeleteRsp(MessageIdentity identity, Frame data) : base(identity, data) { }
        #region Protected Methods
            
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiMmsDeleteRsp));

        }


        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new MmiMmsDeleteRsp(identity, data);
        }


        

        #endregion
		
		
		#region OptionalTags

		
		
		IeGenericResponseResult m_result;
		
		public IeGenericResponseResult result
		{
			get { return m_result; }
			internal set { m_result = value; }
		}

		
		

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

        }


        #endregion
    }
}
