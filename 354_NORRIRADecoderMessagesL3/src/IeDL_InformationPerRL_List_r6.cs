using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeDL_InformationPerRL_List_r6
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeDL_InformationPerRL_r6> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public System.Collections.ObjectModel.ReadOnlyCollection<IeDL_InformationPerRL_r6> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeDL_InformationPerRL_r6>(new System.Collections.Generic.List<IeDL_InformationPerRL_r6>());
                }

                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _sequence_1_size = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            int _sequence_1_init_size;
            if (_sequence_1_size > 8)
            {
                _sequence_1_init_size = 8;
            }

            else
            {
                _sequence_1_init_size = _sequence_1_size;
            }

            List<IeDL_InformationPerRL_r6> _sequence_1_temp = new System.Collections.Generic.List<IeDL_InformationPerRL_r6>(_sequence_1_init_size);
            for (int i = 0; ((i < 8) && (i < _sequence_1_size)); i++)
            {
                var itemToAdd = new IeDL_InformationPerRL_r6(); itemToAdd.Decode(frame, cursor, context);
                _sequence_1_temp.Add(itemToAdd);
            }

            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeDL_InformationPerRL_r6>(_sequence_1_temp);
        }
    }
}
