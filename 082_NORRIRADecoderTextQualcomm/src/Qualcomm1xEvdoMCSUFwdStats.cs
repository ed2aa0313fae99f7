using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;
using DataModel = NORRIRA.DataModel;
using L3Messages = NORRIRA.Decoder.Text.L3;
using QualcommMessages = NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// Defines a class for formatting messages of type Qualcomm1xEvdoMCSUFwdStats.
    /// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.Qualcomm1xEvdoMCSUFwdStats)]
    [DisplayName("EV-DO Multicarrier Single User Packet Forward Statistics")]
    public static class Qualcomm1xEvdoMCSUFwdStats
    {
        /// <summary>
        /// Formats a message of type Qualcomm1xEvdoMCSUFwdStats.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">A container in which to store the formatted message.</param>
        /// <param name="context">Contextual message decoding information.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
        [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
        private static void FormatMessage(QualcommMessages.Qualcomm1xEvdoMCSUFwdStats message,
                                          FormatData formatData,
                                          TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            MethodInfo customFormatter = TextUtility.GetFormatMessageMethod("Qualcomm1xEvdoMCSUFwdStats", Assembly.GetExecutingAssembly());
            if (customFormatter != null)
            {
                customFormatter.Invoke(null, new object[]{ message, formatData, context });
            }

            formatData.AddField("Version", message.Version);
            formatData.AddField("LogSequenceNo", message.LogSequenceNo);
            formatData.AddField("CarrierCount", message.CarrierCount);

            formatData.BeginIE(IeQualcommCarrierID.GetName(message.CarrierID), IeQualcommCarrierID.GetValueText(message.CarrierID));
            IeQualcommCarrierID.FormatIE(message.CarrierID, formatData, context);
            formatData.EndIE();

            formatData.AddField("TC0_128bits_Good", message.TC0_128bits_Good);
            formatData.AddField("TC0_256bits_Good", message.TC0_256bits_Good);
            formatData.AddField("TC0_512bits_Good", message.TC0_512bits_Good);
            formatData.AddField("TC0_1024bits_Good", message.TC0_1024bits_Good);
            formatData.AddField("TC0_Bad", message.TC0_Bad);
            formatData.AddField("TC1_128bits_Good", message.TC1_128bits_Good);
            formatData.AddField("TC1_256bits_Good", message.TC1_256bits_Good);
            formatData.AddField("TC1_512bits_Good", message.TC1_512bits_Good);
            formatData.AddField("TC1_1024bits_Good", message.TC1_1024bits_Good);
            formatData.AddField("TC1_Bad", message.TC1_Bad);
            formatData.AddField("TC2_128bits_Good", message.TC2_128bits_Good);
            formatData.AddField("TC2_256bits_Good", message.TC2_256bits_Good);
            formatData.AddField("TC2_512bits_Good", message.TC2_512bits_Good);
            formatData.AddField("TC2_1024bits_Good", message.TC2_1024bits_Good);
            formatData.AddField("TC2_Bad", message.TC2_Bad);
            formatData.AddField("TC3_128bits_Good", message.TC3_128bits_Good);
            formatData.AddField("TC3_256bits_Good", message.TC3_256bits_Good);
            formatData.AddField("TC3_512bits_Good", message.TC3_512bits_Good);
            formatData.AddField("TC3_1024bits_Good", message.TC3_1024bits_Good);
            formatData.AddField("TC3_Bad", message.TC3_Bad);
            formatData.AddField("TC4_128bits_Good", message.TC4_128bits_Good);
            formatData.AddField("TC4_256bits_Good", message.TC4_256bits_Good);
            formatData.AddField("TC4_512bits_Good", message.TC4_512bits_Good);
            formatData.AddField("TC4_1024bits_Good", message.TC4_1024bits_Good);
            formatData.AddField("TC4_Bad", message.TC4_Bad);
            formatData.AddField("TC5_512bits_Good", message.TC5_512bits_Good);
            formatData.AddField("TC5_1024bits_Good", message.TC5_1024bits_Good);
            formatData.AddField("TC5_2048bits_Good", message.TC5_2048bits_Good);
            formatData.AddField("TC5_Bad", message.TC5_Bad);
            formatData.AddField("TC6_128bits_Good", message.TC6_128bits_Good);
            formatData.AddField("TC6_256bits_Good", message.TC6_256bits_Good);
            formatData.AddField("TC6_512bits_Good", message.TC6_512bits_Good);
            formatData.AddField("TC6_1024bits_Good", message.TC6_1024bits_Good);
            formatData.AddField("TC6_Bad", message.TC6_Bad);
            formatData.AddField("TC7_512bits_Good", message.TC7_512bits_Good);
            formatData.AddField("TC7_1024bits_Good", message.TC7_1024bits_Good);
            formatData.AddField("TC7_2048bits_Good", message.TC7_2048bits_Good);
            formatData.AddField("TC7_Bad", message.TC7_Bad);
            formatData.AddField("TC8_1024bits_Good", message.TC8_1024bits_Good);
            formatData.AddField("TC8_3072bits_Good", message.TC8_3072bits_Good);
            formatData.AddField("TC8_Bad", message.TC8_Bad);
            formatData.AddField("TC9_512bits_Good", message.TC9_512bits_Good);
            formatData.AddField("TC9_1024bits_Good", message.TC9_1024bits_Good);
            formatData.AddField("TC9_2048bits_Good", message.TC9_2048bits_Good);
            formatData.AddField("TC9_Bad", message.TC9_Bad);
            formatData.AddField("TC10_4096bits_Good", message.TC10_4096bits_Good);
            formatData.AddField("TC10_Bad", message.TC10_Bad);
            formatData.AddField("TC11_1024bits_Good", message.TC11_1024bits_Good);
            formatData.AddField("TC11_3072bits_Good", message.TC11_3072bits_Good);
            formatData.AddField("TC11_Bad", message.TC11_Bad);
            formatData.AddField("TC12_4096bits_Good", message.TC12_4096bits_Good);
            formatData.AddField("TC12_Bad", message.TC12_Bad);
            formatData.AddField("TC13_5120bits_Good", message.TC13_5120bits_Good);
            formatData.AddField("TC13_Bad", message.TC13_Bad);
            formatData.AddField("TC14_5120bits_Good", message.TC14_5120bits_Good);
            formatData.AddField("TC14_Bad", message.TC14_Bad);

            formatData.BeginIE("TC0_128bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC0_128bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC0_128bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC0_256bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC0_256bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC0_256bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC0_512bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC0_512bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC0_512bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC0_1024bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC0_1024bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC0_1024bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC1_128bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC1_128bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC1_128bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC1_256bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC1_256bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC1_256bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC1_512bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC1_512bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC1_512bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC1_1024bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC1_1024bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC1_1024bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC2_128bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC2_128bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC2_128bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC2_256bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC2_256bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC2_256bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC2_512bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC2_512bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC2_512bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC2_1024bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC2_1024bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC2_1024bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC3_128bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC3_128bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC3_128bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC3_256bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC3_256bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC3_256bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC3_512bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC3_512bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC3_512bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC3_1024bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC3_1024bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC3_1024bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC4_128bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC4_128bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC4_128bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC4_256bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC4_256bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC4_256bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC4_512bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC4_512bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC4_512bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC4_1024bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC4_1024bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC4_1024bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC5_512bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC5_512bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC5_512bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC5_1024bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC5_1024bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC5_1024bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC5_2048bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC5_2048bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC5_2048bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC6_128bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC6_128bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC6_128bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC6_256bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC6_256bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC6_256bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC6_512bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC6_512bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC6_512bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC6_1024bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC6_1024bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC6_1024bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC7_512bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC7_512bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC7_512bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC7_1024bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC7_1024bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC7_1024bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC7_2048bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC7_2048bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC7_2048bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC8_1024bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC8_1024bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC8_1024bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC8_3072bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC8_3072bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC8_3072bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC9_512bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC9_512bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC9_512bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC9_1024bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC9_1024bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC9_1024bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC9_2048bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC9_2048bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC9_2048bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC10_4096bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC10_4096bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC10_4096bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC11_1024bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC11_1024bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC11_1024bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC11_3072bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC11_3072bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC11_3072bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC12_4096bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC12_4096bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC12_4096bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC13_5120bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC13_5120bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC13_5120bits, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TC14_5120bits", IeQualcommEvdoRevBPacketCountArray.GetValueText(message.TC14_5120bits));
            IeQualcommEvdoRevBPacketCountArray.FormatIE(message.TC14_5120bits, formatData, context);
            formatData.EndIE();
            formatData.AddField("ControlChannelStatsIncluded", message.ControlChannelStatsIncluded);

            if (message.Optionaldata != null)
            {
                formatData.BeginIE(IeControlChannelPacketData.GetName(message.Optionaldata), IeControlChannelPacketData.GetValueText(message.Optionaldata));
                IeControlChannelPacketData.FormatIE(message.Optionaldata, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;

            if (message is QualcommMessages.Qualcomm1xEvdoMCSUFwdStats)
            {
                FormatMessage((QualcommMessages.Qualcomm1xEvdoMCSUFwdStats)message, formatData, context);
                returnValue = true;
            }

            return returnValue;
        }
    }
}
