using System;
using System.Windows;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUE_Positioning_MeasurementEventResults_v770ext
    {
        public byte _choice_2 { get; internal set; }
        public IeUE_Positioning_PositionEstimateInfo_v770ext Optionalevent7a { get; internal set; }
        public IeUE_Positioning_GPS_MeasurementResults_v770ext Optionalevent7c { get; internal set; }
        public IeUE_Positioning_GANSS_MeasuredResults Optionalevent7d { get; internal set; }
        public Tagspare Optionalspare { get; internal set; }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagspare
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_2)
            {
                case 0:
                {
                    var optionalevent7a = new IeUE_Positioning_PositionEstimateInfo_v770ext();
                    optionalevent7a.Decode(frame, cursor, context);
                    Optionalevent7a = optionalevent7a;
                }
                break;
                case 1:
                {
                    var optionalevent7c = new IeUE_Positioning_GPS_MeasurementResults_v770ext();
                    optionalevent7c.Decode(frame, cursor, context);
                    Optionalevent7c = optionalevent7c;
                }
                break;
                case 2:
                {
                    var optionalevent7d = new IeUE_Positioning_GANSS_MeasuredResults();
                    optionalevent7d.Decode(frame, cursor, context);
                    Optionalevent7d = optionalevent7d;
                }
                break;
                case 3:
                {
                    var optionalspare = new Tagspare();
                    optionalspare.Decode(frame, cursor, context);
                    Optionalspare = optionalspare;
                }
                break;
            }
        }
    }
}
