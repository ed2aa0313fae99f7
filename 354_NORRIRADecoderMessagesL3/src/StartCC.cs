using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Represents an 3GPP Core Network Start CC Message.
    /// </summary>
    [Serializable]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.CcStartCC)]
    [ParentMessageAttribute(new byte[] { (byte)L3MessageType.CcMessage, (byte)GsmCallControlMessageTypes.StartCc }, typeof(CcMessage))]
    [DisplayName("Start CC")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class StartCC : CcMessage
    {
        

        protected static new Message IdentifyMessage(HierarchyManager manager,
                                                     Cursor cursor,
                                                     Frame data,
                                                     MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(StartCC));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new StartCC(identity, data);
        }

        protected StartCC(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeCallControlCapabilities OptionalccCapabilities
        {
            get;
            internal set;
        }



        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        	base.DecodeMessage(frame, cursor, context);
        	bool firstLoop = false;
        	while (!firstLoop)
        	{
        	    if (this.OptionalccCapabilities == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)21))
        	    {
        	        IeCallControlCapabilities ie = new IeCallControlCapabilities();
        	        ie.Decode(frame, cursor, context);
        	        this.OptionalccCapabilities = ie;
        	        
        	      }
        	    else 
        	      {
        	        firstLoop = true;
        	      }
        	}
    }
}
}
