using System;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)16657)]
    [ParentMessageAttribute(16657, typeof(QualcommWcdmaLogrecordMessage))]

    [DisplayName("Neighbor Set")]
    public class QualcommNeighborSet : QualcommWcdmaLogrecordMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNeighborSet));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommNeighborSet(identity, data);
        }

        protected QualcommNeighborSet(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }

        private ReadOnlyCollection<FreqArrayElement> m_freqArray;

        private byte m_numFreq;
        public byte NumFreq
        {
            get
            {
                return m_numFreq;
            }
            internal set
            {
                m_numFreq = value;
            }
        }

        public ReadOnlyCollection<FreqArrayElement> FreqArray
        {
            get
            {
                if (m_freqArray == null)
                {
                    m_freqArray = new ReadOnlyCollection<FreqArrayElement>(new List<FreqArrayElement>());
                }
                return m_freqArray;
            }
            internal set
            {
                m_freqArray = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NumFreq = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumFreq > 3)
            {
                context.AddRangeFaultWarning("NumFreq", NumFreq, "The value for element 'NumFreq' (0x{0:X}) is larger than the maximum value of 3.", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            int capacity = (NumFreq <= 3) ? NumFreq : 3;
            List<FreqArrayElement> value = new List<FreqArrayElement>(capacity);
            for (int i = 0; i < 3 && i < NumFreq && cursor.BitsLeft > 23; ++i)
            {
                FreqArrayElement value2 = new FreqArrayElement();
                value2.Decode(frame, cursor, context);
                value.Add(value2);
            }
            FreqArray = new ReadOnlyCollection<FreqArrayElement>(value);
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class FreqArrayElement
        {
            private ReadOnlyCollection<CellArrayElement> m_cellArray;

            private ushort m_freqDl;
            public ushort Freq_Dl
            {
                get
                {
                    return m_freqDl;
                }
                internal set
                {
                    m_freqDl = value;
                }
            }

            private byte m_numNeighCell;
            public byte NumNeighCell
            {
                get
                {
                    return m_numNeighCell;
                }
                internal set
                {
                    m_numNeighCell = value;
                }
            }

            public ReadOnlyCollection<CellArrayElement> CellArray
            {
                get
                {
                    if (m_cellArray == null)
                    {
                        m_cellArray = new ReadOnlyCollection<CellArrayElement>(new List<CellArrayElement>());
                    }
                    return m_cellArray;
                }
                internal set
                {
                    m_cellArray = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Freq_Dl = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (Freq_Dl > 16383)
                {
                    context.AddRangeFaultWarning("Freq_Dl", Freq_Dl, "The value for element 'Freq_Dl' (0x{0:X}) is larger than the maximum value of 16383.", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                NumNeighCell = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (NumNeighCell > 32)
                {
                    context.AddRangeFaultWarning("NumNeighCell", NumNeighCell, "The value for element 'NumNeighCell' (0x{0:X}) is larger than the maximum value of 32.", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                int capacity = (NumNeighCell <= 32) ? NumNeighCell : 32;
                List<CellArrayElement> value = new List<CellArrayElement>(capacity);
                for (int i = 0; i < 32 && i < NumNeighCell && cursor.BitsLeft > 55; ++i)
                {
                    CellArrayElement value2 = new CellArrayElement();
                    value2.Decode(frame, cursor, context);
                    value.Add(value2);
                }
                CellArray = new ReadOnlyCollection<CellArrayElement>(value);
            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class CellArrayElement
            {
                private ushort m_primScCode;
                public ushort PrimScCode
                {
                    get
                    {
                        return m_primScCode;
                    }
                    internal set
                    {
                        m_primScCode = value;
                    }
                }

                private byte m_cpiDivCell;
                public byte CpiDivCell
                {
                    get
                    {
                        return m_cpiDivCell;
                    }
                    internal set
                    {
                        m_cpiDivCell = value;
                    }
                }

                private uint m_nCellPos;
                public uint NCellPos
                {
                    get
                    {
                        return m_nCellPos;
                    }
                    internal set
                    {
                        m_nCellPos = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    PrimScCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    if (PrimScCode > 511)
                    {
                        context.AddRangeFaultWarning("PrimScCode", PrimScCode, "The value for element 'PrimScCode' (0x{0:X}) is larger than the maximum value of 511.", cursor.BitPosition - 16, cursor.BitPosition - 1);
                    }
                    CpiDivCell = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    if (CpiDivCell > 1)
                    {
                        context.AddRangeFaultWarning("CpiDivCell", CpiDivCell, "The value for element 'CpiDivCell' (0x{0:X}) is larger than the maximum value of 1.", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                    NCellPos = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                }
            }
        }
    }
}
