using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Generated type class
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IePagingRecordList
    {
        private ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IePagingRecord> m__sequence_1;

        private byte m_sequence_1_size;

        /// <summary>
        /// Gets or sets the number of items
        /// </summary>
        public byte _sequence_1_size
        {
            get
            {
                return this.m_sequence_1_size;
            }
            internal set
            {
                this.m_sequence_1_size = value;
            }
        }

        /// <summary>
        /// Gets or sets the sequence items
        /// </summary>
        public ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IePagingRecord> _sequence_1
        {
            get
            {
                if (null == this.m__sequence_1)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IePagingRecord>(new List<NORRIRA.Decoder.Messages.L3Eps.IePagingRecord>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        /// <summary>
        /// Decodes and populates this instance from the supplied frame
        /// </summary>
        /// <param name="frame">Data frame</param>
        /// <param name="cursor">Current position within frame</param>
        /// <param name="context">Decoding context including version and variant</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            int listLength = System.Math.Min(16, (int)this._sequence_1_size);
            List<NORRIRA.Decoder.Messages.L3Eps.IePagingRecord> items = new List<NORRIRA.Decoder.Messages.L3Eps.IePagingRecord>(listLength);
            for (int i = 0; (i < this._sequence_1_size); ++i)
            {
                IePagingRecord fsequence_1 = new IePagingRecord();
                fsequence_1.Decode(frame, cursor, context);
                items.Add(fsequence_1);
            }
            _sequence_1 = new ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IePagingRecord>(items);
        }
    }

}
