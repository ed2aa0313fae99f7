using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeDSCH_MappingList
    {
        public ushort _sequence_1_size { get; internal set; }
        private ReadOnlyCollection<IeDSCH_Mapping> m__sequence_1;
        public ReadOnlyCollection<IeDSCH_Mapping> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeDSCH_Mapping>(new List<IeDSCH_Mapping>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = Convert.ToUInt16(DataBitConverter.ToByteBigEndian(frame.Data, cursor) + 1);
            List<IeDSCH_Mapping> temp__sequence_1 = new List<IeDSCH_Mapping>(this._sequence_1_size > 256 ? 256 : this._sequence_1_size);
            for (int ___sequence_1 = 0; ___sequence_1 < 256 && ___sequence_1 < this._sequence_1_size; ___sequence_1++)
            {
                IeDSCH_Mapping item = new IeDSCH_Mapping();
                item.Decode(frame, cursor, context);
                temp__sequence_1.Add(item);
            }
            this._sequence_1 = new ReadOnlyCollection<IeDSCH_Mapping>(temp__sequence_1);
        }
    }
}
