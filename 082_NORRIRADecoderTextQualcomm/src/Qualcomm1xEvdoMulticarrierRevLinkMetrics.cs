using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EV-DO Multicarrier Reverse Link Metrics")]
    [MessageAttribute( MessageIdentity.kPrivate_Qualcomm1xEvdoMulticarrierRevLinkMetrics)]
    static public class Qualcomm1xEvdoMulticarrierRevLinkMetrics
    {
        private static void FormatMessage (NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierRevLinkMetrics message,
                                           FormatData formatData,
                                           TextDecoderContext context)
        {
            if (message.TryDecodeMessage ())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod ("FormatMessage", Assembly.GetExecutingAssembly ());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke (null, new object [] { message, formatData, context }); 
                }
                formatData.AddField ("Version", message.Version);
                formatData.AddField ("LogSeqNum", message.LogSeqNum);
                formatData.AddField ("CarrierCount", message.CarrierCount);
                formatData.BeginIE (IeQualcommCarrierID.GetName(message.CarrierID), IeQualcommCarrierID.GetValueText(message.CarrierID));
                IeQualcommCarrierID.FormatIE(message.CarrierID,formatData, context);      
                formatData.EndIE();
                string arrayItemDesc = "";
                if (message.Data != null)
                {
                    formatData.BeginArray ("Data", "");

                    foreach (NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierRevLinkMetrics.DataElement element in message.Data)
                    {
                        formatData.BeginArrayItem (arrayItemDesc);
                        formatData.BeginIE (IeQualcommReverseLinkMetric.GetName(element.HiCapPS1), IeQualcommReverseLinkMetric.GetValueText(element.HiCapPS1));
                        IeQualcommReverseLinkMetric.FormatIE(element.HiCapPS1,formatData, context);      
                        formatData.EndIE();
                        formatData.BeginIE (IeQualcommReverseLinkMetric.GetName(element.HiCapPS2), IeQualcommReverseLinkMetric.GetValueText(element.HiCapPS2));
                        IeQualcommReverseLinkMetric.FormatIE(element.HiCapPS2,formatData, context);      
                        formatData.EndIE();
                        formatData.BeginIE (IeQualcommReverseLinkMetric.GetName(element.HiCapPS3), IeQualcommReverseLinkMetric.GetValueText(element.HiCapPS3));
                        IeQualcommReverseLinkMetric.FormatIE(element.HiCapPS3,formatData, context);      
                        formatData.EndIE();
                        formatData.BeginIE (IeQualcommReverseLinkMetric.GetName(element.HiCapPS4), IeQualcommReverseLinkMetric.GetValueText(element.HiCapPS4));
                        IeQualcommReverseLinkMetric.FormatIE(element.HiCapPS4,formatData, context);      
                        formatData.EndIE();
                        formatData.BeginIE (IeQualcommReverseLinkMetric.GetName(element.HiCapPS5), IeQualcommReverseLinkMetric.GetValueText(element.HiCapPS5));
                        IeQualcommReverseLinkMetric.FormatIE(element.HiCapPS5,formatData, context);      
                        formatData.EndIE();
                        formatData.BeginIE (IeQualcommReverseLinkMetric.GetName(element.HiCapPS6), IeQualcommReverseLinkMetric.GetValueText(element.HiCapPS6));
                        IeQualcommReverseLinkMetric.FormatIE(element.HiCapPS6,formatData, context);      
                        formatData.EndIE();
                        formatData.BeginIE (IeQualcommReverseLinkMetric.GetName(element.HiCapPS7), IeQualcommReverseLinkMetric.GetValueText(element.HiCapPS7));
                        IeQualcommReverseLinkMetric.FormatIE(element.HiCapPS7,formatData, context);      
                        formatData.EndIE();
                        formatData.BeginIE (IeQualcommReverseLinkMetric.GetName(element.HiCapPS8), IeQualcommReverseLinkMetric.GetValueText(element.HiCapPS8));
                        IeQualcommReverseLinkMetric.FormatIE(element.HiCapPS8,formatData, context);      
                        formatData.EndIE();
                        formatData.BeginIE (IeQualcommReverseLinkMetric.GetName(element.HiCapPS9), IeQualcommReverseLinkMetric.GetValueText(element.HiCapPS9));
                        IeQualcommReverseLinkMetric.FormatIE(element.HiCapPS9,formatData, context);      
                        formatData.EndIE();
                        formatData.BeginIE (IeQualcommReverseLinkMetric.GetName(element.HiCapPS10), IeQualcommReverseLinkMetric.GetValueText(element.HiCapPS10));
                        IeQualcommReverseLinkMetric.FormatIE(element.HiCapPS10,formatData, context);      
                        formatData.EndIE();
                        formatData.BeginIE (IeQualcommReverseLinkMetric.GetName(element.HiCapPS11), IeQualcommReverseLinkMetric.GetValueText(element.HiCapPS11));
                        IeQualcommReverseLinkMetric.FormatIE(element.HiCapPS11,formatData, context);      
                        formatData.EndIE();
                        formatData.BeginIE (IeQualcommReverseLinkMetric.GetName(element.HiCapPS12), IeQualcommReverseLinkMetric.GetValueText(element.HiCapPS12));
                        IeQualcommReverseLinkMetric.FormatIE(element.HiCapPS12,formatData, context);      
                        formatData.EndIE();
                        formatData.BeginIE (IeQualcommReverseLinkMetric.GetName(element.LoLatPS1), IeQualcommReverseLinkMetric.GetValueText(element.LoLatPS1));
                        IeQualcommReverseLinkMetric.FormatIE(element.LoLatPS1,formatData, context);      
                        formatData.EndIE();
                        formatData.BeginIE (IeQualcommReverseLinkMetric.GetName(element.LoLatPS2), IeQualcommReverseLinkMetric.GetValueText(element.LoLatPS2));
                        IeQualcommReverseLinkMetric.FormatIE(element.LoLatPS2,formatData, context);      
                        formatData.EndIE();
                        formatData.BeginIE (IeQualcommReverseLinkMetric.GetName(element.LoLatPS3), IeQualcommReverseLinkMetric.GetValueText(element.LoLatPS3));
                        IeQualcommReverseLinkMetric.FormatIE(element.LoLatPS3,formatData, context);      
                        formatData.EndIE();
                        formatData.BeginIE (IeQualcommReverseLinkMetric.GetName(element.LoLatPS4), IeQualcommReverseLinkMetric.GetValueText(element.LoLatPS4));
                        IeQualcommReverseLinkMetric.FormatIE(element.LoLatPS4,formatData, context);      
                        formatData.EndIE();
                        formatData.BeginIE (IeQualcommReverseLinkMetric.GetName(element.LoLatPS5), IeQualcommReverseLinkMetric.GetValueText(element.LoLatPS5));
                        IeQualcommReverseLinkMetric.FormatIE(element.LoLatPS5,formatData, context);      
                        formatData.EndIE();
                        formatData.BeginIE (IeQualcommReverseLinkMetric.GetName(element.LoLatPS6), IeQualcommReverseLinkMetric.GetValueText(element.LoLatPS6));
                        IeQualcommReverseLinkMetric.FormatIE(element.LoLatPS6,formatData, context);      
                        formatData.EndIE();
                        formatData.BeginIE (IeQualcommReverseLinkMetric.GetName(element.LoLatPS7), IeQualcommReverseLinkMetric.GetValueText(element.LoLatPS7));
                        IeQualcommReverseLinkMetric.FormatIE(element.LoLatPS7,formatData, context);      
                        formatData.EndIE();
                        formatData.BeginIE (IeQualcommReverseLinkMetric.GetName(element.LoLatPS8), IeQualcommReverseLinkMetric.GetValueText(element.LoLatPS8));
                        IeQualcommReverseLinkMetric.FormatIE(element.LoLatPS8,formatData, context);      
                        formatData.EndIE();
                        formatData.BeginIE (IeQualcommReverseLinkMetric.GetName(element.LoLatPS9), IeQualcommReverseLinkMetric.GetValueText(element.LoLatPS9));
                        IeQualcommReverseLinkMetric.FormatIE(element.LoLatPS9,formatData, context);      
                        formatData.EndIE();
                        formatData.BeginIE (IeQualcommReverseLinkMetric.GetName(element.LoLatPS10), IeQualcommReverseLinkMetric.GetValueText(element.LoLatPS10));
                        IeQualcommReverseLinkMetric.FormatIE(element.LoLatPS10,formatData, context);      
                        formatData.EndIE();
                        formatData.BeginIE (IeQualcommReverseLinkMetric.GetName(element.LoLatPS11), IeQualcommReverseLinkMetric.GetValueText(element.LoLatPS11));
                        IeQualcommReverseLinkMetric.FormatIE(element.LoLatPS11,formatData, context);      
                        formatData.EndIE();
                        formatData.BeginIE (IeQualcommReverseLinkMetric.GetName(element.LoLatPS12), IeQualcommReverseLinkMetric.GetValueText(element.LoLatPS12));
                        IeQualcommReverseLinkMetric.FormatIE(element.LoLatPS12,formatData, context);      
                        formatData.EndIE();
                        formatData.AddField ("Unexpected_PARQ_Naks",element.Unexpected_PARQ_Naks);
                        
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray ();
                }
            }
        }

        static public bool FormatMessage (DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageDecoded = false;

            NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierRevLinkMetrics typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierRevLinkMetrics;
            if (typedMessage != null)
            {
                FormatMessage (typedMessage, formatData, context);
                messageDecoded = true;
            }

            return messageDecoded;
        }
    }
}
