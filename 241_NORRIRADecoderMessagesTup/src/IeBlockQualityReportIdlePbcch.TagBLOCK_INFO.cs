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
	/// Implements: 4.01: IeBlockQualityReportIdlePbcch.TagBLOCK_INFO
	/// </summary>
	public partial class IeBlockQualityReportIdlePbcch
	{
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagBLOCK_INFO
		{
            private ReadOnlyCollection<BlockInfoElement> m_blockInfo = null;

			/// <summary>
			/// Gets BlockInfo.
			/// </summary>
            public ReadOnlyCollection<BlockInfoElement> BlockInfo
            {
                get
                {
                    if (m_blockInfo == null)
                    {
                        m_blockInfo = new ReadOnlyCollection<BlockInfoElement>(new List<TagBLOCK_INFO.BlockInfoElement>());
                    }
                    return m_blockInfo;
                }
                internal set
                {
                    m_blockInfo = value;
                }
            }


            public TagBLOCK_INFO()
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
                List<BlockInfoElement> decoded = new List<TagBLOCK_INFO.BlockInfoElement>(12);
                for (int i = 0; i < 12 && cursor.BitsLeft > 0; ++i)
                {
                    BlockInfoElement bla = new BlockInfoElement();
                    bla.Decode(frame, cursor, context);
                    decoded.Add(bla);
                }
                BlockInfo = new ReadOnlyCollection<BlockInfoElement>(decoded);
            }
            

			[Serializable]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class BlockInfoElement
			{
                private byte rs;
                private byte rt;

				/// <summary>
				/// Gets BFI.
				/// </summary>
                public byte BFI
                {
                    get
                    {
                        return rs;
                    }
                    internal set
                    {
                        rs = value;
                    }
                }

				/// <summary>
				/// Gets NofBitErrorsInBlock.
				/// </summary>
                public byte NofBitErrorsInBlock
                {
                    get
                    {
                        return rt;
                    }
                    internal set
                    {
                        rt = value;
                    }
                }


                public BlockInfoElement()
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
                    BFI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                    NofBitErrorsInBlock = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                }
			}
		}
	}
}
