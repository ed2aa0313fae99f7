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
    [DisplayName("EV-DO Multicarrier DRC-ARQ-DSC Buffer")]
    [MessageAttribute( MessageIdentity.kPrivate_Qualcomm1xEvdoMCDRCARQDSCBuffer )]
    static public class Qualcomm1xEvdoMCDRCARQDSCBuffer
    {
        private static void FormatMessage (NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMCDRCARQDSCBuffer message,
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
                formatData.AddField ("NumCarriers", message.NumCarriers);
                formatData.AddField ("SlotCount", message.SlotCount);
                string arrayItemDesc = "";
                if (message.CarrierInfo != null)
                {
                    formatData.BeginArray ("Carrier Information", "");

                    foreach (NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMCDRCARQDSCBuffer.CarrierInfoElement element in message.CarrierInfo)
                    {
                        formatData.BeginArrayItem (arrayItemDesc);

                        IeQualcommCarrierID.FormatIE(element.CarrierID,formatData, context);      
                        formatData.AddField ("PN",element.PN);
                        
                        string hashtag_6 = arrayItemDesc;
                        if (element.PerSlotChannelInfo != null)
                        {
                            formatData.BeginArray ("Per Slot Channel Information", "");

                            foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPerSlotChannelInfoData element_1 in element.PerSlotChannelInfo)
                            {
                                formatData.BeginArrayItem (hashtag_6);

                                IeQualcommPerSlotChannelInfoData.FormatIE(element_1,formatData, context);      
                                
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray ();
                        }
                        
                        formatData.AddField ("ASP5_DrcLockValid",element.ASP5_DrcLockValid);
                        formatData.AddField ("ASP5_DrcLock",element.ASP5_DrcLock);
                        formatData.AddField ("ASP4_DrcLockValid",element.ASP4_DrcLockValid);
                        formatData.AddField ("ASP4_DrcLock",element.ASP4_DrcLock);
                        formatData.AddField ("ASP3_DrcLockValid",element.ASP3_DrcLockValid);
                        formatData.AddField ("ASP3_DrcLock",element.ASP3_DrcLock);
                        formatData.AddField ("ASP2_DrcLockValid",element.ASP2_DrcLockValid);
                        formatData.AddField ("ASP2_DrcLock",element.ASP2_DrcLock);
                        formatData.AddField ("ASP1_DrcLockValid",element.ASP1_DrcLockValid);
                        formatData.AddField ("ASP1_DrcLock",element.ASP1_DrcLock);
                        formatData.AddField ("ASP0_DrcLockValid",element.ASP0_DrcLockValid);
                        formatData.AddField ("ASP0_DrcLock",element.ASP0_DrcLock);
                        formatData.AddField ("DRCLockUpdateSlot",element.DRCLockUpdateSlot);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray ();
                }
            }
        }

        static public bool FormatMessage (DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageDecoded = false;

            NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMCDRCARQDSCBuffer typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMCDRCARQDSCBuffer;
            if (typedMessage != null)
            {
                FormatMessage (typedMessage, formatData, context);
                messageDecoded = true;
            }

            return messageDecoded;
        }
    }
}
