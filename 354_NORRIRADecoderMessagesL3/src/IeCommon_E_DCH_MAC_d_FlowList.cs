using System;
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;



// <summary>
//   Represents the L3 Message IE IeCommon-E-DCH-MAC-d-FlowList.
// </summary>
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCommon_E_DCH_MAC_d_FlowList
    {
        public byte _sequence_1_size{get; internal set;}

        System.Collections.ObjectModel.ReadOnlyCollection<IeCommon_E_DCH_MAC_d_Flow> m__sequence_1;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeCommon_E_DCH_MAC_d_Flow> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeCommon_E_DCH_MAC_d_Flow>(new System.Collections.Generic.List<IeCommon_E_DCH_MAC_d_Flow>());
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
            int _74__sequenceOfLength = _sequence_1_size > 8 ? 8 : _sequence_1_size;
            System.Collections.Generic.List<IeCommon_E_DCH_MAC_d_Flow> result1 = new System.Collections.Generic.List<IeCommon_E_DCH_MAC_d_Flow>(_74__sequenceOfLength);
            for (int _74__i = 0; (_74__i < 8 && (_74__i < _sequence_1_size)); _74__i++)
            {
                IeCommon_E_DCH_MAC_d_Flow _74__result;
                _74__result = new IeCommon_E_DCH_MAC_d_Flow();
                _74__result.Decode(frame, cursor, context);
                result1.Add(_74__result);
            }
            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeCommon_E_DCH_MAC_d_Flow>(result1);
        }
    }
}
