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
    [MessageAttribute(MessageIdentity.MMI_WAP_DOWNLOAD_START_RSP)][DisplayName("MMI_WAP_DOWNLOAD_START_RSP")]
    [ParentMessageAttribute(new Byte[] {32, 151}, typeof(GenericIframe))]
    public class MmiWapDownloadStartRsp : GenericIframe
    {
        #region Protected Methods
            
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiWapDownloadStartRsp));

        }


        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new MmiWapDownloadStartRsp(identity, data);
        }


		protected MmiWapDownloadStartRsp(MessageIdentity identity, Frame data) : base(identity, data)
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
