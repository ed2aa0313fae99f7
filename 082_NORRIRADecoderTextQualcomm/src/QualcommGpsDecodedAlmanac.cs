using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.QualcommGpsDecodedAlmanac)]
    [DisplayName("GPS Decoded Almanac")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommGpsDecodedAlmanac
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGpsDecodedAlmanac message, FormatData formatData, TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if(method != null)
                    method.Invoke(null, new object[] { message, formatData, context });
                formatData.AddField("GPS Session Count", message.GPS_SESSION_COUNT);
                formatData.AddField("Reserved", message.RESERVED);
                formatData.AddField("SV/PRN", message.SV_PRN);
                formatData.AddField("Health", message.HEALTH);
                formatData.AddField("TOA", message.TOA);
                formatData.AddField("e", message.E);
                formatData.AddField("Delta i", message.DELTA_I);
                formatData.AddField("Omega dot", message.OMEGA_DOT);
                formatData.AddField("SQRT(A)", message.SQRT_A);
                formatData.AddField("Omega (0)", message.OMEGA_ZERO);
                formatData.AddField("Omega", message.OMEGA);
                formatData.AddField("M (0)", message.M_ZERO);
                formatData.AddField("Af0", message.AF0);
                formatData.AddField("Af1", message.AF1);
                formatData.AddField("Week", message.WEEK);
                formatData.AddField("Full TOA", message.FULL_TOA);
                formatData.AddField("Update Time", message.UPDATE_TIME);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formattedMessage = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommGpsDecodedAlmanac gpsdecodedalmanac = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGpsDecodedAlmanac;
            if(null != gpsdecodedalmanac)
            {
                FormatMessage(gpsdecodedalmanac, formatData, context);
                formattedMessage = true;
            }
            return formattedMessage;
        }

    }
}
