using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeUE_Positioning_MeasuredResults_v390ext
    {
        public IeUE_Positioning_OTDOA_Measurement_v390ext ue_Positioning_OTDOA_Measurement_v390ext { get; internal set; }

        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            ue_Positioning_OTDOA_Measurement_v390ext = new IeUE_Positioning_OTDOA_Measurement_v390ext();
            ue_Positioning_OTDOA_Measurement_v390ext.Decode(frame, cursor, context);
        }
    }
}
