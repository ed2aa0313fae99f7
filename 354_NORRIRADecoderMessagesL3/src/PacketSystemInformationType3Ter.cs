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
    /// Represents a packet system information type 3 ter[as specified in 3GPP TS 44.060].
    /// </summary>
    [Message(MessageIdentity.GprsRlcMacDownlink_PacketSystemInformationType3Ter)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(60, typeof(GprsRlcMacDownlinkMessage))]
	[DisplayName("Packet System Information Type 3 ter")]
	[Serializable]
    public class PacketSystemInformationType3Ter : GprsRlcMacDownlinkMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketSystemInformationType3Ter));
        }
	
	    /// <summary>
	    /// Creates an instance of this class or a child of this class.
	    /// </summary>
	    /// <param name="identity">Specific message identity of the created message.</param>
	    /// <param name="data">Data containing the undecoded message information.</param>
	    /// <returns>The constructed instance.</returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new PacketSystemInformationType3Ter(identity, data);
        }
        
        /// <summary>
	    /// Initializes a new instance of the PacketSystemInformationType3Ter class with the specified identity and data.
	    /// </summary>
	    /// <param name="identity">Specific message identity associated with this message.</param>
	    /// <param name="data">Data associated with this message.</param>
        protected PacketSystemInformationType3Ter(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
				base(identity, data)
        {
        }

        public  IePageMode pageMode
        { get; internal set; }
        

        public System.Byte PSI3_CHANGE_MARK
        { get; internal set; }
        

        public System.Byte PSI3_TER_INDEX
        { get; internal set; }
        

        public System.Byte PSI3_TER_COUNT
        { get; internal set; }
        

        public  IePSI3ter_Wrapper wrapper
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
			PSI3_CHANGE_MARK = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			PSI3_TER_INDEX = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			PSI3_TER_COUNT = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		    IePSI3ter_Wrapper wrapper_tmp = new IePSI3ter_Wrapper();
			wrapper_tmp.Decode(frame, cursor, context);
			wrapper = wrapper_tmp;
		}
		
		
		
    }

}
