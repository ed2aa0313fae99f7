using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.CC_PROGRESS)]
    [DisplayName("Progress")]
    [ParentMessage(new byte[] {(byte)0x03, (byte)0x03}, typeof(CcMessage))]
    public class Progress
        : CcMessage
    {
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(Progress));
        }
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Progress(identity, data);
        }
        protected Progress(MessageIdentity identity, Frame data)
            : base (identity, data)
        {

        }


        public IeProgressIndicator progressIndicator
        {
            get; internal set; 
        }
        public IeUserUser OptionaluserUser
        {
            get; internal set; 
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
		
        	var progressIndicator = new IeProgressIndicator();
		progressIndicator.Decode(frame, cursor, context);
		this.progressIndicator = progressIndicator;
		bool completed = false;
        	while (!completed)
        	{
        		if (this.OptionaluserUser == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x7e))
        		{
    				var optionaluserUser = new IeUserUser();
			        optionaluserUser.Decode(frame, cursor, context);
			        this.OptionaluserUser = optionaluserUser;
		        }
        		else
        		{
        			completed = true;
            	}
            }
		}
    }
}
