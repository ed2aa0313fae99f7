namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRestrictedTrCH_InfoList
    {

        #region Properties

        public byte _sequence_1_size { get; internal set; }
        private ReadOnlyCollection<IeRestrictedTrCH> m__sequence_1;
        public ReadOnlyCollection<IeRestrictedTrCH> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null) { m__sequence_1 = new ReadOnlyCollection<IeRestrictedTrCH>(new List<IeRestrictedTrCH>()); }
                return m__sequence_1;
            }
            internal set { this.m__sequence_1 = value; }
        }
        #endregion


        #region Methods

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _sequence_1_size = (byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)+1);
            List<IeRestrictedTrCH> __sequence_1_ArrayElem = new List<IeRestrictedTrCH>((_sequence_1_size) > (32) ? 32 : _sequence_1_size);
            for (int __sequence_1_i = 0; __sequence_1_i < (32) && __sequence_1_i < _sequence_1_size; __sequence_1_i++)
            {
                var __sequence_1_elem = new IeRestrictedTrCH();
                __sequence_1_elem.Decode(frame, cursor, context);
                __sequence_1_ArrayElem.Add(__sequence_1_elem);

            }
            _sequence_1 = new ReadOnlyCollection<IeRestrictedTrCH>(__sequence_1_ArrayElem);
        }
        #endregion

    } // class IeRestrictedTrCH_InfoList
} // namespace
