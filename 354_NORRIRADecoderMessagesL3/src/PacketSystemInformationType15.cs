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
    /// Represents a packet system information type 15[as specified in 3GPP TS 44.060].
    /// </summary>
    [Message(MessageIdentity.GprsRlcMacDownlink_PacketSystemInformationType15)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(62, typeof(GprsRlcMacDownlinkMessage))]
	[DisplayName("Packet System Information Type 15")]
	[Serializable]
    public class PacketSystemInformationType15 : GprsRlcMacDownlinkMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketSystemInformationType15));
        }
	
	    /// <summary>
	    /// Creates an instance of this class or a child of this class.
	    /// </summary>
	    /// <param name="identity">Specific message identity of the created message.</param>
	    /// <param name="data">Data containing the undecoded message information.</param>
	    /// <returns>The constructed instance.</returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new PacketSystemInformationType15(identity, data);
        }
        
        /// <summary>
	    /// Initializes a new instance of the PacketSystemInformationType15 class with the specified identity and data.
	    /// </summary>
	    /// <param name="identity">Specific message identity associated with this message.</param>
	    /// <param name="data">Data associated with this message.</param>
        protected PacketSystemInformationType15(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
				base(identity, data)
        {
        }

        public  IePageMode pageMode
        { get; internal set; }
        
                /// <summary>
        /// The presence of optional IE is denoted by the matching Tag. A value of null
        /// indicates otherwise.
        /// </summary>
        public  TagUTRAN_FL OptionalUTRAN_FL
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
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagUTRAN_FL OptionalUTRAN_FL_tmp = new TagUTRAN_FL();
				OptionalUTRAN_FL_tmp.Decode(frame, cursor, context);
				OptionalUTRAN_FL = OptionalUTRAN_FL_tmp;
			}
		}
		
        /// <summary>
        /// Represents the tag UTRAN_FL, which is a group IE.
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagUTRAN_FL
        {
            
            
            private System.Collections.ObjectModel.ReadOnlyCollection<System.UInt16> m_fddArfcnList;

            public System.Collections.ObjectModel.ReadOnlyCollection<System.UInt16> FddArfcnList
            {
                get
                {
                    if (m_fddArfcnList == null) { m_fddArfcnList = new System.Collections.ObjectModel.ReadOnlyCollection<ushort>(new List<ushort>()); }
                    return m_fddArfcnList;
                }
				internal set
				{
					m_fddArfcnList = value;
				}
            }

                    
            
            private System.Collections.ObjectModel.ReadOnlyCollection<System.UInt16> m_tddArfcnList;

            public System.Collections.ObjectModel.ReadOnlyCollection<System.UInt16> TddArfcnList
            {
                get
                {
                    if (m_tddArfcnList == null) { m_tddArfcnList = new System.Collections.ObjectModel.ReadOnlyCollection<ushort>(new List<ushort>()); }
                    return m_tddArfcnList;
                }
				internal set
				{
					m_tddArfcnList = value;
				}
            }

                    
            /// <summary>
            /// Decodes the group IE's properties from the binary data.
            /// </summary>
            /// <param name="frame">Single protocol frame containing the data to interpret.</param>
            /// <param name="cursor">Binary data specifying the entire message state for a specific binary offset.</param>
            /// <param name="context">Provides information to help in message identification.</param>
            public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
			List<System.UInt16> FddArfcnList_tmp = new List<System.UInt16>(32);
			int i = 0;
			while(i < 32 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				FddArfcnList_tmp.Add((System.UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14));
				++i;
			}
		
			FddArfcnList = new System.Collections.ObjectModel.ReadOnlyCollection<System.UInt16>(FddArfcnList_tmp);
			List<System.UInt16> TddArfcnList_tmp = new List<System.UInt16>(32);
			for(int j = 0; j < 32 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; ++j)
			{
				TddArfcnList_tmp.Add((System.UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14));
			}
		
			TddArfcnList = new System.Collections.ObjectModel.ReadOnlyCollection<System.UInt16>(TddArfcnList_tmp);
            }
            
        }
    }

}
