namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeE_AGCH_Set_Config_VHCR
    {

        #region Properties

        public byte _sequence_1_size { get; internal set; }
        private ReadOnlyCollection<IeE_AGCH_Individual_VHCR> m__sequence_1;
        public ReadOnlyCollection<IeE_AGCH_Individual_VHCR> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null) { m__sequence_1 = new ReadOnlyCollection<IeE_AGCH_Individual_VHCR>(new List<IeE_AGCH_Individual_VHCR>()); }
                return m__sequence_1;
            }
            internal set { this.m__sequence_1 = value; }
        }
        #endregion


        #region Methods

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _sequence_1_size = (byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)+1);
            List<IeE_AGCH_Individual_VHCR> __sequence_1_ArrayElem = new List<IeE_AGCH_Individual_VHCR>((_sequence_1_size) > (4) ? 4 : _sequence_1_size);
            for (int __sequence_1_i = 0; __sequence_1_i < (4) && __sequence_1_i < _sequence_1_size; __sequence_1_i++)
            {
                var __sequence_1_elem = new IeE_AGCH_Individual_VHCR();
                __sequence_1_elem.Decode(frame, cursor, context);
                __sequence_1_ArrayElem.Add(__sequence_1_elem);

            }
            _sequence_1 = new ReadOnlyCollection<IeE_AGCH_Individual_VHCR>(__sequence_1_ArrayElem);
        }
        #endregion

    } // class IeE_AGCH_Set_Config_VHCR
} // namespace
