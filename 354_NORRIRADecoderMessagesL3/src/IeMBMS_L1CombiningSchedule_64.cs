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
    public class IeMBMS_L1CombiningSchedule_64{

        /// <summary>
        /// **ExecutionContextID**:0,**Min**:1,**Max**=4
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class _sequence_1Element
        {
            /// <summary> periodStart
            /// **Name**:periodStart,**IsSequenceOf**:false,**IsArrayOfComplex**:false
            /// </summary>
            public byte periodStart { get; internal set; }

            /// <summary> periodDuration
            /// **Name**:periodDuration,**IsSequenceOf**:false,**IsArrayOfComplex**:false
            /// </summary>
            public byte periodDuration { get; internal set; }
			
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {


                periodStart = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);


                periodDuration = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);

            }

			
        }

        /// <summary> bitmapOfOptionalFlags
        /// **Name**:bitmapOfOptionalFlags,**IsSequenceOf**:false,**IsArrayOfComplex**:false
        /// </summary>
        public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary> cycleOffset
        /// **Name**:cycleOffset,**IsSequenceOf**:false,**IsArrayOfComplex**:false
        /// </summary>
        public byte? OptionalcycleOffset { get; internal set; }



        public byte _sequence_1_size { get; internal set; }

        private ReadOnlyCollection<_sequence_1Element> m__sequence_1;
        /// <summary> _sequence_1
        /// **Name**:sequence1,**IsSequenceOf**:true,**IsArrayOfComplex**:true,**MinSequenceOf**:1,**MaxSequenceOf**:4
        /// </summary>
        public ReadOnlyCollection<_sequence_1Element> _sequence_1
        {
            get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<_sequence_1Element>(new List<_sequence_1Element>())); }
            internal set { m__sequence_1 = value; }
        }
		
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {


            var bitmapOfOptionalFlags = new SharedUtility.IeAsn1OptionalBitmap();
                bitmapOfOptionalFlags.Decode(frame, cursor, context,1);
                BitmapOfOptionalFlags = bitmapOfOptionalFlags;

                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                    OptionalcycleOffset = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }


            _sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
            


            var _sequence_1_Array = new List<_sequence_1Element>(_sequence_1_size > 4 ? 4 : _sequence_1_size);
            for (int i_sequence_1 = 0; i_sequence_1 < 4 && i_sequence_1 < _sequence_1_size; i_sequence_1++)
            {


                var _sequence_1_item = new _sequence_1Element();
                _sequence_1_item.Decode(frame, cursor, context);
                _sequence_1_Array.Add(_sequence_1_item);


            }


            _sequence_1 = new ReadOnlyCollection<_sequence_1Element>(_sequence_1_Array);

        }
			
    }
}
