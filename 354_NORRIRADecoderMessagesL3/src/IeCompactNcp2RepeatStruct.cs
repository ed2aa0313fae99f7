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
    public class IeCompactNcp2RepeatStruct
    {
        public UInt16 START_FREQUENCY
        {
            get;
            internal set;
        }

        public IeCompactNcp2PropertyStruct ncp2Properties
        {
            get;
            internal set;
        }

        public byte NR_OF_REMAINING_CELLS
        {
            get;
            internal set;
        }

        public TagLIST OptionalLIST
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            START_FREQUENCY = (System.UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
            
            IeCompactNcp2PropertyStruct ncp2PropertiesDummy = new IeCompactNcp2PropertyStruct();
            ncp2PropertiesDummy.Decode(frame, cursor, context);
            this.ncp2Properties = ncp2PropertiesDummy;

            NR_OF_REMAINING_CELLS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

            if ((NR_OF_REMAINING_CELLS > 0))
            {
                TagLIST OptionalLIST = new TagLIST();
                OptionalLIST.Decode(frame, cursor, context, this.NR_OF_REMAINING_CELLS);
                this.OptionalLIST = OptionalLIST;
            }
        }

        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagLIST
        {
            public byte FREQ_DIFF_LENGTH
            {
                get;
                internal set;
            }
			
			private ReadOnlyCollection<IeCompactNcp2RepeatStruct_Item> m_remainingCells;
			
			public ReadOnlyCollection<IeCompactNcp2RepeatStruct_Item> RemainingCells
			{
				get
				{
					if(m_remainingCells == null)
					{
						m_remainingCells = new ReadOnlyCollection<IeCompactNcp2RepeatStruct_Item>(new List<IeCompactNcp2RepeatStruct_Item>());
					}
					return m_remainingCells;
				}
				internal set
				{
					m_remainingCells = value;
				}
			}

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NR_OF_REMAINING_CELLS)
            {
                FREQ_DIFF_LENGTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

                List<IeCompactNcp2RepeatStruct_Item> _REMAINING_CELLS;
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
                    _REMAINING_CELLS = new List<IeCompactNcp2RepeatStruct_Item>(capacity); 
                }
                for (byte idx = 0; (idx < 16) && (idx < NR_OF_REMAINING_CELLS); ++idx)
                {
                    IeCompactNcp2RepeatStruct_Item remainingCellsDummy = new IeCompactNcp2RepeatStruct_Item();
                    remainingCellsDummy.Decode(frame, cursor, context, this.FREQ_DIFF_LENGTH);
                    _REMAINING_CELLS.Add(remainingCellsDummy);
                }
                RemainingCells = new ReadOnlyCollection<IeCompactNcp2RepeatStruct_Item>(_REMAINING_CELLS);
            }
        }
    }
}
