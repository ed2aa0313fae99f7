using System;
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCPCH_SetInfoList
    {
        /// <summary>
        /// _sequence_1 is Length Determinent
        /// _sequence_1 is optional : False
        /// </summary>
        public byte _sequence_1_size { get; internal set; }
        private System.Collections.ObjectModel.ReadOnlyCollection<IeCPCH_SetInfo> m__sequence_1 = null;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeCPCH_SetInfo> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeCPCH_SetInfo>(new List<IeCPCH_SetInfo>());
                }
                return m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region _sequence_1
            this._sequence_1_size = (byte)(1 + DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));

            System.Collections.Generic.List<IeCPCH_SetInfo> _sequence_1_temp = new System.Collections.Generic.List<IeCPCH_SetInfo>((this._sequence_1_size > 16) ? 16 : (int)this._sequence_1_size);
            for (int _sequence_1_index = 0; (_sequence_1_index < 16 && _sequence_1_index < _sequence_1_size); _sequence_1_index++)
            {
                IeCPCH_SetInfo _sequence_1_item = new IeCPCH_SetInfo();
                _sequence_1_item.Decode(frame, cursor, context);
                _sequence_1_temp.Add(_sequence_1_item);
            }
            ///Adding _sequence_1_temp List As readonly Collection to Actual @sequence_1 Variable 
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeCPCH_SetInfo>(_sequence_1_temp);
            #endregion _sequence_1
        }

    }
}
