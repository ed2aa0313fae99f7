using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;


// Note:  class must be static
namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    //Qualcomm EV-DO Multilink Multi RLP Forward Packets
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)27559)]
    [DisplayName("EV-DO Multilink Multi RLP Forward Packets")]
    public static class Qualcomm1xEvdoMultiMRLPRxPkts
    {

        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMultiMRLPRxPkts message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(TextUtility.IeFormattingMethodName, Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Link Flow ID", message.LinkFlowId);
                formatData.AddField("Route", string.Format("{0} ({1})", message.Route, QualcommRouteNumberTable.Lookup(message.Route)));
                formatData.AddField("Packet Stream", string.Format("{0} ({1})", message.PacketStream, QualcommPacketStreamTable.Lookup(message.PacketStream)));
                formatData.AddField("Segment Sequencing", string.Format("{0} ({1})", message.SegmentSequencing, QualcommSequenceTypeTable.Lookup(message.SegmentSequencing)));
                formatData.AddField("Reserved", message.Reserved);
                formatData.AddField("Buffer Alloc", message.BufferAlloc);
                formatData.AddField("SARSeqLenShort", message.SARSeqLenShort);
                formatData.AddField("SARSeqLen", message.SARSeqLen);
                formatData.AddField("PartialFrameLength", message.PartialFrameLength);
                formatData.AddField("NumFrames", message.NumFrames);
                String itemText = string.Empty;
                if (message.RlpFrames != null)
                {
                    formatData.BeginArray("RLP Frames");
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommMulticarrierRlpFrame item in message.RlpFrames)
                    {
                        formatData.BeginArrayItem(itemText);
                        formatData.BeginIE(IeQualcommMulticarrierRlpFrame.GetName(item), IeQualcommMulticarrierRlpFrame.GetValueText(item));
                        IeQualcommMulticarrierRlpFrame.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        #region IMessageFormatter Members

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMultiMRLPRxPkts specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMultiMRLPRxPkts;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                result = true;
            }

            return result;
        }

        #endregion
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    //Qualcomm EV-DO Rev A Multi-User Packet Usage Statistics
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)27523)]
    [DisplayName("EV-DO Rev A Multi-User Packet Usage Statistics")]
    public static class Qualcomm1xEvdoRevAMultiuserPacketUserStatistics
    {

        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevAMultiuserPacketUserStatistics message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(TextUtility.IeFormattingMethodName, Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Version", message.Version);
                formatData.AddField("SequenceNumberQ", message.SequenceNumberQ);
                String itemText = string.Empty;
                if (message.Array_128bits_Good != null)
                {
                    formatData.BeginArray("Array_128bits_Good");
                    foreach (uint item in message.Array_128bits_Good)
                    {
                        itemText = string.Format("{0}", item);
                        formatData.BeginArrayItem(itemText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("bytes_for_user_128", message.bytes_for_user_128);
                String itemText1 = string.Empty;
                if (message.Array_256bits_Good != null)
                {
                    formatData.BeginArray("Array_256bits_Good");
                    foreach (uint item in message.Array_256bits_Good)
                    {
                        itemText1 = string.Format("{0}", item);
                        formatData.BeginArrayItem(itemText1);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("bytes_for_user_256", message.bytes_for_user_256);
                String itemText2 = string.Empty;
                if (message.Array_512bits_Good != null)
                {
                    formatData.BeginArray("Array_512bits_Good");
                    foreach (uint item in message.Array_512bits_Good)
                    {
                        itemText2 = string.Format("{0}", item);
                        formatData.BeginArrayItem(itemText2);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("bytes_for_user_512", message.bytes_for_user_512);
                String itemText3 = string.Empty;
                if (message.Array_1024bits_Good != null)
                {
                    formatData.BeginArray("Array_1024bits_Good");
                    foreach (uint item in message.Array_1024bits_Good)
                    {
                        itemText3 = string.Format("{0}", item);
                        formatData.BeginArrayItem(itemText3);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("bytes_for_user_1024", message.bytes_for_user_1024);
                String itemText4 = string.Empty;
                if (message.Array_2048bits_Good != null)
                {
                    formatData.BeginArray("Array_2048bits_Good");
                    foreach (uint item in message.Array_2048bits_Good)
                    {
                        itemText4 = string.Format("{0}", item);
                        formatData.BeginArrayItem(itemText4);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("bytes_for_user_2048", message.bytes_for_user_2048);
                String itemText5 = string.Empty;
                if (message.Array_3072bits_Good != null)
                {
                    formatData.BeginArray("Array_3072bits_Good");
                    foreach (uint item in message.Array_3072bits_Good)
                    {
                        itemText5 = string.Format("{0}", item);
                        formatData.BeginArrayItem(itemText5);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("bytes_for_user_3072", message.bytes_for_user_3072);
                String itemText6 = string.Empty;
                if (message.Array_4096bits_Good != null)
                {
                    formatData.BeginArray("Array_4096bits_Good");
                    foreach (uint item in message.Array_4096bits_Good)
                    {
                        itemText6 = string.Format("{0}", item);
                        formatData.BeginArrayItem(itemText6);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("bytes_for_user_4096", message.bytes_for_user_4096);
                String itemText7 = string.Empty;
                if (message.Array_5120bits_Good != null)
                {
                    formatData.BeginArray("Array_5120bits_Good");
                    foreach (uint item in message.Array_5120bits_Good)
                    {
                        itemText7 = string.Format("{0}", item);
                        formatData.BeginArrayItem(itemText7);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("bytes_for_user_5120", message.bytes_for_user_5120);
            }
        }

        #region IMessageFormatter Members

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevAMultiuserPacketUserStatistics specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevAMultiuserPacketUserStatistics;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                result = true;
            }

            return result;
        }

        #endregion
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    //Band Change
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)26903)]
    [DisplayName("Band Change")]
    public static class QualcommBandChange
    {

        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommBandChange message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(TextUtility.IeFormattingMethodName, Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("BAND_CLASS", string.Format("{0} ({1})", message.BAND_CLASS, BandClassTable.Lookup(message.BAND_CLASS)));
                formatData.AddField("CHANNEL", message.CHANNEL);
            }
        }

        #region IMessageFormatter Members

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommBandChange specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommBandChange;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                result = true;
            }

            return result;
        }

        #endregion
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    //Qualcomm EV-DO Reverse Activity Bits
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)26994)]
    [DisplayName("EV-DO Reverse Activity Bits")]
    public static class Qualcomm1xEvdoReverseActivityBits
    {

        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoReverseActivityBits message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(TextUtility.IeFormattingMethodName, Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("NumPilots", message.NumPilots);
                String itemText = string.Empty;
                if (message.ReverseActivityBitConfig != null)
                {
                    formatData.BeginArray("ReverseActivityBitConfig");
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoReverseActivityBits.ReverseActivityBitConfigElement item in message.ReverseActivityBitConfig)
                    {
                        itemText = string.Empty;
                        formatData.BeginArrayItem(itemText);
                        formatData.AddField("RAB_Length", item.RAB_Length);
                        formatData.AddField("RAB_Offset", item.RAB_Offset);
                        formatData.AddField("PN", item.PN);

                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        #region IMessageFormatter Members

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoReverseActivityBits specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoReverseActivityBits;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                result = true;
            }

            return result;
        }

        #endregion
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    //Qualcomm EV-DO Rev A RAB Update Info
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)27521)]
    [DisplayName("EV-DO Rev A RAB Update Info")]
    public static class Qualcomm1xEvdoRevArabUpdateInfo
    {

        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevArabUpdateInfo message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(TextUtility.IeFormattingMethodName, Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Version", message.Version);
                formatData.AddField("SubFrameCount", message.SubFrameCount);
                String itemText = string.Empty;
                if (message.FrameInfo != null)
                {
                    formatData.BeginArray("FrameInfo");
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevArabUpdateInfo.FrameInfoElement item in message.FrameInfo)
                    {
                        itemText = string.Empty;
                        formatData.BeginArrayItem(itemText);
                        formatData.AddField("SubFrameNumber", item.SubFrameNumber);
                        formatData.AddField("ServingASP", item.ServingASP);
                        String itemText2 = string.Empty;
                        if (item.PilotStrengthPerASP != null)
                        {
                            formatData.BeginArray("PilotStrengthPerASP");
                            foreach (ushort item2 in item.PilotStrengthPerASP)
                            {
                                itemText2 = string.Format("{0}", item2);
                                formatData.BeginArrayItem(itemText2);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                        formatData.AddField("Frab", item.Frab);
                        String itemText3 = string.Empty;
                        if (item.SlotFrabPerASP != null)
                        {
                            formatData.BeginArray("SlotFrabPerASP");
                            foreach (ushort item3 in item.SlotFrabPerASP)
                            {
                                itemText3 = string.Format("{0}", item3);
                                formatData.BeginArrayItem(itemText3);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                        String itemText4 = string.Empty;
                        if (item.SlotQrabPerASP != null)
                        {
                            formatData.BeginArray("SlotQrabPerASP");
                            foreach (byte item4 in item.SlotQrabPerASP)
                            {
                                itemText4 = string.Format("{0}", item4);
                                formatData.BeginArrayItem(itemText4);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                        String itemText5 = string.Empty;
                        if (item.DrcLockPerASP != null)
                        {
                            formatData.BeginArray("DrcLockPerASP");
                            foreach (byte item5 in item.DrcLockPerASP)
                            {
                                itemText5 = string.Format("{0}", item5);
                                formatData.BeginArrayItem(itemText5);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                        formatData.AddField("Qrab_PilotStrength", item.Qrab_PilotStrength);
                        formatData.AddField("Qrab_HardDecision", item.Qrab_HardDecision);

                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        #region IMessageFormatter Members

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevArabUpdateInfo specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevArabUpdateInfo;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                result = true;
            }

            return result;
        }

        #endregion
    }



}
