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
    /// Represents an 3GPP Core Network Congestion Control Message.
    /// </summary>
    [Serializable]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.CcCongestionControl)]
    [ParentMessageAttribute(new byte[] { (byte)L3MessageType.CcMessage, (byte)GsmCallControlMessageTypes.CongestionControl }, typeof(CcMessage))]
    [DisplayName("Congestion Control")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class CongestionControl : CcMessage
    {
        

        protected static new Message IdentifyMessage(HierarchyManager manager,
                                                     Cursor cursor,
                                                     Frame data,
                                                     MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CongestionControl));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CongestionControl(identity, data);
        }

        protected CongestionControl(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeSpareHalfOctet spareHalfOctet
        {
            get;
            internal set;
        }

        public IeCongestionLevel congestionLevel
        {
            get;
            internal set;
        }

        public IeCause Optionalcause
        {
            get;
            internal set;
        }



        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        	base.DecodeMessage(frame, cursor, context);
        	IeSpareHalfOctet ieSpareHalfOctet = new IeSpareHalfOctet();
        	ieSpareHalfOctet.Decode(frame, cursor, context);
        	this.spareHalfOctet = ieSpareHalfOctet;
        	
        	IeCongestionLevel ieCongestionLevel = new IeCongestionLevel();
        	ieCongestionLevel.Decode(frame, cursor, context);
        	this.congestionLevel = ieCongestionLevel;
        	
        	bool firstLoop = false;
        	while (!firstLoop)
        	{
        	    if (this.Optionalcause == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)8))
        	    {
        	        IeCause ie = new IeCause();
        	        ie.Decode(frame, cursor, context);
        	        this.Optionalcause = ie;
        	        
        	      }
        	    else 
        	      {
        	        firstLoop = true;
        	      }
        	}
    }
}
}
