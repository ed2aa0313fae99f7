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
    [MessageAttribute(MessageIdentity.CC_STATUS)]
    [DisplayName("Status")]
    [ParentMessage(new byte[] {(byte)0x03, (byte)0x3d}, typeof(CcMessage))]
    public class Status
        : CcMessage
    {
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(Status));
        }
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Status(identity, data);
        }
        protected Status(MessageIdentity identity, Frame data)
            : base (identity, data)
        {

        }


        public IeCause cause
        {
            get; internal set; 
        }
        public IeCallState callState
        {
            get; internal set; 
        }
        public IeAuxiliaryStates OptionalauxiliaryStates
        {
            get; internal set; 
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
		
        	var cause = new IeCause();
		cause.Decode(frame, cursor, context);
		this.cause = cause;
	var callState = new IeCallState();
		callState.Decode(frame, cursor, context);
		this.callState = callState;
		bool completed = false;
        	while (!completed)
        	{
        		if (this.OptionalauxiliaryStates == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x24))
        		{
    				var optionalauxiliaryStates = new IeAuxiliaryStates();
			        optionalauxiliaryStates.Decode(frame, cursor, context);
			        this.OptionalauxiliaryStates = optionalauxiliaryStates;
		        }
        		else
        		{
        			completed = true;
            	}
            }
		}
    }
}
