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
    /// Represents a packet system information type 14[as specified in 3GPP TS 44.060].
    /// </summary>
    [Message(MessageIdentity.GprsRlcMacDownlink_PacketSystemInformationType14)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(58, typeof(GprsRlcMacDownlinkMessage))]
	[DisplayName("Packet System Information Type 14")]
	[Serializable]
    public class PacketSystemInformationType14 : GprsRlcMacDownlinkMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketSystemInformationType14));
        }
	
	    /// <summary>
	    /// Creates an instance of this class or a child of this class.
	    /// </summary>
	    /// <param name="identity">Specific message identity of the created message.</param>
	    /// <param name="data">Data containing the undecoded message information.</param>
	    /// <returns>The constructed instance.</returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new PacketSystemInformationType14(identity, data);
        }
        
        /// <summary>
	    /// Initializes a new instance of the PacketSystemInformationType14 class with the specified identity and data.
	    /// </summary>
	    /// <param name="identity">Specific message identity associated with this message.</param>
	    /// <param name="data">Data associated with this message.</param>
        protected PacketSystemInformationType14(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
				base(identity, data)
        {
        }

        public  IePageMode pageMode
        { get; internal set; }
        

        public  IePSI14_CCCH_AccessInformation OptionalccchInfo
        { get; internal set; }
        

        public  IePSI14_PBCCH_Description OptionalpbcchInfo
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
				IePSI14_CCCH_AccessInformation OptionalccchInfo_tmp = new IePSI14_CCCH_AccessInformation();
				OptionalccchInfo_tmp.Decode(frame, cursor, context);
				OptionalccchInfo = OptionalccchInfo_tmp;
			}
			else
			{
				IePSI14_PBCCH_Description OptionalpbcchInfo_tmp = new IePSI14_PBCCH_Description();
				OptionalpbcchInfo_tmp.Decode(frame, cursor, context);
				OptionalpbcchInfo = OptionalpbcchInfo_tmp;
			}
		}
		
		
		
    }

}
