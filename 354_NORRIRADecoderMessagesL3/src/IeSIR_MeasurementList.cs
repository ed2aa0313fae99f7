using System;
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;



// <summary>
//   Represents the L3 Message IE IeSIR-MeasurementList.
// </summary>
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSIR_MeasurementList
    {
        public byte _sequence_1_size{get; internal set;}

        System.Collections.ObjectModel.ReadOnlyCollection<IeSIR_MeasurementResults> m__sequence_1;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeSIR_MeasurementResults> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeSIR_MeasurementResults>(new System.Collections.Generic.List<IeSIR_MeasurementResults>());
                }
                return m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            {
                // INTEGER (1..8)
                var value = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this._sequence_1_size = checked((byte)(value + 1));
            }
            int _97__sequenceOfLength = _sequence_1_size > 8 ? 8 : _sequence_1_size;
            System.Collections.Generic.List<IeSIR_MeasurementResults> result2 = new System.Collections.Generic.List<IeSIR_MeasurementResults>(_97__sequenceOfLength);
            for (int _97__i = 0; (_97__i < 8 && (_97__i < _sequence_1_size)); _97__i++)
            {
                IeSIR_MeasurementResults _97__result;
                _97__result = new IeSIR_MeasurementResults();
                _97__result.Decode(frame, cursor, context);
                result2.Add(_97__result);
            }
            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeSIR_MeasurementResults>(result2);
        }
    }
}
