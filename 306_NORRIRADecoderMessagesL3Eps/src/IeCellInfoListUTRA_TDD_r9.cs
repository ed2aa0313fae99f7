namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// CellInfoListUTRA-TDD-r9 ::= SEQUENCE
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellInfoListUTRA_TDD_r9
    {
        
        private ReadOnlyCollection<IeCellInfoUTRA_TDD_r9> m__sequence_1;
        
        private byte m_sequence_1_size;
        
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
        
        public ReadOnlyCollection<IeCellInfoUTRA_TDD_r9> _sequence_1
        {
            get
            {
                if ((this.m__sequence_1 == null))
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeCellInfoUTRA_TDD_r9>(new List<IeCellInfoUTRA_TDD_r9>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = ((byte)((System.Convert.ToUInt32(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)) + 1)));
            int tmp_array_length_2;
            if ((this._sequence_1_size <= 16))
            {
                tmp_array_length_2 = this._sequence_1_size;
            }
            else
            {
                tmp_array_length_2 = 16;
            }
            System.Collections.Generic.List<IeCellInfoUTRA_TDD_r9> listOf_sequence_1Element = new System.Collections.Generic.List<IeCellInfoUTRA_TDD_r9>(tmp_array_length_2);
            for (
            ; ((16 > listOf_sequence_1Element.Count) 
                        && (listOf_sequence_1Element.Count < this._sequence_1_size)); 
            )
            {
                IeCellInfoUTRA_TDD_r9 element3 = new IeCellInfoUTRA_TDD_r9();
                element3.Decode(frame, cursor, context);
                listOf_sequence_1Element.Add(element3);
            }
            this._sequence_1 = new ReadOnlyCollection<IeCellInfoUTRA_TDD_r9>(listOf_sequence_1Element);
        }
    }
}
