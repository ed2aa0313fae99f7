using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Workflow.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] [Serializable] 
    public class IeHS_DSCH_RxPatternList_TDD128
    {
     
        // A: E(_sequence_1_size - 1);  
        public byte _sequence_1_size { get; internal set; }
        
        private ReadOnlyCollection<IeRepetitionPeriodAndLengthForSPS> m__sequence_1 = null;
        // B: mandatory type 
        // B:  length 1 to 4 s  
        public ReadOnlyCollection<IeRepetitionPeriodAndLengthForSPS> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeRepetitionPeriodAndLengthForSPS>(new List<IeRepetitionPeriodAndLengthForSPS>() { });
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
            this._sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1) ;
 
            int capacity = (this._sequence_1_size <= 4 ? this._sequence_1_size : 4);
            List<IeRepetitionPeriodAndLengthForSPS> _sequence_1 = new List<IeRepetitionPeriodAndLengthForSPS>( capacity );
            for (int i = 0; i < 4 && i < this._sequence_1_size; i++)
            {
                IeRepetitionPeriodAndLengthForSPS _sequence_1_item = new IeRepetitionPeriodAndLengthForSPS();
                _sequence_1_item.Decode(frame, cursor, context);
                _sequence_1.Add(_sequence_1_item);
            }
            this._sequence_1 = new ReadOnlyCollection<IeRepetitionPeriodAndLengthForSPS>(_sequence_1);
        }
    }
}
