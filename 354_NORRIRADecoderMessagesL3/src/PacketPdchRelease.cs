using System;
using System.Collections.Generic;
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
    /// Represents a packet PDCH release[as specified in 3GPP TS 44.060].
    /// </summary>
    [Message(MessageIdentity.GprsRlcMacDownlink_PacketPdchReleaseUl)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(35, typeof(GprsRlcMacDownlinkMessage))]
	[DisplayName("Packet PDCH Release")]
	[Serializable]
    public class PacketPdchRelease : GprsRlcMacDownlinkMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketPdchRelease));
        }
	
	    /// <summary>
	    /// Creates an instance of this class or a child of this class.
	    /// </summary>
	    /// <param name="identity">Specific message identity of the created message.</param>
	    /// <param name="data">Data containing the undecoded message information.</param>
	    /// <returns>The constructed instance.</returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new PacketPdchRelease(identity, data);
        }
        
        /// <summary>
	    /// Initializes a new instance of the PacketPdchRelease class with the specified identity and data.
	    /// </summary>
	    /// <param name="identity">Specific message identity associated with this message.</param>
	    /// <param name="data">Data associated with this message.</param>
        protected PacketPdchRelease(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
				base(identity, data)
        {
        }

        public  IePageMode pageMode
        { get; internal set; }
        
        
        private System.Collections.ObjectModel.ReadOnlyCollection<System.Byte> m_timeslotsAvailable;

        public System.Collections.ObjectModel.ReadOnlyCollection<System.Byte> TimeslotsAvailable
        {
            get
            {
                if (m_timeslotsAvailable == null)
                {
                    m_timeslotsAvailable = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>()); 
                }
                return m_timeslotsAvailable;
            }
			internal set
			{
				m_timeslotsAvailable = value;
			}
        }

        
        
        /// <summary>
        /// Decodes the message's properties from the binary data.
        /// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		    IePageMode pageMode_tmp = new IePageMode();
			pageMode_tmp.Decode(frame, cursor, context);
			pageMode = pageMode_tmp;
			cursor.Move(1);
			List<System.Byte> TimeslotsAvailable_tmp = new List<System.Byte>(8);
			for (int i = 0 ; i < 8 ;++i)
			{
				TimeslotsAvailable_tmp.Add((System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			TimeslotsAvailable = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(TimeslotsAvailable_tmp);
		}
		
		
		
    }

}
