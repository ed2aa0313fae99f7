using System;

using System.Collections.Generic;
using System.ComponentModel;

using System.Collections.ObjectModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Tup
{
    #region DebugGsmMemorySetReq
    /// <summary>
    /// DEBUG GSM MEMORY SET REQ
    /// </summary>
    /// <remarks>
    /// Service Primitive - DEBUG GSM MEMORY SET
    /// 
    /// ASN.1 DEFINITION
    ///  V74 & V103
    /// -- DBG-GSM-MEMORY-SET.Request --
    /// -- (Subsystem:Message 15:07)
    /// 
    /// MtGSMMEMSETREQ ::= SEQUENCE
    /// {
    /// -- Basic message header
    /// header-struct LayerMessageHeader,
    /// -- Message specific elements
    /// addrSourceLogChan INTEGER, -- Source address of the context
    /// 	  		   -- Target logical channel of the context
    /// 	  		   -- If multi connections than we will 
    /// 	  		   -- need an array of contexts
    /// -- Read/Write access
    /// type INTEGER, -- Read/Write, Address Type to Read/Write
    /// 	  -- Registers
    /// 	  -- DRAM
    /// 	  -- DSP 
    /// 	  -- SD CARD
    /// 	  -- Operating System
    /// 	  -- All of HW
    /// address INTEGER, -- Address
    /// data Datablabla-- Data Sequence (should allow up to maximum MTU)
    /// }
    /// 
    /// </remarks>
    [MessageAttribute(41660), ParentMessageAttribute(new Byte[] { 0x0F, 0x07 }, typeof(GsmIframe)), DisplayName("DBG_GSM_MEMORY_SET_REQ"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class DebugGsmMemorySetReq : GsmIframe
    {
        #region Member Variables
        // This is null until decoding or the first Data read.
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_data;
        private byte m_Type;
        private uint m_Address;
        #endregion
        #region Public Methods
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DebugGsmMemorySetReq));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DebugGsmMemorySetReq(identity, data);
        }

        protected DebugGsmMemorySetReq(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        #endregion

        #region IE Properties
        public byte Type
        {
            get
            {
                return m_Type;
            }
            internal set
            {
                
                m_Type = value;
            }
        }
        public uint Address
        {
            get
            {
                return m_Address;
            }
            internal set
            {
                
                m_Address = value;
            }
        }
        // The getter never returns null. Before decoding it creates and caches an empty
        // collection, so later calls return that same instance until DecodeMessage replaces it.
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> Data
        {
            get
            {
                if (m_data == null)
                {
                    m_data = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                }
                return m_data;
            }
            internal set
            {
                
                m_data = value;
            }
        }
        #endregion
        #region Implementation of DecodedMessage
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            
            base.DecodeMessage(frame, cursor, context);
            // Type is one byte, followed directly by a 32-bit Address.
            Type = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // The four bytes are read big-endian, so 00 00 10 00 gives 4096 (0x1000).
            Address = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((int)32));
            // Capacity matches the 1014-byte cap below, so the list never reallocates.
            System.Collections.Generic.List<byte> varData = new System.Collections.Generic.List<byte>((int)1014);
            // Reading stops at 1014 bytes or when fewer than 8 bits remain. With 20 bytes left,
            // Data has 20 entries. With 2000 bytes left, it has 1014 and 986 stay unread. A
            // trailing partial byte is ignored, and an empty payload yields an empty collection,
            // not null.
            for (int i = 0; i < 1014 && cursor.BitsLeft >= 8; i++)
            {
                varData.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            // Wrapping in a ReadOnlyCollection means callers cannot change the decoded bytes
            // through Data.
            Data = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(varData);
        }
        #endregion
    }
    #endregion
}
