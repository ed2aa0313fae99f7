using System;
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;



// <summary>
//   Represents the L3 Message IE IeBLER-MeasurementResultsList.
// </summary>
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeBLER_MeasurementResultsList
    {
        public byte _sequence_1_size{get; internal set;}

        System.Collections.ObjectModel.ReadOnlyCollection<IeBLER_MeasurementResults> m__sequence_1;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeBLER_MeasurementResults> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeBLER_MeasurementResults>(new System.Collections.Generic.List<IeBLER_MeasurementResults>());
                }
                return m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            {
                // INTEGER (1..32)
                var value = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                this._sequence_1_size = checked((byte)(value + 1));
            }
            int _82__sequenceOfLength = _sequence_1_size > 32 ? 32 : _sequence_1_size;
            System.Collections.Generic.List<IeBLER_MeasurementResults> result1 = new System.Collections.Generic.List<IeBLER_MeasurementResults>(_82__sequenceOfLength);
            for (int _82__i = 0; (_82__i < 32 && (_82__i < _sequence_1_size)); _82__i++)
            {
                IeBLER_MeasurementResults _82__result;
                _82__result = new IeBLER_MeasurementResults();
                _82__result.Decode(frame, cursor, context);
                result1.Add(_82__result);
            }
            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeBLER_MeasurementResults>(result1);
        }
    }
}
