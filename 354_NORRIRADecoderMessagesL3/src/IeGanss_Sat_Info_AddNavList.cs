using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGanss_Sat_Info_AddNavList
    {
        private ReadOnlyCollection<IeGanss_Sat_Info_AddNav> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }

        public ReadOnlyCollection<IeGanss_Sat_Info_AddNav> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                    this.m__sequence_1 = new ReadOnlyCollection<IeGanss_Sat_Info_AddNav>((IList<IeGanss_Sat_Info_AddNav>)new List<IeGanss_Sat_Info_AddNav>());
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)((ulong)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1UL);
            int capacity = (int)this._sequence_1_size <= 64 ? (int)this._sequence_1_size : 64;
            List<IeGanss_Sat_Info_AddNav> instance = new List<IeGanss_Sat_Info_AddNav>(capacity);
            for (int index = 0; index < 64 && index < (int)this._sequence_1_size; ++index)
            {
                IeGanss_Sat_Info_AddNav ieGanssSatInfoAddNav = new IeGanss_Sat_Info_AddNav();
                ieGanssSatInfoAddNav.Decode(frame, cursor, context);
                instance.Add(ieGanssSatInfoAddNav);
            }
            this._sequence_1 = new ReadOnlyCollection<IeGanss_Sat_Info_AddNav>((IList<IeGanss_Sat_Info_AddNav>)instance);
        }
    }
}
