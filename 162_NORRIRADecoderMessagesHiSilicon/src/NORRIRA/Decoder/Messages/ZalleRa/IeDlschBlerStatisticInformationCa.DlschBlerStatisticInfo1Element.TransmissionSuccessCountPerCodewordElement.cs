namespace NORRIRA.Decoder.Messages.ZalleRa
{
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    partial class IeDlschBlerStatisticInformationCa
    {
        partial class DlschBlerStatisticInfo1Element
        {
            /// <summary>
            /// Successful transmission of the number of the array element 5
            /// </summary>
            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TransmissionSuccessCountPerCodewordElement
            {
                private ReadOnlyCollection<uint> m_transmissionSuccessCount;
                /// <summary>
                /// UINT32 transmission_succ_cnt[5]
                /// </summary>
                public ReadOnlyCollection<uint> TransmissionSuccessCount
                {
                    get
                    {
                        if (m_transmissionSuccessCount == null)
                            m_transmissionSuccessCount = new ReadOnlyCollection<uint>(new List<uint>());
                        return m_transmissionSuccessCount;
                    }
                    internal set
                    {
                        m_transmissionSuccessCount = value;
                    }
                }


                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    List<uint> tmp_transmissionSuccessCount = new List<uint>(5);

                    for (int i = 0; i < 5;i++ )
                    {
                        tmp_transmissionSuccessCount.Add(
                            DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                    }

                    this.TransmissionSuccessCount = new ReadOnlyCollection<uint>(tmp_transmissionSuccessCount);
                }
            }
        }
    }
}
