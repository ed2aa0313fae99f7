/*
 * Decodes a TD-SCDMA L1 HSDPA decode status log packet. Decode reads a fixed header through the
 * shared cursor, then builds one DecodeStatusElement per sample. Each element reads a channel type
 * and, depending on that type, passes the same cursor on to an IeDecodeStatusHsScch or
 * IeDecodeStatusHsPdsch decoder. Every read advances that one cursor, so the fields must be read
 * in exactly this order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Decoding log packet IeQualcommTdscdmaL1HsdpaDecodeStatusContentsVersion2
    /// </summary>
    [global::System.Serializable,
	global::System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]	 	
    public class IeQualcommTdscdmaL1HsdpaDecodeStatusContentsVersion2
    {
        /// <summary>
        /// Holds the decoded elements. It stays null until Decode or the setter assigns it, and the
        /// DecodeStatus getter covers that case.
        /// </summary>
        private ReadOnlyCollection<DecodeStatusElement> m_decodeStatus;
        public byte CellId
        {
            get { return _CellId; }
            internal set { _CellId = value; }
        }
        private byte _CellId;

        /// <summary>
        /// Gets or sets the number of HSDPA decode status records per packet (256 max)
        /// </summary>
        public byte NumOfSamples
        {
            get { return _NumOfSamples; }
            internal set { _NumOfSamples = value; }
        }
        private byte _NumOfSamples;

        public ushort Info
        {
            get { return _Info; }
            internal set { _Info = value; }
        }
        private ushort _Info;

        /// <summary>
        /// Never returns null: before decoding, it lazily stores and returns an empty read-only
        /// collection.
        /// </summary>
        public ReadOnlyCollection<DecodeStatusElement> DecodeStatus
        {
            get
            {
                if (m_decodeStatus == null)
                {
                    m_decodeStatus = new ReadOnlyCollection<DecodeStatusElement>(new List<DecodeStatusElement>());
                }
                return m_decodeStatus;
            }
            internal set { m_decodeStatus = value; }
        }

        /// <summary>
        /// The header is laid out in this order: CellId byte, 16 skipped bits, NumOfSamples byte,
        /// Info as 16 bits little endian, 8 skipped bits, then the elements back to back.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            CellId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
// An out-of-range CellId only adds a warning that spans the byte just read. The value is kept and
// decoding goes on, so 200, for example, is stored as is.
if(CellId > 127) 
{
context.AddRangeFaultWarning("Decoded value of CellId  {0} is out of range at position {1} to {2}", CellId, "<range>", cursor.BitPosition - 8, cursor.BitPosition -1);
}
            
            cursor.Move(16);
NumOfSamples = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
Info = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(8);
// One element is decoded per sample, and each starts where the previous one left the cursor. Zero
// samples give an empty collection.
List<DecodeStatusElement> items = new List<DecodeStatusElement>((NumOfSamples > 256)? 256 : NumOfSamples);
for(int i = 0; i < NumOfSamples && i < 256 ; i++)
{
DecodeStatusElement item = new DecodeStatusElement();
item.Decode(frame, cursor, context);
items.Add(item);
}
DecodeStatus = new ReadOnlyCollection<DecodeStatusElement>(items);
        }

        /// <summary>
        /// Decoding log packet IeQualcommTdscdmaL1HsdpaDecodeStatusContentsVersion2.DecodeStatusElement
        /// </summary>
        [global::System.Serializable,
	    global::System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]	 	
        public class DecodeStatusElement
        {
            /// <summary>
            /// HS PHY Channel type
            /// </summary>
            public HsdpaPhyChanType hsdpaPhyChanType
            {
                get { return _hsdpaPhyChanType; }
                internal set { _hsdpaPhyChanType = value; }
            }private HsdpaPhyChanType _hsdpaPhyChanType;

            public IeDecodeStatusHsScch OptionalDecodeStatusHsScch
            {
                get { return _OptionalDecodeStatusHsScch; }
                internal set { _OptionalDecodeStatusHsScch = value; }
            }
            private IeDecodeStatusHsScch _OptionalDecodeStatusHsScch;
            public IeDecodeStatusHsPdsch OptionalDecodeStatusHsPdsch
            {
                get { return _OptionalDecodeStatusHsPdsch; }
                internal set { _OptionalDecodeStatusHsPdsch = value; }
            }
            private IeDecodeStatusHsPdsch _OptionalDecodeStatusHsPdsch;
            /// <summary>
            /// Reads the channel type from 8 bits, then moves the cursor 24 bits further before any
            /// body is read.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            
int index0 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,8);
hsdpaPhyChanType = (HsdpaPhyChanType)index0;
            cursor.Move(24);
// At most one optional body is decoded. For a type that is neither HsScch nor HsPdsch, both
// optional properties stay null and the next element starts right after this header.
if(hsdpaPhyChanType == HsdpaPhyChanType.HsScch)  {
IeDecodeStatusHsScch item1;
item1 = new IeDecodeStatusHsScch();
item1.Decode(frame, cursor, context);
OptionalDecodeStatusHsScch = item1;
return;
}

if(hsdpaPhyChanType == HsdpaPhyChanType.HsPdsch) 
{
IeDecodeStatusHsPdsch item2;
item2 = new IeDecodeStatusHsPdsch();
item2.Decode(frame, cursor, context);
OptionalDecodeStatusHsPdsch = item2;
}

            }

        }

    }

}
