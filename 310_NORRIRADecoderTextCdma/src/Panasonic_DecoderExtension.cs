using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

//----------------------------------------------------------------------------------
// This is auto-generated file from EMPSL, there should be no reason to manually
// change the content of this file, and manual change will be lost when auto-generation
// runs it's cycle again.
//----------------------------------------------------------------------------------

namespace NORRIRA.Decoder.Text.Cdma
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Universal Page Final Segment")]
    [Message(MessageIdentity.PchUniversalPageFinalSegment)]
    public static class PchUniversalPageFinalSegment
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchUniversalPageFinalSegment message, FormatData formatData, TextDecoderContext context)
        {

            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod(message.MessageName, Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("UPM_SEGMENT_SEQ", message.UPM_SEGMENT_SEQ);

                formatData.BeginIE(IeUPM_CommonFields.GetName(message.UPM_CommonFields), IeUPM_CommonFields.GetValueText(message.UPM_CommonFields));
                IeUPM_CommonFields.FormatIE(message.UPM_CommonFields, formatData, context);
                formatData.EndIE();

                formatData.BeginIE(IeInterleavedAddressFields.GetName(message.InterleavedAddressFields), IeInterleavedAddressFields.GetValueText(message.InterleavedAddressFields));
                IeInterleavedAddressFields.FormatIE(message.InterleavedAddressFields, formatData, context);
                formatData.EndIE();

                IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
            }

        }

        #region IMessageFormatter Members

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {

            bool ret = false;

            NORRIRA.Decoder.Messages.Cdma.PchUniversalPageFinalSegment m = message as NORRIRA.Decoder.Messages.Cdma.PchUniversalPageFinalSegment;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                ret = true;
            }
            return ret;
        }

        #endregion  
    }
}

namespace NORRIRA.Decoder.Text.Cdma
{
    [Message(MessageIdentity.PchUniversalPageFirstSegment)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Universal Page First Segment")]
    public static class PchUniversalPageFirstSegment
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchUniversalPageFirstSegment message, FormatData formatData, TextDecoderContext context)
        {

            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod(message.MessageName, Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IeUPM_CommonFields.GetName(message.UPM_CommonFields), IeUPM_CommonFields.GetValueText(message.UPM_CommonFields));
                IeUPM_CommonFields.FormatIE(message.UPM_CommonFields, formatData, context);
                formatData.EndIE();

                formatData.BeginIE(IeInterleavedAddressFields.GetName(message.InterleavedAddressFields), IeInterleavedAddressFields.GetValueText(message.InterleavedAddressFields));
                IeInterleavedAddressFields.FormatIE(message.InterleavedAddressFields, formatData, context);
                formatData.EndIE();

                IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
            }

        }

        #region IMessageFormatter Members

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {

            bool ret = false;

            NORRIRA.Decoder.Messages.Cdma.PchUniversalPageFirstSegment m = message as NORRIRA.Decoder.Messages.Cdma.PchUniversalPageFirstSegment;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                ret = true;
            }
            return ret;
        }

        #endregion  
    }
}

namespace NORRIRA.Decoder.Text.Cdma
{
    [Message(MessageIdentity.PchMcmapL3)]
    [DisplayName("MC MAP L3")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PchMcmapL3
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchMcmapL3 message, FormatData formatData, TextDecoderContext context)
        {

            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod(message.MessageName, Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IeConditionalCdmaLayer2PagingHeader.GetName(message.layer2Block), IeConditionalCdmaLayer2PagingHeader.GetValueText(message.layer2Block));
                IeConditionalCdmaLayer2PagingHeader.FormatIE(message.layer2Block, formatData, context);
                formatData.EndIE();

                formatData.BeginIE(IeMC_MAP_L3_Content.GetName(message.Content), IeMC_MAP_L3_Content.GetValueText(message.Content));
                IeMC_MAP_L3_Content.FormatIE(message.Content, formatData, context);
                formatData.EndIE();

                IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
            }

        }

        #region IMessageFormatter Members

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {

            bool ret = false;

            NORRIRA.Decoder.Messages.Cdma.PchMcmapL3 m = message as NORRIRA.Decoder.Messages.Cdma.PchMcmapL3;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                ret = true;
            }
            return ret;
        }

        #endregion  
    }
}

namespace NORRIRA.Decoder.Text.Cdma
{
    [Message(MessageIdentity.PchMcmapFlowRelease)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("MC MAP FlowRelease")]
    public static class PchMcmapFlowRelease
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchMcmapFlowRelease message, FormatData formatData, TextDecoderContext context)
        {

            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod(message.MessageName, Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                IeConditionalCdmaLayer2PagingHeader.FormatIE(message.layer2Block, formatData, context);

                formatData.AddField("NUM_FLOWIDS", message.NUM_FLOWIDS);


                if (message.FLOW_ID_ARRAY != null)
                {
                    formatData.BeginArray("FLOW_ID_ARRAY", String.Empty);
                    string itemName = string.Empty;
                    foreach (byte item in message.FLOW_ID_ARRAY)
                    {
                        itemName = String.Format(ProfileHelper.GetString(StringResource.FLOW_ID_ARRAY_ItemNoFormat), item);
                        formatData.BeginArrayItem(itemName);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
            }

        }

        #region IMessageFormatter Members

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {

            bool ret = false;

            NORRIRA.Decoder.Messages.Cdma.PchMcmapFlowRelease m = message as NORRIRA.Decoder.Messages.Cdma.PchMcmapFlowRelease;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                ret = true;
            }
            return ret;
        }

        #endregion  
    }
}

namespace NORRIRA.Decoder.Text.Cdma
{
    [Message(MessageIdentity.PchMEIdExtendedChannelAssignment)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("MEID Extended Channel Assignment")]
    public static class PchMEIdExtendedChannelAssignment
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchMEIdExtendedChannelAssignment message, FormatData formatData, TextDecoderContext context)
        {

            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod(message.MessageName, Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                if (message.Contents != null)
                {
                    formatData.BeginArray("Contents", String.Empty);
                    string itemName = string.Empty;
                    foreach (NORRIRA.Decoder.Messages.Cdma.IeExtendedChannelAssignment_ArrayContent item in message.Contents)
                    {
                        formatData.BeginArrayItem(itemName);
                        formatData.BeginIE(IeExtendedChannelAssignment_ArrayContent.GetName(item), IeExtendedChannelAssignment_ArrayContent.GetValueText(item));
                        IeExtendedChannelAssignment_ArrayContent.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
            }

        }

        #region IMessageFormatter Members

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {

            bool ret = false;

            NORRIRA.Decoder.Messages.Cdma.PchMEIdExtendedChannelAssignment m = message as NORRIRA.Decoder.Messages.Cdma.PchMEIdExtendedChannelAssignment;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                ret = true;
            }
            return ret;
        }

        #endregion  
    }
}
