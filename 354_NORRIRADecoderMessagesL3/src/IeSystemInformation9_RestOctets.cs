using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeSystemInformation9_RestOctets
    {
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagSCHED
        {
            public IeSI9_SchedulingInformation Sched1 { get; internal set; }
            private ReadOnlyCollection<IeSI9_SchedulingInformation> m_addSched;
            public ReadOnlyCollection<IeSI9_SchedulingInformation> AddSched
            {
                get
                {
                    if (m_addSched == null)
                    {
                        m_addSched = new ReadOnlyCollection<IeSI9_SchedulingInformation>(new List<IeSI9_SchedulingInformation>());
                    }
                    return m_addSched;
                }
                internal set
                {
                    m_addSched = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var part0 = new IeSI9_SchedulingInformation();
                part0.Decode(frame, cursor, context);
                this.Sched1 = part0;
                var localaddSched = new List<IeSI9_SchedulingInformation>(21);
                for (var i0 = 0; (i0 < 21) && (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); i0++)
                {
                    var part1 = new IeSI9_SchedulingInformation();
                    part1.Decode(frame, cursor, context);
                    localaddSched.Add(part1);
                }
                this.AddSched = new ReadOnlyCollection<IeSI9_SchedulingInformation>(localaddSched);
            }
        }
        public TagSCHED OptionalSCHED { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                var part = new TagSCHED();
                part.Decode(frame, cursor, context);
                this.OptionalSCHED = part;
            }
        }
    }
}
