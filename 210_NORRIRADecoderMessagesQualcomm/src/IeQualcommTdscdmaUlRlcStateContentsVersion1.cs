/*
 * Decodes a TD-SCDMA uplink RLC state log packet: a count byte followed by that many
 * UlStateElement records, each read in turn through the shared cursor. Out-of-range values add
 * warnings to the decoder context instead of stopping decoding. Results are exposed only through
 * properties whose setters are internal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Decoding log packet IeQualcommTdscdmaUlRlcStateContentsVersion1
    /// </summary>
    [global::System.Serializable,
	global::System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]	 	
    public class IeQualcommTdscdmaUlRlcStateContentsVersion1
    {
        /// <summary>
        /// Null until decoding; the UlState getter substitutes an empty collection.
        /// </summary>
        private ReadOnlyCollection<UlStateElement> m_ulState;

        /// <summary>
        /// Gets or sets the number of entries in UL_STATE
        /// </summary>
        public byte NumLogChanUl
        {
            get { return _NumLogChanUl; }
            internal set { _NumLogChanUl = value; }
        }
        private byte _NumLogChanUl;

        public ReadOnlyCollection<UlStateElement> UlState
        {
            get
            {
                if (m_ulState == null)
                {
                    m_ulState = new ReadOnlyCollection<UlStateElement>(new List<UlStateElement>());
                }
                return m_ulState;
            }
            internal set { m_ulState = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NumLogChanUl = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
// A count above 36 adds a warning about the byte just read, but the count is still kept in
// NumLogChanUl.
if(NumLogChanUl > 36) 
{
context.AddRangeFaultWarning("Decoded value of NumLogChanUl  {0} is out of range at position {1} to {2}", NumLogChanUl, "<range>", cursor.BitPosition - 8, cursor.BitPosition -1);
}
            
            // Both the capacity and the loop are capped at 36. With a count of 40, a warning is
            // added, 36 elements are decoded and the other 4 are left unread, so UlState.Count is
            // 36 while NumLogChanUl still reads 40.
            List<UlStateElement> items = new List<UlStateElement>((NumLogChanUl > 36)? 36 : NumLogChanUl);
for(int i = 0; i < NumLogChanUl && i < 36 ; i++)
{
UlStateElement item = new UlStateElement();
item.Decode(frame, cursor, context);
items.Add(item);
}
UlState = new ReadOnlyCollection<UlStateElement>(items);
        }

        /// <summary>
        /// Decoding log packet IeQualcommTdscdmaUlRlcStateContentsVersion1.UlStateElement
        /// </summary>
        [global::System.Serializable,
	    global::System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]	 	
        public class UlStateElement
        {
            /// <summary>
            /// Gets or sets RLC UL ID
            /// </summary>
            public byte RlcUlId
            {
                get { return _RlcUlId; }
                internal set { _RlcUlId = value; }
            }
            private byte _RlcUlId;

            public RlcState RlcState
            {
                get { return _RlcState; }
                internal set { _RlcState = value; }
            }private RlcState _RlcState;

            /// <summary>
            /// Reads RlcUlId as one byte, then RlcState from 8 bits cast straight to the enum, so a
            /// value with no named member is stored as its number.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                        
            RlcUlId = DataBitConverter.ToByteLittleEndian(frame.Data,cursor);
// An RlcUlId above 18 only adds a warning about the byte just read; the value is kept and RlcState
// is still decoded.
if(RlcUlId > 18) 
{
context.AddRangeFaultWarning("Decoded value of RlcUlId  {0} is out of range at position {1} to {2}", RlcUlId, "<range>", cursor.BitPosition - 8, cursor.BitPosition -1);
}

int index0 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,8);
RlcState = (RlcState)index0;

            }

        }

    }

}
