using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GANSS_ClockModel
    {
        public IeSatellite_clock_modelList satellite_clock_modelList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeSatellite_clock_modelList elem = new IeSatellite_clock_modelList();
            elem.Decode(frame, cursor, context);
            satellite_clock_modelList = elem;
        }
    }

}
