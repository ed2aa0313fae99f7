using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Represents a MBMS service request[as specified in 3GPP TS 44.060].
    /// </summary>
    [Message(MessageIdentity.GprsRlcMacUplink_MbmsServiceRequest)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(15, typeof(GprsRlcMacUplinkMessage))]
	[DisplayName("MBMS Service Request")]
	[Serializable]
    public class MbmsServiceRequest : GprsRlcMacUplinkMessage
    {
        /// <summary>
	    /// Identifies the message and creates an instance of this type.
	    /// </summary>
	    /// <param name="manager">Shared data structure to be updated with message properties as they are decoded.</param>
        /// <param name="cursor">Binary data specifying the entire message state for a specific binary offset.</param>
	    /// <param name="data">Single protocol frame containing the data to interpret.</param>
        /// <param name="context">Provides information to help in message identification.</param>
        /// <returns>Decoded message. Null if the message is not of this type.</returns>
        protected static NORRIRA.DataModel.Message IdentifyMessage(
            HierarchyManager manager, 
            NORRIRA.DataModel.Cursor cursor, 
            NORRIRA.DataModel.Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MbmsServiceRequest));
        }
	
	    /// <summary>
	    /// Creates an instance of this class or a child of this class.
	    /// </summary>
	    /// <param name="identity">Specific message identity of the created message.</param>
	    /// <param name="data">Data containing the undecoded message information.</param>
	    /// <returns>The constructed instance.</returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new MbmsServiceRequest(identity, data);
        }
        
        /// <summary>
	    /// Initializes a new instance of the MbmsServiceRequest class with the specified identity and data.
	    /// </summary>
	    /// <param name="identity">Specific message identity associated with this message.</param>
	    /// <param name="data">Data associated with this message.</param>
        protected MbmsServiceRequest(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
				base(identity, data)
        {
        }

        public  IeTlli tlli
        { get; internal set; }
        

        public  IeTemporaryMobileGroupIdentity tmgi
        { get; internal set; }
        
                /// <summary>
        /// The presence of optional IE is denoted by the matching Tag. A value of null
        /// indicates otherwise.
        /// </summary>
        public  TagSESS_ID OptionalSESS_ID
        { get; internal set; }
        

        public System.Byte MS_IDRequestIndication
        { get; internal set; }
        
        /// <summary>
        /// Decodes the message's properties from the binary data.
        /// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		    IeTlli tlli_tmp = new IeTlli();
			tlli_tmp.Decode(frame, cursor, context);
			tlli = tlli_tmp;
		    IeTemporaryMobileGroupIdentity tmgi_tmp = new IeTemporaryMobileGroupIdentity();
			tmgi_tmp.Decode(frame, cursor, context);
			tmgi = tmgi_tmp;
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagSESS_ID OptionalSESS_ID_tmp = new TagSESS_ID();
				OptionalSESS_ID_tmp.Decode(frame, cursor, context);
				OptionalSESS_ID = OptionalSESS_ID_tmp;
			}
			MS_IDRequestIndication = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
		
        /// <summary>
        /// Represents the tag SESS_ID, which is a group IE.
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSESS_ID
        {
            public System.Byte mbmsSessionIdentity
            { get; internal set; }
                    
            /// <summary>
            /// Decodes the group IE's properties from the binary data.
            /// </summary>
            /// <param name="frame">Single protocol frame containing the data to interpret.</param>
            /// <param name="cursor">Binary data specifying the entire message state for a specific binary offset.</param>
            /// <param name="context">Provides information to help in message identification.</param>
            public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
			mbmsSessionIdentity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		
            }
            
        }
    }

}
