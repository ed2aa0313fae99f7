using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapSubBurstIeUnion
    {
        ReadOnlyCollection<IeUlMapUlHarqChaseSbBrstIe> m_ulHarqChaseIeListList;
        ReadOnlyCollection<IeUlMapUlHarqIrCtcSbBrstIe> m_ulHarqIrCtcIeList;
        ReadOnlyCollection<IeUlMapUlHarqIrCcSbBrstIe> m_ulHarqIrCcIeList;
        ReadOnlyCollection<IeUlMapMimoUlChaseHarqSbBrstIe> m_mimoUlChaseHarqIeList;
        ReadOnlyCollection<IeUlMapMimoUlIrHarqSbBrstIe> m_mimoUlIrHarqIeList;
        ReadOnlyCollection<IeUlMapMimoUlIrHarqCcSbBrstIe> m_mimoUlIrHarqCcIeList;
        ReadOnlyCollection<IeUlMapMimoUlStcHarqSbBrstIe> m_mimoUlStcHarqIeList;

        /// <summary>
        /// Determines which type of HARQ mode will be used for the following sub-burst.
        /// </summary>
        public IeHarqMode determinator
        {
            get;
            internal set;
        }

        /// <summary>
        /// Number of UL HARQ Chase sub-burst IE.
        /// </summary>
        public ushort numberOfUlHarqChaseIe
        {
            get;
            internal set;
        }

        /// <summary>
        /// This IE defines the characteristics for UL-HARQ Chase mode for sub-burst.
        /// </summary>
        public ReadOnlyCollection<IeUlMapUlHarqChaseSbBrstIe> UlHarqChaseIeListList
        {
            get
            {
                if (m_ulHarqChaseIeListList == null)
                {
                    m_ulHarqChaseIeListList = new ReadOnlyCollection<IeUlMapUlHarqChaseSbBrstIe>(new List<IeUlMapUlHarqChaseSbBrstIe>());
                }
                return m_ulHarqChaseIeListList;
            }
            internal set
            {
                m_ulHarqChaseIeListList = value;
            }
        }

        /// <summary>
        /// Number of UL HARQ IR (CTC) sub-burst IE.
        /// </summary>
        public ushort numberOfUlHarqIrCtcIe
        {
            get;
            internal set;
        }

        /// <summary>
        /// This IE defines the characteristics of UL HARQ IR (CTC) for sub-burst.
        /// </summary>
        public ReadOnlyCollection<IeUlMapUlHarqIrCtcSbBrstIe> UlHarqIrCtcIeList
        {
            get
            {
                if (m_ulHarqIrCtcIeList == null)
                {
                    m_ulHarqIrCtcIeList = new ReadOnlyCollection<IeUlMapUlHarqIrCtcSbBrstIe>(new List<IeUlMapUlHarqIrCtcSbBrstIe>());
                }
                return m_ulHarqIrCtcIeList;
            }
            internal set
            {
                m_ulHarqIrCtcIeList = value;
            }
        }

        /// <summary>
        /// Number of UL HARQ IR (CC) sub-burst IE.
        /// </summary>
        public ushort numberOfMimoIrCcLayerData
        {
            get;
            internal set;
        }

        /// <summary>
        /// This IE defines the characteristics of UL HARQ IR (CC).
        /// </summary>
        public ReadOnlyCollection<IeUlMapUlHarqIrCcSbBrstIe> UlHarqIrCcIeList
        {
            get
            {
                if (m_ulHarqIrCcIeList == null)
                {
                    m_ulHarqIrCcIeList = new ReadOnlyCollection<IeUlMapUlHarqIrCcSbBrstIe>(new List<IeUlMapUlHarqIrCcSbBrstIe>());
                }
                return m_ulHarqIrCcIeList;
            }
            internal set
            {
                m_ulHarqIrCcIeList = value;
            }
        }

        /// <summary>
        /// Number of Mimo UL chase HARQ IE
        /// </summary>
        public ushort numberOfMimoUlChaseHarqIe
        {
            get;
            internal set;
        }

        /// <summary>
        /// This IE defines the characteristics of UL MIMO chase HARQ for sub-burst.
        /// </summary>
        public ReadOnlyCollection<IeUlMapMimoUlChaseHarqSbBrstIe> MimoUlChaseHarqIeList
        {
            get
            {
                if (m_mimoUlChaseHarqIeList == null)
                {
                    m_mimoUlChaseHarqIeList = new ReadOnlyCollection<IeUlMapMimoUlChaseHarqSbBrstIe>(new List<IeUlMapMimoUlChaseHarqSbBrstIe>());
                }
                return m_mimoUlChaseHarqIeList;
            }
            internal set
            {
                m_mimoUlChaseHarqIeList = value;
            }
        }

        /// <summary>
        /// Number of Mimo UL IR HARQ IE
        /// </summary>
        public ushort numberOfMimoUlIrHarqIe
        {
            get;
            internal set;
        }

        /// <summary>
        /// This IE defines the characteristics of UL MIMO HARQ IR for sub-burst.
        /// </summary>
        public ReadOnlyCollection<IeUlMapMimoUlIrHarqSbBrstIe> MimoUlIrHarqIeList
        {
            get
            {
                if (m_mimoUlIrHarqIeList == null)
                {
                    m_mimoUlIrHarqIeList = new ReadOnlyCollection<IeUlMapMimoUlIrHarqSbBrstIe>(new List<IeUlMapMimoUlIrHarqSbBrstIe>());
                }
                return m_mimoUlIrHarqIeList;
            }
            internal set
            {
                m_mimoUlIrHarqIeList = value;
            }
        }

        /// <summary>
        /// Number of Mimo UL IR HARQ CC IE
        /// </summary>
        public ushort numberOfMimoUlIrHarqCcIe
        {
            get;
            internal set;
        }

        /// <summary>
        /// This IE defines the characteristics of UL MIMO HARQ IR (CC) for sub-burst.
        /// </summary>
        public ReadOnlyCollection<IeUlMapMimoUlIrHarqCcSbBrstIe> MimoUlIrHarqCcIeList
        {
            get
            {
                if (m_mimoUlIrHarqCcIeList == null)
                {
                    m_mimoUlIrHarqCcIeList = new ReadOnlyCollection<IeUlMapMimoUlIrHarqCcSbBrstIe>(new List<IeUlMapMimoUlIrHarqCcSbBrstIe>());
                }
                return m_mimoUlIrHarqCcIeList;
            }
            internal set
            {
                m_mimoUlIrHarqCcIeList = value;
            }
        }

        /// <summary>
        /// Number of Mimo UL STC HARQ IE
        /// </summary>
        public ushort numberOfMimoUlStcHarqIe
        {
            get;
            internal set;
        }

        /// <summary>
        /// This IE defines the characteristics of UL MIMO HARQ STC for sub-burst.
        /// </summary>
        public ReadOnlyCollection<IeUlMapMimoUlStcHarqSbBrstIe> MimoUlStcHarqIeList
        {
            get
            {
                if (m_mimoUlStcHarqIeList == null)
                {
                    m_mimoUlStcHarqIeList = new ReadOnlyCollection<IeUlMapMimoUlStcHarqSbBrstIe>(new List<IeUlMapMimoUlStcHarqSbBrstIe>());
                }
                return m_mimoUlStcHarqIeList;
            }
            internal set
            {
                m_mimoUlStcHarqIeList = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeHarqMode ieDeterminator = new IeHarqMode();
            ieDeterminator.Decode(frame, cursor, context);
            determinator = ieDeterminator;
            numberOfUlHarqChaseIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<IeUlMapUlHarqChaseSbBrstIe> nextUlHarqChaseIeListList = new List<IeUlMapUlHarqChaseSbBrstIe>(numberOfUlHarqChaseIe);
            for (int i = 0; i < numberOfUlHarqChaseIe; i++)
            {
                IeUlMapUlHarqChaseSbBrstIe nextUlHarqChaseIe = new IeUlMapUlHarqChaseSbBrstIe();
                nextUlHarqChaseIe.Decode(frame, cursor, context);
                nextUlHarqChaseIeListList.Add(nextUlHarqChaseIe);
            }
            UlHarqChaseIeListList = new ReadOnlyCollection<IeUlMapUlHarqChaseSbBrstIe>(nextUlHarqChaseIeListList);
            numberOfUlHarqIrCtcIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<IeUlMapUlHarqIrCtcSbBrstIe> nextUlHarqIrCtcIeList = new List<IeUlMapUlHarqIrCtcSbBrstIe>(numberOfUlHarqIrCtcIe);
            for (int i = 0; i < numberOfUlHarqIrCtcIe; i++)
            {
                IeUlMapUlHarqIrCtcSbBrstIe nextUlHarqIrCtcIe = new IeUlMapUlHarqIrCtcSbBrstIe();
                nextUlHarqIrCtcIe.Decode(frame, cursor, context);
                nextUlHarqIrCtcIeList.Add(nextUlHarqIrCtcIe);
            }
            UlHarqIrCtcIeList = new ReadOnlyCollection<IeUlMapUlHarqIrCtcSbBrstIe>(nextUlHarqIrCtcIeList);
            numberOfMimoIrCcLayerData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<IeUlMapUlHarqIrCcSbBrstIe> nextUlHarqIrCcIeList = new List<IeUlMapUlHarqIrCcSbBrstIe>(numberOfMimoIrCcLayerData);
            for (int i = 0; i < numberOfMimoIrCcLayerData; i++)
            {
                IeUlMapUlHarqIrCcSbBrstIe nextUlHarqIrCcIe = new IeUlMapUlHarqIrCcSbBrstIe();
                nextUlHarqIrCcIe.Decode(frame, cursor, context);
                nextUlHarqIrCcIeList.Add(nextUlHarqIrCcIe);
            }
            UlHarqIrCcIeList = new ReadOnlyCollection<IeUlMapUlHarqIrCcSbBrstIe>(nextUlHarqIrCcIeList);
            numberOfMimoUlChaseHarqIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<IeUlMapMimoUlChaseHarqSbBrstIe> nextMimoUlChaseHarqIeList = new List<IeUlMapMimoUlChaseHarqSbBrstIe>(numberOfMimoUlChaseHarqIe > 65536 ? 65536 : numberOfMimoUlChaseHarqIe);
            for (int i = 0; i < numberOfMimoUlChaseHarqIe; i++)
            {
                IeUlMapMimoUlChaseHarqSbBrstIe nextMimoUlChaseHarqIe = new IeUlMapMimoUlChaseHarqSbBrstIe();
                nextMimoUlChaseHarqIe.Decode(frame, cursor, context);
                nextMimoUlChaseHarqIeList.Add(nextMimoUlChaseHarqIe);
            }
            MimoUlChaseHarqIeList = new ReadOnlyCollection<IeUlMapMimoUlChaseHarqSbBrstIe>(nextMimoUlChaseHarqIeList);
            numberOfMimoUlIrHarqIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<IeUlMapMimoUlIrHarqSbBrstIe> nextMimoUlIrHarqIeList = new List<IeUlMapMimoUlIrHarqSbBrstIe>(numberOfMimoUlIrHarqIe > 65536 ? 65536 : numberOfMimoUlIrHarqIe);
            for (int i = 0; i < numberOfMimoUlIrHarqIe; i++)
            {
                IeUlMapMimoUlIrHarqSbBrstIe nextMimoUlIrHarqIe = new IeUlMapMimoUlIrHarqSbBrstIe();
                nextMimoUlIrHarqIe.Decode(frame, cursor, context);
                nextMimoUlIrHarqIeList.Add(nextMimoUlIrHarqIe);
            }
            MimoUlIrHarqIeList = new ReadOnlyCollection<IeUlMapMimoUlIrHarqSbBrstIe>(nextMimoUlIrHarqIeList);
            numberOfMimoUlIrHarqCcIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<IeUlMapMimoUlIrHarqCcSbBrstIe> nextMimoUlIrHarqCcIeList = new List<IeUlMapMimoUlIrHarqCcSbBrstIe>(numberOfMimoUlIrHarqCcIe > 65536 ? 65536 : numberOfMimoUlIrHarqCcIe);
            for (int i = 0; i < numberOfMimoUlIrHarqCcIe; i++)
            {
                IeUlMapMimoUlIrHarqCcSbBrstIe nextMimoUlIrHarqCcIe = new IeUlMapMimoUlIrHarqCcSbBrstIe();
                nextMimoUlIrHarqCcIe.Decode(frame, cursor, context);
                nextMimoUlIrHarqCcIeList.Add(nextMimoUlIrHarqCcIe);
            }
            MimoUlIrHarqCcIeList = new ReadOnlyCollection<IeUlMapMimoUlIrHarqCcSbBrstIe>(nextMimoUlIrHarqCcIeList);
            numberOfMimoUlStcHarqIe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<IeUlMapMimoUlStcHarqSbBrstIe> nextMimoUlStcHarqIeList = new List<IeUlMapMimoUlStcHarqSbBrstIe>(numberOfMimoUlStcHarqIe > 65536 ? 65536 : numberOfMimoUlStcHarqIe);
            for (int i = 0; i < numberOfMimoUlStcHarqIe; i++)
            {
                IeUlMapMimoUlStcHarqSbBrstIe nextMimoUlStcHarqIe = new IeUlMapMimoUlStcHarqSbBrstIe();
                nextMimoUlStcHarqIe.Decode(frame, cursor, context);
                nextMimoUlStcHarqIeList.Add(nextMimoUlStcHarqIe);
            }
            MimoUlStcHarqIeList = new ReadOnlyCollection<IeUlMapMimoUlStcHarqSbBrstIe>(nextMimoUlStcHarqIeList);
        }
    }
}
