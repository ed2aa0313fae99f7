using System;
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;



// <summary>
//   Represents the L3 Message IE IeNewInterFreqCellSI-List-HCS-ECN0.
// </summary>
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNewInterFreqCellSI_List_HCS_ECN0
    {
        public byte _sequence_1_size{get; internal set;}

        System.Collections.ObjectModel.ReadOnlyCollection<IeNewInterFreqCellSI_HCS_ECN0> m__sequence_1;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeNewInterFreqCellSI_HCS_ECN0> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeNewInterFreqCellSI_HCS_ECN0>(new System.Collections.Generic.List<IeNewInterFreqCellSI_HCS_ECN0>());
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
            int _103__sequenceOfLength = _sequence_1_size > 32 ? 32 : _sequence_1_size;
            System.Collections.Generic.List<IeNewInterFreqCellSI_HCS_ECN0> result1 = new System.Collections.Generic.List<IeNewInterFreqCellSI_HCS_ECN0>(_103__sequenceOfLength);
            for (int _103__i = 0; (_103__i < 32 && (_103__i < _sequence_1_size)); _103__i++)
            {
                IeNewInterFreqCellSI_HCS_ECN0 _103__result;
                _103__result = new IeNewInterFreqCellSI_HCS_ECN0();
                _103__result.Decode(frame, cursor, context);
                result1.Add(_103__result);
            }
            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeNewInterFreqCellSI_HCS_ECN0>(result1);
        }
    }
}
