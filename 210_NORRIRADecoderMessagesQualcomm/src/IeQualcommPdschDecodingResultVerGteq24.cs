namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeQualcommPdschDecodingResultVerGteq24
    {
        private ReadOnlyCollection<HarqRecordsElement> m_harqRecords;

        public ReadOnlyCollection<HarqRecordsElement> HarqRecords
        {
            get
            {
                if( m_harqRecords == null )
                {
                    m_harqRecords = new ReadOnlyCollection<HarqRecordsElement>(new List<HarqRecordsElement>());
                }
                return m_harqRecords;
            }
			internal set
			{
				m_harqRecords = value;
			}
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context, byte ver, byte NumberOfRecords)
        {
				int size = (NumberOfRecords <= 32) ? NumberOfRecords : 32;
				List<HarqRecordsElement> temp = new List<HarqRecordsElement>(size);
				for (int i = 0; (i < 32) && (i < NumberOfRecords); ++i)       
				{
					HarqRecordsElement tempHarqRecords = new HarqRecordsElement();
					tempHarqRecords.Decode(frame, cursor, context, ver);
					temp.Add(tempHarqRecords);   
				}
				HarqRecords = new ReadOnlyCollection<HarqRecordsElement>(temp);
        }
    }
}
