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
    /// Represents a packet TBF release[as specified in 3GPP TS 44.060].
    /// </summary>
    [Message(MessageIdentity.GprsRlcMacDownlink_PacketTbfReleaseUl)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(8, typeof(GprsRlcMacDownlinkMessage))]
	[DisplayName("Packet TBF Release")]
	[Serializable]
    public class PacketTbfRelease : GprsRlcMacDownlinkMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketTbfRelease));
        }
	
	    /// <summary>
	    /// Creates an instance of this class or a child of this class.
	    /// </summary>
	    /// <param name="identity">Specific message identity of the created message.</param>
	    /// <param name="data">Data containing the undecoded message information.</param>
	    /// <returns>The constructed instance.</returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new PacketTbfRelease(identity, data);
        }
        
        /// <summary>
	    /// Initializes a new instance of the PacketTbfRelease class with the specified identity and data.
	    /// </summary>
	    /// <param name="identity">Specific message identity associated with this message.</param>
	    /// <param name="data">Data associated with this message.</param>
        protected PacketTbfRelease(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
				base(identity, data)
        {
        }

        public  IePageMode pageMode
        { get; internal set; }
        
                /// <summary>
        /// The presence of optional IE is denoted by the matching Tag. A value of null
        /// indicates otherwise.
        /// </summary>
        public  TagCONT OptionalCONT
        { get; internal set; }
        
        /// <summary>
        /// Decodes the message's properties from the binary data.
        /// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		    IePageMode pageMode_tmp = new IePageMode();
			pageMode_tmp.Decode(frame, cursor, context);
			pageMode = pageMode_tmp;
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
			{
				TagCONT OptionalCONT_tmp = new TagCONT();
				OptionalCONT_tmp.Decode(frame, cursor, context);
				OptionalCONT = OptionalCONT_tmp;
			}
		}
		
        /// <summary>
        /// Represents the tag CONT, which is a group IE.
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCONT
        {
            public  IeGlobalTFI globalTFI
            { get; internal set; }
            

            public System.Byte UPLINK_RELEASE
            { get; internal set; }
            

            public System.Byte DOWNLINK_RELEASE
            { get; internal set; }
            

            public System.Byte TBF_RELEASE_CAUSE
            { get; internal set; }
                    
            /// <summary>
            /// Decodes the group IE's properties from the binary data.
            /// </summary>
            /// <param name="frame">Single protocol frame containing the data to interpret.</param>
            /// <param name="cursor">Binary data specifying the entire message state for a specific binary offset.</param>
            /// <param name="context">Provides information to help in message identification.</param>
            public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
		    IeGlobalTFI globalTFI_tmp = new IeGlobalTFI();
			globalTFI_tmp.Decode(frame, cursor, context);
			globalTFI = globalTFI_tmp;
			UPLINK_RELEASE = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			DOWNLINK_RELEASE = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			TBF_RELEASE_CAUSE = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		
            }
            
        }
    }

}
