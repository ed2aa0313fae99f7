using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

// ReSharper disable once CheckNamespace
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_ReportCriteria
    {
        public byte _choice_2 { get; internal set; }

        public IeUE_Positioning_EventParamList Optionalue_positioning_ReportingCriteria { get; internal set; }

        public IePeriodicalReportingCriteria OptionalperiodicalReportingCriteria { get; internal set; }

        public TagnoReporting OptionalnoReporting { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte) frame.Data.ToUInt32BigEndian(cursor, 2);

            switch (_choice_2)
            {
                case 0:
                    {
                        IeUE_Positioning_EventParamList ue_positioning_ReportingCriteria = new IeUE_Positioning_EventParamList();
                        ue_positioning_ReportingCriteria.Decode(frame, cursor, context);
                        Optionalue_positioning_ReportingCriteria = ue_positioning_ReportingCriteria;
                    }
                    break;
                case 1:
                    {
                        IePeriodicalReportingCriteria periodicalReportingCriteria = new IePeriodicalReportingCriteria();
                        periodicalReportingCriteria.Decode(frame, cursor, context);
                        OptionalperiodicalReportingCriteria = periodicalReportingCriteria;
                    }
                    break;
                case 2:
                    {
                        TagnoReporting noReporting = new TagnoReporting();
                        noReporting.Decode(frame, cursor, context);
                        OptionalnoReporting = noReporting;
                    }
                    break;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnoReporting
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
