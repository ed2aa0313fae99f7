using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3 {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIndividualUL_CCTrCH_InfoList{



        /// <summary> _sequence_1_size
        /// **Name**:_sequence_1_size,**IsSequenceOf**:false,**IsArrayOfComplex**:false
        /// </summary>
        public byte _sequence_1_size { get; internal set; }

        private ReadOnlyCollection<IeIndividualUL_CCTrCH_Info> m__sequence_1;
        /// <summary> _sequence_1
        /// **Name**:sequence1,**IsSequenceOf**:true,**IsArrayOfComplex**:true,**MinSequenceOf**:null,**MaxSequenceOf**:8
        /// </summary>
        public ReadOnlyCollection<IeIndividualUL_CCTrCH_Info> _sequence_1
        {
            get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeIndividualUL_CCTrCH_Info>(new List<IeIndividualUL_CCTrCH_Info>())); }
            internal set { m__sequence_1 = value; }
        }
		
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {


            _sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            


            var _sequence_1_Array = new List<IeIndividualUL_CCTrCH_Info>(_sequence_1_size > 8 ? 8 : _sequence_1_size);
            for (int i_sequence_1 = 0; i_sequence_1 < 8 && i_sequence_1 < _sequence_1_size; i_sequence_1++)
            {


                var _sequence_1_item = new IeIndividualUL_CCTrCH_Info();
                _sequence_1_item.Decode(frame, cursor, context);
                _sequence_1_Array.Add(_sequence_1_item);


            }


            _sequence_1 = new ReadOnlyCollection<IeIndividualUL_CCTrCH_Info>(_sequence_1_Array);

        }
			
    }
}
