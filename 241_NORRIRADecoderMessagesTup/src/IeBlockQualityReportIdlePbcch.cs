using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Implements: 4.01: IeBlockQualityReportIdlePbcch
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class IeBlockQualityReportIdlePbcch
	{
        private ReadOnlyCollection<byte> m_includedBlocks = null;
        private TagBLOCK_INFO rr;

		/// <summary>
		/// Gets IncludedBlocks.
		/// </summary>
        public ReadOnlyCollection<byte> IncludedBlocks
        {
            get
            {
                if (m_includedBlocks == null)
                {
                    m_includedBlocks = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_includedBlocks;
            }
            internal set
            {
                m_includedBlocks = value;
            }
        }

		/// <summary>
		/// Gets OptionalBLOCK_INFO.
		/// </summary>
        public TagBLOCK_INFO OptionalBLOCK_INFO
        {
            get
            {
                return rr;
            }
            internal set
            {
                rr = value;
            }
        }


        public IeBlockQualityReportIdlePbcch()
        {
        }

		/// <summary>
		/// Decodes the provided data into this instance.
		/// </summary>
		/// <param name="frame">The data to decode.</param>
		/// <param name="cursor">The cursor indicating the start position.</param>
		/// <param name="context">Contains information that can assist in 
        /// packet decoding.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Length restraint.
            cursor.PushBitLimit(16);
            try
            {
                List<byte> decoded = new List<byte>(12);
                for (int i = 0; i < 12; ++i)
                {
                    decoded.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                IncludedBlocks = new ReadOnlyCollection<byte>(decoded);
            }
            finally
            {
                cursor.PopBitLimit();
            }

            if (cursor.BitsLeft > 0)
            {
                TagBLOCK_INFO decoded = new TagBLOCK_INFO();
                if (cursor.BitsLeft > 0)
                    decoded.Decode(frame, cursor, context);
                OptionalBLOCK_INFO = decoded;
            }
        }
	}
}
