using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Cdma;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Sip;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>EV-DO Rev A Single-User Forward Statistics</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EV-DO Rev A Single-User Forward Statistics")]
    [Message(MessageIdentity.LogCodeSA_1xEVDORevAForwardTrafficStatistics)]
    public static class Qualcomm1xEvdoRevASingleUserForwardStatistics
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevASingleUserForwardStatistics message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatCustomMessageMethod = TextUtility.GetFormatMessageMethod("QUALCOMM_1XEVDO_REVA_SINGLE_USER_FORWARD_STATISTICS", Assembly.GetExecutingAssembly()); if (formatCustomMessageMethod != null) { formatCustomMessageMethod.Invoke(null, new object[] { message, formatData, context }); };
                formatData.AddField("Slot Time", message.SequenceNumberQ);
                formatData.AddField("TC0 128bits Good", message.TC0_128bits_Good);
                formatData.AddField("TC0 256bits Good", message.TC0_256bits_Good);
                formatData.AddField("TC0 512bits Good", message.TC0_512bits_Good);
                formatData.AddField("TC0 1024bits Good", message.TC0_1024bits_Good);
                formatData.AddField("TC0 Bad", message.TC0_Bad);
                formatData.AddField("TC1 128bits Good", message.TC1_128bits_Good);
                formatData.AddField("TC1 256bits Good", message.TC1_256bits_Good);
                formatData.AddField("TC1 512bits Good", message.TC1_512bits_Good);
                formatData.AddField("TC1 1024bits Good", message.TC1_1024bits_Good);
                formatData.AddField("TC1 Bad", message.TC1_Bad);
                formatData.AddField("TC2 128bits Good", message.TC2_128bits_Good);
                formatData.AddField("TC2 256bits Good", message.TC2_256bits_Good);
                formatData.AddField("TC2 512bits Good", message.TC2_512bits_Good);
                formatData.AddField("TC2 1024bits Good", message.TC2_1024bits_Good);
                formatData.AddField("TC2 Bad", message.TC2_Bad);
                formatData.AddField("TC3 128bits Good", message.TC3_128bits_Good);
                formatData.AddField("TC3 256bits Good", message.TC3_256bits_Good);
                formatData.AddField("TC3 512bits Good", message.TC3_512bits_Good);
                formatData.AddField("TC3 1024bits Good", message.TC3_1024bits_Good);
                formatData.AddField("TC3 Bad", message.TC3_Bad);
                formatData.AddField("TC4 128bits Good", message.TC4_128bits_Good);
                formatData.AddField("TC4 256bits Good", message.TC4_256bits_Good);
                formatData.AddField("TC4 512bits Good", message.TC4_512bits_Good);
                formatData.AddField("TC4 1024bits Good", message.TC4_1024bits_Good);
                formatData.AddField("TC4 Bad", message.TC4_Bad);
                formatData.AddField("TC5 512bits Good", message.TC5_512bits_Good);
                formatData.AddField("TC5 1024bits Good", message.TC5_1024bits_Good);
                formatData.AddField("TC5 2048bits Good", message.TC5_2048bits_Good);
                formatData.AddField("TC5 Bad", message.TC5_Bad);
                formatData.AddField("TC6 128bits Good", message.TC6_128bits_Good);
                formatData.AddField("TC6 256bits Good", message.TC6_256bits_Good);
                formatData.AddField("TC6 512bits Good", message.TC6_512bits_Good);
                formatData.AddField("TC6 1024bits Good", message.TC6_1024bits_Good);
                formatData.AddField("TC6 Bad", message.TC6_Bad);
                formatData.AddField("TC7 512bits Good", message.TC7_512bits_Good);
                formatData.AddField("TC7 1024bits Good", message.TC7_1024bits_Good);
                formatData.AddField("TC7 2048bits Good", message.TC7_2048bits_Good);
                formatData.AddField("TC7 Bad", message.TC7_Bad);
                formatData.AddField("TC8 1024bits Good", message.TC8_1024bits_Good);
                formatData.AddField("TC8 3072bits Good", message.TC8_3072bits_Good);
                formatData.AddField("TC8 Bad", message.TC8_Bad);
                formatData.AddField("TC9 512bits Good", message.TC9_512bits_Good);
                formatData.AddField("TC9 1024bits Good", message.TC9_1024bits_Good);
                formatData.AddField("TC9 2048bits Good", message.TC9_2048bits_Good);
                formatData.AddField("TC9 Bad", message.TC9_Bad);
                formatData.AddField("TC10 4096bits Good", message.TC10_4096bits_Good);
                formatData.AddField("TC10 Bad", message.TC10_Bad);
                formatData.AddField("TC11 1024bits Good", message.TC11_1024bits_Good);
                formatData.AddField("TC11 3072bits Good", message.TC11_3072bits_Good);
                formatData.AddField("TC11 Bad", message.TC11_Bad);
                formatData.AddField("TC12 4096bits Good", message.TC12_4096bits_Good);
                formatData.AddField("TC12 Bad", message.TC12_Bad);
                formatData.AddField("TC13 5120bits Good", message.TC13_5120bits_Good);
                formatData.AddField("TC13 Bad", message.TC13_Bad);
                formatData.AddField("TC14 5120bits Good", message.TC14_5120bits_Good);
                formatData.AddField("TC14 Bad", message.TC14_Bad);


                formatData.BeginIE("TC0 128bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC0_128bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC0_128bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC0 256bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC0_256bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC0_256bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC0 512bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC0_512bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC0_512bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC0 1024bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC0_1024bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC0_1024bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC1 128bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC1_128bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC1_128bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC1 256bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC1_256bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC1_256bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC1 512bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC1_512bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC1_512bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC1 1024bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC1_1024bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC1_1024bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC2 128bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC2_128bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC2_128bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC2 256bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC2_256bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC2_256bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC2 512bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC2_512bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC2_512bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC2 1024bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC2_1024bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC2_1024bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC3 128bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC3_128bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC3_128bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC3 256bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC3_256bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC3_256bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC3 512bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC3_512bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC3_512bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC3 1024bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC3_1024bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC3_1024bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC4 128bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC4_128bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC4_128bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC4 256bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC4_256bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC4_256bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC4 512bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC4_512bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC4_512bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC4 1024bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC4_1024bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC4_1024bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC5 512bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC5_512bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC5_512bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC5 1024bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC5_1024bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC5_1024bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC5 2048bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC5_2048bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC5_2048bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC6 128bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC6_128bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC6_128bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC6 256bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC6_256bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC6_256bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC6 512bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC6_512bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC6_512bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC6 1024bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC6_1024bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC6_1024bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC7 512bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC7_512bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC7_512bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC7 1024bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC7_1024bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC7_1024bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC7 2048bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC7_2048bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC7_2048bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC8 1024bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC8_1024bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC8_1024bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC8 3072bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC8_3072bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC8_3072bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC9 512bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC9_512bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC9_512bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC9 1024bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC9_1024bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC9_1024bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC9 2048bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC9_2048bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC9_2048bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC10 4096bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC10_4096bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC10_4096bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC11 1024bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC11_1024bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC11_1024bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC11 3072bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC11_3072bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC11_3072bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC12 4096bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC12_4096bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC12_4096bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC13 5120bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC13_5120bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC13_5120bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("TC14 5120bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.TC14_5120bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.TC14_5120bits, formatData, context);
                formatData.EndIE();
                formatData.AddField("CC Short 128bits Good", message.CC_Short_128bits_Good);
                formatData.AddField("CC Short 256bits Good", message.CC_Short_256bits_Good);
                formatData.AddField("CC Short 512bits Good", message.CC_Short_512bits_Good);
                formatData.AddField("CC Short Bad", message.CC_Short_Bad);
                formatData.AddField("CC Rate 38400 Good", message.CCRate38400_Good);
                formatData.AddField("CC Rate 38400 Bad", message.CCRate38400_Bad);
                formatData.AddField("CC Rate 76800 Good", message.CCRate76800_Good);
                formatData.AddField("CC Rate 76800 Bad", message.CCRate76800_Bad);


                formatData.BeginIE("CC Short 128bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.CC_Short_128bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.CC_Short_128bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("CC Short 256bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.CC_Short_256bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.CC_Short_256bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("CC Short 512bits", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.CC_Short_512bits));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.CC_Short_512bits, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("Rate 38400", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.CCRate38400));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.CCRate38400, formatData, context);
                formatData.EndIE();


                formatData.BeginIE("Rate 76800", IeQualcommEvdoRevAPacketCountArray.GetValueText(message.CCRate76800));
                IeQualcommEvdoRevAPacketCountArray.FormatIE(message.CCRate76800, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean messageSuccessfullyFormatted = false;
            
            NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevASingleUserForwardStatistics tMessage = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevASingleUserForwardStatistics;
            if (tMessage != null)
            {
                FormatMessage(tMessage, formatData, context);
                messageSuccessfullyFormatted = true;
            }
            
            return messageSuccessfullyFormatted;
        }

    }
}
