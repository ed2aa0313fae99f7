namespace NORRIRA.Decoder.Messages.ZalleRa
{
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeDlschBlerStatisticInformationCa
    {
        private ReadOnlyCollection<DlschBlerStatisticInfo1Element> m_dlschBlerStatisticInfo1;
        /// <summary>
        /// DL_SCH_BLER_Statistic_Info_1[2]
        /// </summary>
        public ReadOnlyCollection<DlschBlerStatisticInfo1Element> DlschBlerStatisticInfo1
        {
            get
            {
                if (m_dlschBlerStatisticInfo1 == null)
                     m_dlschBlerStatisticInfo1 = new ReadOnlyCollection<DlschBlerStatisticInfo1Element>(new List<DlschBlerStatisticInfo1Element>());
                return m_dlschBlerStatisticInfo1;
            }
            internal set
            {
                m_dlschBlerStatisticInfo1 = value;
            }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<DlschBlerStatisticInfo1Element> tmp = new List<DlschBlerStatisticInfo1Element>(2);

            for (int i = 0; i < 2; i++)
            {
                DlschBlerStatisticInfo1Element item = new DlschBlerStatisticInfo1Element();
                item.Decode(frame, cursor, context);
                tmp.Add(item);
            }
            DlschBlerStatisticInfo1 = new ReadOnlyCollection<DlschBlerStatisticInfo1Element>(tmp);

        }
    }
}
