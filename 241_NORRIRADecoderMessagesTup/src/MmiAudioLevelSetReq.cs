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
    [MessageAttribute(MessageIdentity.MMI_AUDIO_LEVEL_SET_REQ)][DisplayName("MMI_AUDIO_LEVEL_SET_REQ")]
    [ParentMessageAttribute(new Byte[] {32, 10}, typeof(GenericIframe))]
    public partial class MmiAudioLevelSetReq : GenericIframe
    {
        protected MmiAudioLevelSetReq(MessageIdentity identity, Frame data) : base(identity, data) { }
        #region Protected Methods
            
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiAudioLevelSetReq));

        }


        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new MmiAudioLevelSetReq(identity, data);
        }


        

        #endregion
		
		
		#region Fields Declaration
		
		Byte m_audioLevel = default(Byte);
		#endregion
		
		
		#region Properties Implementation
		
		public Byte AudioLevel
		{
			get { return m_audioLevel; }
			internal set { m_audioLevel = value; }
		}
		#endregion
		
		
		
		#region Protected Internal Methods
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
	
			//Data is decoded here !
			this.AudioLevel = (Byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

        #endregion
    }
}
