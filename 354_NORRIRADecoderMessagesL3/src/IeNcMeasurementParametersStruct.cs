using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    #pragma warning disable

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNcMeasurementParametersStruct
    {
        public byte NETWORK_CONTROL_ORDER { get; internal set; }

        public TagNC_MEAS_PAR_NON_DRX OptionalNC_MEAS_PAR_NON_DRX { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NETWORK_CONTROL_ORDER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagNC_MEAS_PAR_NON_DRX OptionalNC_MEAS_PAR_NON_DRXLocal = new TagNC_MEAS_PAR_NON_DRX();
                OptionalNC_MEAS_PAR_NON_DRXLocal.Decode(frame, cursor, context);
                OptionalNC_MEAS_PAR_NON_DRX = OptionalNC_MEAS_PAR_NON_DRXLocal;
            }
        }
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNC_MEAS_PAR_NON_DRX
        {
            public byte NC_NON_DRX_PERIOD { get; internal set; }
            public byte NC_REPORTING_PERIOD_I { get; internal set; }
            public byte NC_REPORTING_PERIOD_T { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NC_NON_DRX_PERIOD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                NC_REPORTING_PERIOD_I = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                NC_REPORTING_PERIOD_T = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }
    }
}
