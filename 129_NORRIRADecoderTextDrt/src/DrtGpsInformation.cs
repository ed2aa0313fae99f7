namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using System.ComponentModel;
    using NORRIRA.Decoder.Messages.Drt;
    using System.Text;
    using NORRIRA.IdentityRepository;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Text.Drt.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(((NORRIRA.IdentityRepository.MessageIdentity)(29200)))]
    [DisplayName("DRT GPS Information")]
    public static class DrtGpsInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtGpsInformation message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if ((formatMessageMethod != null))
                {
                    formatMessageMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                formatData.BeginIE("Latitude Degrees", NORRIRA.Decoder.Text.SharedUtility.IeFloat64Bits.GetValueText(message.LatitudeDegrees));
                NORRIRA.Decoder.Text.SharedUtility.IeFloat64Bits.FormatIE(message.LatitudeDegrees, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Longitude Degrees", NORRIRA.Decoder.Text.SharedUtility.IeFloat64Bits.GetValueText(message.LongitudeDegrees));
                NORRIRA.Decoder.Text.SharedUtility.IeFloat64Bits.FormatIE(message.LongitudeDegrees, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Altitude Meters", NORRIRA.Decoder.Text.SharedUtility.IeFloat64Bits.GetValueText(message.AltitudeMeters));
                NORRIRA.Decoder.Text.SharedUtility.IeFloat64Bits.FormatIE(message.AltitudeMeters, formatData, context);
                formatData.EndIE();
                formatData.AddField("Number Satellites In Use", message.NumberSatellitesInUse);
                formatData.BeginIE("Horizontal Dilution Of Precision", NORRIRA.Decoder.Text.SharedUtility.IeFloat64Bits.GetValueText(message.HorizontalDilutionOfPrecision));
                NORRIRA.Decoder.Text.SharedUtility.IeFloat64Bits.FormatIE(message.HorizontalDilutionOfPrecision, formatData, context);
                formatData.EndIE();
                formatData.AddField("Status", string.Format("0x{0:X2} {1}", message.Status, GPS_STATUSTable.Lookup(message.Status)));
                formatData.AddField("UTC Time", string.Format("{0}", Utility.FormatDRTUtcTimestampString(message.UtcTimestamp)));
                formatData.BeginIE("Speed MPH", NORRIRA.Decoder.Text.SharedUtility.IeFloat64Bits.GetValueText(message.SpeedMPH));
                NORRIRA.Decoder.Text.SharedUtility.IeFloat64Bits.FormatIE(message.SpeedMPH, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Heading Degrees", NORRIRA.Decoder.Text.SharedUtility.IeFloat64Bits.GetValueText(message.HeadingDegrees));
                NORRIRA.Decoder.Text.SharedUtility.IeFloat64Bits.FormatIE(message.HeadingDegrees, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Drt.DrtGpsInformation castMessage = (message as NORRIRA.Decoder.Messages.Drt.DrtGpsInformation);
            if ((castMessage != null))
            {
                DrtGpsInformation.FormatMessage(castMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
