using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapSoundingDataB
    {
        ReadOnlyCollection<IeUlMapSoundingDataSymbolB> m_dataPerSymbolList;

        /// <summary>
        /// Specifies permutation schemes for UL Sounding.
        /// </summary>
        public IePermutationType3Bits Permutation
        {
            get;
            internal set;
        }

        /// <summary>
        /// This is a field used in the Sounding Subheader field, UL Permutation Base.
        /// </summary>
        public ushort UlPermBase
        {
            get;
            internal set;
        }

        /// <summary>
        /// The total number of UL sounding symbols. 
        /// </summary>
        public ushort NumSoundingSymbols
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// Number of data per symbol.
        /// </summary>
        public ushort numberOfDataPerSymbol
        {
            get;
            internal set;
        }

        /// <summary>
        /// Contains the information of sounding data per symbol.
        /// </summary>
        public ReadOnlyCollection<IeUlMapSoundingDataSymbolB> DataPerSymbolList
        {
            get
            {
                if (m_dataPerSymbolList == null)
                {
                    m_dataPerSymbolList = new ReadOnlyCollection<IeUlMapSoundingDataSymbolB>(new List<IeUlMapSoundingDataSymbolB>());
                }
                return m_dataPerSymbolList;
            }
            internal set
            {
                m_dataPerSymbolList = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IePermutationType3Bits permutation = new IePermutationType3Bits();
            permutation.Decode(frame, cursor, context);
            Permutation = permutation;
            UlPermBase = (DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            NumSoundingSymbols = (DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            numberOfDataPerSymbol = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<IeUlMapSoundingDataSymbolB> nextDataPerSymbolList = new List<IeUlMapSoundingDataSymbolB>(numberOfDataPerSymbol > 65536 ? 65536 : numberOfDataPerSymbol);
            for (int i = 0; i < numberOfDataPerSymbol; i++)
            {
                IeUlMapSoundingDataSymbolB nextDataPerSymbol = new IeUlMapSoundingDataSymbolB();
                nextDataPerSymbol.Decode(frame, cursor, context);
                nextDataPerSymbolList.Add(nextDataPerSymbol);
            }
            DataPerSymbolList = new ReadOnlyCollection<IeUlMapSoundingDataSymbolB>(nextDataPerSymbolList);
        }
    }
}
