using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHsdpaLinkStatisticsContents
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeHiSiliconFloat_32bit> m_schedRateAverage;
        private System.Collections.ObjectModel.ReadOnlyCollection<IeHiSiliconFloat_32bit> m_servedRateAverage;
        private System.Collections.ObjectModel.ReadOnlyCollection<IeHiSiliconFloat_32bit> m_macLayerRateAverage;
        IeHiSiliconFloat_32bit m_schedRateDelta;
        public IeHiSiliconFloat_32bit SchedRateDelta
        {
            get
            {
                return m_schedRateDelta;
            }
            internal set
            {
                m_schedRateDelta = value;
            }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<IeHiSiliconFloat_32bit> SchedRateAverage
        {
            get
            {
                if (m_schedRateAverage == null)
                {
                    m_schedRateAverage = new System.Collections.ObjectModel.ReadOnlyCollection<IeHiSiliconFloat_32bit>(new List<IeHiSiliconFloat_32bit>());
                }
                return m_schedRateAverage;
            }
            internal set
            {
                m_schedRateAverage = value;
            }
        }
        IeHiSiliconFloat_32bit m_servedRateDelta;
        public IeHiSiliconFloat_32bit ServedRateDelta
        {
            get
            {
                return m_servedRateDelta;
            }
            internal set
            {
                m_servedRateDelta = value;
            }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<IeHiSiliconFloat_32bit> ServedRateAverage
        {
            get
            {
                if (m_servedRateAverage == null)
                {
                    m_servedRateAverage = new System.Collections.ObjectModel.ReadOnlyCollection<IeHiSiliconFloat_32bit>(new List<IeHiSiliconFloat_32bit>());
                }
                return m_servedRateAverage;
            }
            internal set
            {
                m_servedRateAverage = value;
            }
        }
        IeHiSiliconFloat_32bit m_macLayerRateDelta;
        public IeHiSiliconFloat_32bit MacLayerRateDelta
        {
            get
            {
                return m_macLayerRateDelta;
            }
            internal set
            {
                m_macLayerRateDelta = value;
            }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<IeHiSiliconFloat_32bit> MacLayerRateAverage
        {
            get
            {
                if (m_macLayerRateAverage == null)
                {
                    m_macLayerRateAverage = new System.Collections.ObjectModel.ReadOnlyCollection<IeHiSiliconFloat_32bit>(new List<IeHiSiliconFloat_32bit>());
                }
                return m_macLayerRateAverage;
            }
            internal set
            {
                m_macLayerRateAverage = value;
            }
        }
        IeHiSiliconFloat_32bit m_hsscchRateDelta;
        public IeHiSiliconFloat_32bit HsscchRateDelta
        {
            get
            {
                return m_hsscchRateDelta;
            }
            internal set
            {
                m_hsscchRateDelta = value;
            }
        }
        IeHiSiliconFloat_32bit m_hsscchRateAverage;
        public IeHiSiliconFloat_32bit HsscchRateAverage
        {
            get
            {
                return m_hsscchRateAverage;
            }
            internal set
            {
                m_hsscchRateAverage = value;
            }
        }
        IeHiSiliconFloat_32bit m_hsdchSblerDelta;
        public IeHiSiliconFloat_32bit HsdchSblerDelta
        {
            get
            {
                return m_hsdchSblerDelta;
            }
            internal set
            {
                m_hsdchSblerDelta = value;
            }
        }
        IeHiSiliconFloat_32bit m_hsdschSblerAverage;
        public IeHiSiliconFloat_32bit HsdschSblerAverage
        {
            get
            {
                return m_hsdschSblerAverage;
            }
            internal set
            {
                m_hsdschSblerAverage = value;
            }
        }
        IeHiSiliconFloat_32bit m_hsdschResBlerDelta;
        public IeHiSiliconFloat_32bit HsdschResBlerDelta
        {
            get
            {
                return m_hsdschResBlerDelta;
            }
            internal set
            {
                m_hsdschResBlerDelta = value;
            }
        }
        IeHiSiliconFloat_32bit m_hsdschResBlerAverage;
        public IeHiSiliconFloat_32bit HsdschResBlerAverage
        {
            get
            {
                return m_hsdschResBlerAverage;
            }
            internal set
            {
                m_hsdschResBlerAverage = value;
            }
        }
        IeHiSiliconFloat_32bit m_hsdschRetransRateDelta;
        public IeHiSiliconFloat_32bit HsdschRetransRateDelta
        {
            get
            {
                return m_hsdschRetransRateDelta;
            }
            internal set
            {
                m_hsdschRetransRateDelta = value;
            }
        }
        IeHiSiliconFloat_32bit m_hsdschRetransRateAverage;
        public IeHiSiliconFloat_32bit HsdschRetransRateAverage
        {
            get
            {
                return m_hsdschRetransRateAverage;
            }
            internal set
            {
                m_hsdschRetransRateAverage = value;
            }
        }
        uint m_numberOfCodes;
        public uint NumberOfCodes
        {
            get
            {
                return m_numberOfCodes;
            }
            internal set
            {
                m_numberOfCodes = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeHiSiliconFloat_32bit item = new IeHiSiliconFloat_32bit();
            item.Decode(frame, cursor, context);
            SchedRateDelta = item;
            List<IeHiSiliconFloat_32bit> list = new List<IeHiSiliconFloat_32bit>(2);
            for (int i = 0; i < 2; i++)
            {
                IeHiSiliconFloat_32bit item2 = new IeHiSiliconFloat_32bit();
                item2.Decode(frame, cursor, context);
                list.Add(item2);
            }
            SchedRateAverage = new System.Collections.ObjectModel.ReadOnlyCollection<IeHiSiliconFloat_32bit>(list);
            IeHiSiliconFloat_32bit item3 = new IeHiSiliconFloat_32bit();
            item3.Decode(frame, cursor, context);
            ServedRateDelta = item3;
            List<IeHiSiliconFloat_32bit> list2 = new List<IeHiSiliconFloat_32bit>(2);
            for (int i = 0; i < 2; i++)
            {
                IeHiSiliconFloat_32bit item4 = new IeHiSiliconFloat_32bit();
                item4.Decode(frame, cursor, context);
                list2.Add(item4);
            }
            ServedRateAverage = new System.Collections.ObjectModel.ReadOnlyCollection<IeHiSiliconFloat_32bit>(list2);
            IeHiSiliconFloat_32bit item5 = new IeHiSiliconFloat_32bit();
            item5.Decode(frame, cursor, context);
            MacLayerRateDelta = item5;
            List<IeHiSiliconFloat_32bit> list3 = new List<IeHiSiliconFloat_32bit>(2);
            for (int i = 0; i < 2; i++)
            {
                IeHiSiliconFloat_32bit item6 = new IeHiSiliconFloat_32bit();
                item6.Decode(frame, cursor, context);
                list3.Add(item6);
            }
            MacLayerRateAverage = new System.Collections.ObjectModel.ReadOnlyCollection<IeHiSiliconFloat_32bit>(list3);
            IeHiSiliconFloat_32bit item7 = new IeHiSiliconFloat_32bit();
            item7.Decode(frame, cursor, context);
            HsscchRateDelta = item7;
            IeHiSiliconFloat_32bit item8 = new IeHiSiliconFloat_32bit();
            item8.Decode(frame, cursor, context);
            HsscchRateAverage = item8;
            IeHiSiliconFloat_32bit item9 = new IeHiSiliconFloat_32bit();
            item9.Decode(frame, cursor, context);
            HsdchSblerDelta = item9;
            IeHiSiliconFloat_32bit item10 = new IeHiSiliconFloat_32bit();
            item10.Decode(frame, cursor, context);
            HsdschSblerAverage = item10;
            IeHiSiliconFloat_32bit item11 = new IeHiSiliconFloat_32bit();
            item11.Decode(frame, cursor, context);
            HsdschResBlerDelta = item11;
            IeHiSiliconFloat_32bit item12 = new IeHiSiliconFloat_32bit();
            item12.Decode(frame, cursor, context);
            HsdschResBlerAverage = item12;
            IeHiSiliconFloat_32bit item13 = new IeHiSiliconFloat_32bit();
            item13.Decode(frame, cursor, context);
            HsdschRetransRateDelta = item13;
            IeHiSiliconFloat_32bit item14 = new IeHiSiliconFloat_32bit();
            item14.Decode(frame, cursor, context);
            HsdschRetransRateAverage = item14;
            NumberOfCodes = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if (NumberOfCodes > 30)
            {
                context.AddRangeFaultWarning("NumberOfCodes ", NumberOfCodes, " (is greater than 30)", cursor.BitPosition - 32, cursor.BitPosition - 1);
            }
        }
    }
}
