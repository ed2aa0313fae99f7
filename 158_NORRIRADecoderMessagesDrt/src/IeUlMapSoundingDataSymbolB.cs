using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Drt
{
    // IeUlMapSoundingDataSymbolB
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapSoundingDataSymbolB
    {
        private ReadOnlyCollection<IeUlMapSoundingDataCidB> m_dataPerCidList;

        private ushort m_numCids = new ushort();

        private ushort m_numberOfDataPerCid = new ushort();

        /// <summary>
        /// Number of Cand
        /// </summary>
        public ushort NumCids
        {
            get
            {
                return this.m_numCids;
            }

            internal set
            {
                // Validation rule
                // None

                // Assign the value
                this.m_numCids = value;
            }
        }
        /// <summary>
        /// Number of Data per CID
        /// </summary>
        public ushort numberOfDataPerCid
        {
            get
            {
                return this.m_numberOfDataPerCid;
            }

            internal set
            {
                // Validation rule
                // None

                // Assign the value
                this.m_numberOfDataPerCid = value;
            }
        }
        /// <summary>
        /// Data per CID List size of numberOfInstances
        /// (See numberOfDataPerCid field above)cid
        /// </summary>
        public ReadOnlyCollection<IeUlMapSoundingDataCidB> DataPerCidList
        {
            get
            {
                // If not already constructed, instantiate an empty one instead
                if (m_dataPerCidList == null)
                {
                    m_dataPerCidList = new ReadOnlyCollection<IeUlMapSoundingDataCidB>(new List<IeUlMapSoundingDataCidB>());
                }

                return m_dataPerCidList;
            }

            internal set
            {
                // Validation rule
                // None

                // Assign the value
                m_dataPerCidList = value;
            }
        }

        /// <summary>
        /// Decode the raw data frame into IeUlMapSoundingDataSymbolB
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            // Decode NumCids
            NumCids = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            numberOfDataPerCid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // Decode List
            List<IeUlMapSoundingDataCidB> DataPerCidList = new List<IeUlMapSoundingDataCidB>(Math.Min((int)numberOfDataPerCid, 65536));
            for (int i = 0; i < 65536 && i < numberOfDataPerCid; i++)
            {
                // Decode IeUlMapSoundingDataCidB

                IeUlMapSoundingDataCidB item = new IeUlMapSoundingDataCidB();
                item.Decode(frame, cursor, context);
                DataPerCidList.Add(item);
            }

            this.DataPerCidList = new ReadOnlyCollection<IeUlMapSoundingDataCidB>(DataPerCidList);
        }

    }
}
