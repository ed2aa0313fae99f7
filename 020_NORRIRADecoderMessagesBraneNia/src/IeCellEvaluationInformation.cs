using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCellEvaluationInformation
    {        
        private ReadOnlyCollection<ArrayElement> m_array;
        private byte m_length;
        private ushort m_earfcnDl;
        private byte m_numberOfCells;

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ArrayElement
        {           
            private ushort m_cellId;
            private sbyte m_rsrp;

            public ushort CellID
            {
                get
                {
                    return m_cellId;
                }

                internal set
                {
                    m_cellId = value;
                }
            }

            public sbyte RSRP
            {
                get
                {
                    return m_rsrp;
                }

                internal set
                {
                    m_rsrp = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                CellID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                RSRP = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            }

            public ArrayElement()
            {
            }
        }

        public byte Length
        {
            get
            {
                return m_length;
            }

            internal set
            {
                m_length = value;
            }
        }
        
        public ushort EarfcnDl
        {
            get
            {
                return m_earfcnDl;
            }

            internal set
            {
                m_earfcnDl = value;
            }
        }
        
        public byte NumberOfCells
        {
            get
            {
                return m_numberOfCells;
            }

            internal set
            {
                m_numberOfCells = value;
            }
        }

        public ReadOnlyCollection<ArrayElement> Array
        {
            get
            {
                if (m_array == null)
                {
                    m_array = new ReadOnlyCollection<ArrayElement>(new List<ArrayElement>());
                }

                return m_array;
            }

            internal set
            {
                m_array = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            EarfcnDl = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumberOfCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            cursor.PushBitLimit((Length - 3) * 8);

            try
            {
                List<ArrayElement> ieArrayTmp = new List<ArrayElement>();

                while (cursor.BitsLeft > 23)
                {
                    ArrayElement ieArrayElementTmp = new ArrayElement();

                    ieArrayElementTmp.Decode(frame, cursor, context);

                    ieArrayTmp.Add(ieArrayElementTmp);
                }

                Array = new ReadOnlyCollection<ArrayElement>(ieArrayTmp);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        public IeCellEvaluationInformation()
        {
        }
    }
}
