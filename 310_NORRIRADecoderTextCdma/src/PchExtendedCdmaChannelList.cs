namespace NORRIRA.Decoder.Text.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;

    [Message(MessageIdentity.PchExtendedCdmaChannelList)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Extended CDMA Channel List")]
    public static class PchExtendedCdmaChannelList
    {
        private static void FormatMessage(Messages.Cdma.PchExtendedCdmaChannelList message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context });
                }
                formatData.AddField("PILOT_PN", message.PILOT_PN);
                formatData.AddField("CONFIG_MSG_SEQ", message.CONFIG_MSG_SEQ);
                formatData.AddField("NUM_FREQ", message.NUM_FREQ);
                string strArrayElement = string.Empty;
                if (message.CDMA_FREQ_ARRAY != null)
                {
                    formatData.BeginArray("CDMA_FREQ_ARRAY", string.Empty);
                    foreach (ushort frequency in message.CDMA_FREQ_ARRAY)
                    {
                        UInt16 CDMA_FREQ_ARRAYElement = frequency;
                        strArrayElement = String.Format("[{0}]", CDMA_FREQ_ARRAYElement);
                        formatData.BeginArrayItem(strArrayElement);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("RC_QPCH_SEL_INCL", message.RC_QPCH_SEL_INCL); 
                if (message.OptionalINCL_RC_QPCH_SEL_INCL != null && message.OptionalINCL_RC_QPCH_SEL_INCL.RC_QPCH_HASH_IND_ARRAY != null)
                {
                    formatData.BeginArray("RC_QPCH_HASH_IND_ARRAY", string.Empty);
                    foreach (Byte hashIndicator in message.OptionalINCL_RC_QPCH_SEL_INCL.RC_QPCH_HASH_IND_ARRAY)
                    {
                        Byte RC_QPCH_HASH_IND_ARRAYElement = hashIndicator;
                        strArrayElement = String.Format("[{0}]", RC_QPCH_HASH_IND_ARRAYElement);
                        formatData.BeginArrayItem(strArrayElement);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                if (message.OptionalRevA != null)
                {
                    formatData.AddField("TD_SEL_INCL", message.OptionalRevA.TD_SEL_INCL);
                    if (message.OptionalRevA.OptionalINCL_TD_SEL_INCL != null)
                    {
                        formatData.AddField("TD_MODE", String.Format("{0} ({1})", message.OptionalRevA.OptionalINCL_TD_SEL_INCL.TD_MODE, Tables.TD_MODETable.Lookup(message.OptionalRevA.OptionalINCL_TD_SEL_INCL.TD_MODE)));
                        strArrayElement = string.Empty;
                        if (message.OptionalRevA.OptionalINCL_TD_SEL_INCL.TD_SEL_INCL_ARRAY != null)
                        {
                            formatData.BeginArray("TD_SEL_INCL_ARRAY", string.Empty);
                            foreach (Messages.Cdma.PchExtendedCdmaChannelList.TagRevA.TagINCL_TD_SEL_INCL.TD_SEL_INCL_ARRAYElement td_SEL_INCL_ARRAYElement in message.OptionalRevA.OptionalINCL_TD_SEL_INCL.TD_SEL_INCL_ARRAY)
                            {
                                formatData.BeginArrayItem(strArrayElement);
                                formatData.AddField("TD_HASH_IND", td_SEL_INCL_ARRAYElement.TD_HASH_IND);
                                if (td_SEL_INCL_ARRAYElement.OptionalINCL_TD_HASH_IND != null)
                                {
                                    formatData.AddField("TD_POWER_LEVEL", String.Format("{0} ({1})", td_SEL_INCL_ARRAYElement.OptionalINCL_TD_HASH_IND.TD_POWER_LEVEL, Tables.TD_POWER_LEVELTable.Lookup(td_SEL_INCL_ARRAYElement.OptionalINCL_TD_HASH_IND.TD_POWER_LEVEL)));
                                }
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                    }
                }
                IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Cdma.PchExtendedCdmaChannelList messageObject = message as NORRIRA.Decoder.Messages.Cdma.PchExtendedCdmaChannelList;
            
            if (messageObject != null)
            {
                PchExtendedCdmaChannelList.FormatMessage(messageObject, formatData, context);
                
                handled = true;
            }

            return handled;
        }
    }
}
