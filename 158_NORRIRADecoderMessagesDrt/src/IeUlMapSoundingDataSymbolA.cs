using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Drt
{
    // IeUlMapSoundingDataSymbolA
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapSoundingDataSymbolA
    {
        private ReadOnlyCollection<IeUlMapSoundingDataCidA> m_dataPerCidList;

        private ushort m_soundingSymbolIndex = new ushort();

        private ushort m_numCids = new ushort();

        private ushort m_numberOfDataPerCid = new ushort();








        /// <summary>
        /// Sounding Symbol Index
        /// </summary>
        public ushort SoundingSymbolIndex
        {
            get
            {
                return this.m_soundingSymbolIndex;
            }

            internal set
            {
                // Validation rule
                // None

                // Assign the value
                this.m_soundingSymbolIndex = value;
            }
        }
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
        /// See parameter numDataPerCid field above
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
        /// Data per CID List size of numberOfInstances(SeeparameterinumberOfDataPerCidfield above)cid
        /// </summary>
        public ReadOnlyCollection<IeUlMapSoundingDataCidA> DataPerCidList
        {
            get
            {
                // If not already constructed, instantiate an empty one instead
                if (m_dataPerCidList == null)
                {
                    m_dataPerCidList = new ReadOnlyCollection<IeUlMapSoundingDataCidA>(new List<IeUlMapSoundingDataCidA>());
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
        /// Decode the raw data frame into IeUlMapSoundingDataSymbolA
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode SoundingSymbolIndex

            SoundingSymbolIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);


            // Decode NumCids

            NumCids = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);


            // Decode numberOfDataPerCid

            numberOfDataPerCid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);


            // Decode List
            List<IeUlMapSoundingDataCidA> DataPerCidList = new List<IeUlMapSoundingDataCidA>(Math.Min((int)numberOfDataPerCid, 65536));
            for (int i = 0; i < 65536 && i < numberOfDataPerCid; i++)
            {
                // Decode IeUlMapSoundingDataCidA

                IeUlMapSoundingDataCidA item = new IeUlMapSoundingDataCidA();
                item.Decode(frame, cursor, context);
                DataPerCidList.Add(item);
            }

            this.DataPerCidList = new ReadOnlyCollection<IeUlMapSoundingDataCidA>(DataPerCidList);
        }

    }
}
