namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    /// STAG-ToReleaseList-r11 ::= SEQUENCE
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSTAG_ToReleaseList_r11
    {
        
        private ReadOnlyCollection<IeSTAG_Id_r11> m__sequence_1;
        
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
        
        public ReadOnlyCollection<IeSTAG_Id_r11> _sequence_1
        {
            get
            {
                if ((this.m__sequence_1 == null))
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeSTAG_Id_r11>(new List<IeSTAG_Id_r11>());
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
            this._sequence_1_size = ((byte)((System.Convert.ToUInt32(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)) + 1)));
            int tmp_array_length_2;
            if ((this._sequence_1_size <= 3))
            {
                tmp_array_length_2 = this._sequence_1_size;
            }
            else
            {
                tmp_array_length_2 = 3;
            }
            System.Collections.Generic.List<IeSTAG_Id_r11> listOfIeSTAG_Id_r11 = new System.Collections.Generic.List<IeSTAG_Id_r11>(tmp_array_length_2);
            for (
            ; ((3 > listOfIeSTAG_Id_r11.Count) 
                        && (listOfIeSTAG_Id_r11.Count < this._sequence_1_size)); 
            )
            {
                IeSTAG_Id_r11 element2 = new IeSTAG_Id_r11();
                element2.Decode(frame, cursor, context);
                listOfIeSTAG_Id_r11.Add(element2);
            }
            this._sequence_1 = new ReadOnlyCollection<IeSTAG_Id_r11>(listOfIeSTAG_Id_r11);
        }
    }
}
