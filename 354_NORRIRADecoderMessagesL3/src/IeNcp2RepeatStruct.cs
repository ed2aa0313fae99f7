using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using T = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNcp2RepeatStruct
    {
        public UInt16 START_FREQUENCY
        {
            get;
            internal set;
        }

        public IeNcp2PropertyStruct ncp2Properties
        {
            get;
            internal set;
        }

        public byte NR_OF_REMAINING_CELLS
        {
            get;
            internal set;
        }

        public TagFREQ_INFO OptionalFREQ_INFO
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.START_FREQUENCY = (System.UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);

            IeNcp2PropertyStruct ncp2PropertiesDummy = new IeNcp2PropertyStruct();
            ncp2PropertiesDummy.Decode(frame, cursor, context);
            this.ncp2Properties = ncp2PropertiesDummy;

            this.NR_OF_REMAINING_CELLS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

            if ((this.NR_OF_REMAINING_CELLS > 0))
            {
                TagFREQ_INFO OptionalFREQ_INFO = new TagFREQ_INFO();
                OptionalFREQ_INFO.Decode(frame, cursor, context, this.NR_OF_REMAINING_CELLS);
                this.OptionalFREQ_INFO = OptionalFREQ_INFO;
            }
        }

        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagFREQ_INFO
        {
            public byte FREQ_DIFF_LENGTH
            {
                get;
                internal set;
            }
			
			private ReadOnlyCollection<IeNcp2RepeatStruct_Item> m_rEMAINING_CELLS;
			
			public ReadOnlyCollection<IeNcp2RepeatStruct_Item> REMAINING_CELLS
			{
				get
				{
					if(m_rEMAINING_CELLS == null)
					{
						m_rEMAINING_CELLS = new ReadOnlyCollection<IeNcp2RepeatStruct_Item>(new List<IeNcp2RepeatStruct_Item>());
					}
					return m_rEMAINING_CELLS;
				}
				internal set
				{
					m_rEMAINING_CELLS = value;
				}
			}

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NR_OF_REMAINING_CELLS)
            {
                this.FREQ_DIFF_LENGTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

                List<IeNcp2RepeatStruct_Item> _REMAINING_CELLS;
                {
                    int capacity;
                    if(NR_OF_REMAINING_CELLS > 16)
                    {
                        capacity = 16;
                    }
                    else
                    {
                        capacity = NR_OF_REMAINING_CELLS;
                    }
                    _REMAINING_CELLS = new List<IeNcp2RepeatStruct_Item>(capacity); 
                }
                for (byte idx = 0; (idx < 16) && (idx < NR_OF_REMAINING_CELLS); ++idx)
                {
                    IeNcp2RepeatStruct_Item remainingCellsDummy = new IeNcp2RepeatStruct_Item();
                    remainingCellsDummy.Decode(frame, cursor, context, this.FREQ_DIFF_LENGTH);
                    _REMAINING_CELLS.Add(remainingCellsDummy);
                }
                this.REMAINING_CELLS = new ReadOnlyCollection<IeNcp2RepeatStruct_Item>(_REMAINING_CELLS);
            }
        }
    }
}
