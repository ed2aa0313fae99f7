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
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;

    [Message(MessageIdentity.PchGeneralNeighborList)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("General Neighbor List")]
    public static class PchGeneralNeighborList
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchGeneralNeighborList message, FormatData formatData, TextDecoderContext context)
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
                formatData.AddField("PILOT_INC", message.PILOT_INC);
                formatData.AddField("NGHBR_SRCH_MODE", String.Format("{0} ({1})", message.NGHBR_SRCH_MODE, Tables.NGHBR_SRCH_MODETable.Lookup(message.NGHBR_SRCH_MODE)));
                formatData.AddField("NGHBR_CONFIG_PN_INCL", message.NGHBR_CONFIG_PN_INCL);
                formatData.AddField("FREQ_FIELDS_INCL", message.FREQ_FIELDS_INCL);
                formatData.AddField("USE_TIMING", message.USE_TIMING);
                if(message.OptionalINCL_USE_TIMING != null)
                {
                    formatData.AddField("GLOBAL_TIMING_INCL", message.OptionalINCL_USE_TIMING.GLOBAL_TIMING_INCL);
                    formatData.AddField("GLOBAL_TX_DURATION", String.Format("{0} (CDMA Slot = {1} ms)", message.OptionalINCL_USE_TIMING.GLOBAL_TX_DURATION, message.OptionalINCL_USE_TIMING.GLOBAL_TX_DURATION * 80));
                    formatData.AddField("GLOBAL_TX_PERIOD", String.Format("{0} (CDMA Slot = {1} ms)", message.OptionalINCL_USE_TIMING.GLOBAL_TX_PERIOD, message.OptionalINCL_USE_TIMING.GLOBAL_TX_PERIOD * 80));
                }
                formatData.AddField("NUM_NGHBR", message.NUM_NGHBR);
            
                string strArrayElement = string.Empty;

                if (message.NEIGHBOR_ARRAY != null)
                {
                    formatData.BeginArray("NEIGHBOR_ARRAY", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Cdma.PchGeneralNeighborList.NEIGHBOR_ARRAYElement _NEIGHBOR_ARRAYElement in message.NEIGHBOR_ARRAY)
                    {
                        formatData.BeginArrayItem(strArrayElement);
                        if(_NEIGHBOR_ARRAYElement.OptionalINCL_NGHBR_CONFIG_PN_INCL != null)
                        {
                            formatData.AddField("NGHBR_CONFIG", _NEIGHBOR_ARRAYElement.OptionalINCL_NGHBR_CONFIG_PN_INCL.NGHBR_CONFIG);
                            formatData.AddField("NGHBR_PN", _NEIGHBOR_ARRAYElement.OptionalINCL_NGHBR_CONFIG_PN_INCL.NGHBR_PN);
                        }
                        if(_NEIGHBOR_ARRAYElement.OptionalINCL_SEARCH_PRIORITY != null)
                        {
                            formatData.AddField("SEARCH_PRIORITY", String.Format("{0} ({1})", _NEIGHBOR_ARRAYElement.OptionalINCL_SEARCH_PRIORITY.SEARCH_PRIORITY, Tables.SEARCH_PRIORITYTable.Lookup(_NEIGHBOR_ARRAYElement.OptionalINCL_SEARCH_PRIORITY.SEARCH_PRIORITY)));
                        }
                        if(_NEIGHBOR_ARRAYElement.OptionalINCL_SRCH_WIN_NGHBR != null)
                        {
                            formatData.AddField("SRCH_WIN_NGHBR", _NEIGHBOR_ARRAYElement.OptionalINCL_SRCH_WIN_NGHBR.SRCH_WIN_NGHBR);
                        }
                        if(_NEIGHBOR_ARRAYElement.OptionalINCL_FREQ_FIELDS_INCL != null)
                        {
                            formatData.AddField("FREQ_INCL", _NEIGHBOR_ARRAYElement.OptionalINCL_FREQ_FIELDS_INCL.FREQ_INCL);
                            if(_NEIGHBOR_ARRAYElement.OptionalINCL_FREQ_FIELDS_INCL.OptionalINCL_FREQ_INCL != null)
                            {
                                formatData.AddField("NGHBR_BAND", _NEIGHBOR_ARRAYElement.OptionalINCL_FREQ_FIELDS_INCL.OptionalINCL_FREQ_INCL.NGHBR_BAND);
                                formatData.AddField("NGHBR_FREQ", _NEIGHBOR_ARRAYElement.OptionalINCL_FREQ_FIELDS_INCL.OptionalINCL_FREQ_INCL.NGHBR_FREQ);
                            }
                        }
                        if(_NEIGHBOR_ARRAYElement.OptionalINCL_USE_TIMING != null)
                        {
                            formatData.AddField("TIMING_INCL", _NEIGHBOR_ARRAYElement.OptionalINCL_USE_TIMING.TIMING_INCL);
                            if(_NEIGHBOR_ARRAYElement.OptionalINCL_USE_TIMING.OptionalINCL_TIMING_INCL != null)
                            {
                                formatData.AddField("NGHBR_TX_OFFSET", String.Format("{0} (CDMA Slot = {1} ms)", _NEIGHBOR_ARRAYElement.OptionalINCL_USE_TIMING.OptionalINCL_TIMING_INCL.NGHBR_TX_OFFSET, _NEIGHBOR_ARRAYElement.OptionalINCL_USE_TIMING.OptionalINCL_TIMING_INCL.NGHBR_TX_OFFSET * 80));
                                formatData.AddField("NGHBR_TX_DURATION", String.Format("{0} (Offset = {1} ms)", _NEIGHBOR_ARRAYElement.OptionalINCL_USE_TIMING.OptionalINCL_TIMING_INCL.NGHBR_TX_DURATION, _NEIGHBOR_ARRAYElement.OptionalINCL_USE_TIMING.OptionalINCL_TIMING_INCL.NGHBR_TX_DURATION * 80));
                                formatData.AddField("NGHBR_TX_PERIOD", String.Format("{0} (CDMA Slot = {1} ms)", _NEIGHBOR_ARRAYElement.OptionalINCL_USE_TIMING.OptionalINCL_TIMING_INCL.NGHBR_TX_PERIOD, _NEIGHBOR_ARRAYElement.OptionalINCL_USE_TIMING.OptionalINCL_TIMING_INCL.NGHBR_TX_PERIOD * 80));
                            }
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                
                formatData.AddField("NUM_ANALOG_NGHBR", message.NUM_ANALOG_NGHBR);
                
                if (message.ANALOG_NEIGHBOR_ARRAY != null)
                {
                    formatData.BeginArray("ANALOG_NEIGHBOR_ARRAY", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Cdma.PchGeneralNeighborList.ANALOG_NEIGHBOR_ARRAYElement _ANALOG_NEIGHBOR_ARRAYElement in message.ANALOG_NEIGHBOR_ARRAY)
                    {
                        formatData.BeginArrayItem(strArrayElement);
                        formatData.AddField("BAND_CLASS", _ANALOG_NEIGHBOR_ARRAYElement.BAND_CLASS);
                        formatData.AddField("SYS_A_B", String.Format("{0} ({1})", _ANALOG_NEIGHBOR_ARRAYElement.SYS_A_B, Tables.SYS_A_BTable.Lookup(_ANALOG_NEIGHBOR_ARRAYElement.SYS_A_B)));
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                
                formatData.AddField("SRCH_OFFSET_INCL", message.SRCH_OFFSET_INCL);
                strArrayElement = string.Empty;
                if (message.ADD_PILOT_REC_ARRAY != null)
                {
                    formatData.BeginArray("ADD_PILOT_REC_ARRAY", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Cdma.PchGeneralNeighborList.ADD_PILOT_REC_ARRAYElement _ADD_PILOT_REC_ARRAYElement in message.ADD_PILOT_REC_ARRAY)
                    {
                        formatData.BeginArrayItem(strArrayElement);
                        formatData.AddField("ADD_PILOT_REC_INCL", _ADD_PILOT_REC_ARRAYElement.ADD_PILOT_REC_INCL);
                        
                        if(_ADD_PILOT_REC_ARRAYElement.OptionalINCL_ADD_PILOT_REC_INCL != null)
                        {
                            formatData.AddField("NGHBR_PILOT_REC_TYPE", String.Format("{0} ({1})", _ADD_PILOT_REC_ARRAYElement.OptionalINCL_ADD_PILOT_REC_INCL.NGHBR_PILOT_REC_TYPE, Tables.PILOT_REC_TYPETable.Lookup(_ADD_PILOT_REC_ARRAYElement.OptionalINCL_ADD_PILOT_REC_INCL.NGHBR_PILOT_REC_TYPE)));
                            formatData.AddField("RECORD_LEN", _ADD_PILOT_REC_ARRAYElement.OptionalINCL_ADD_PILOT_REC_INCL.RECORD_LEN);
        
                            formatData.BeginIE(IeNGHBR_TypeSpecificFields.GetName(_ADD_PILOT_REC_ARRAYElement.OptionalINCL_ADD_PILOT_REC_INCL.NGHBR_PILOT_REC), IeNGHBR_TypeSpecificFields.GetValueText(_ADD_PILOT_REC_ARRAYElement.OptionalINCL_ADD_PILOT_REC_INCL.NGHBR_PILOT_REC));
                            IeNGHBR_TypeSpecificFields.FormatIE(_ADD_PILOT_REC_ARRAYElement.OptionalINCL_ADD_PILOT_REC_INCL.NGHBR_PILOT_REC, formatData, context);
                            formatData.EndIE();

                            formatData.AddField("SRCH_OFFSET_NGHBR", _ADD_PILOT_REC_ARRAYElement.OptionalINCL_ADD_PILOT_REC_INCL.SRCH_OFFSET_NGHBR);
                        }
                        
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                if (message.OptionalRevA != null)
                {
                    formatData.AddField("BCCH_IND_INCL", message.OptionalRevA.BCCH_IND_INCL);
        
                    if (message.OptionalRevA.OptionalINCL_BCCH_IND_INCL != null)
                    {           
                        string bccH_SUPPORT_ARRAYElement = string.Empty;
                        
                        if (message.OptionalRevA.OptionalINCL_BCCH_IND_INCL.BCCH_SUPPORT_ARRAY != null)
                        {
                            formatData.BeginArray("BCCH_SUPPORT_ARRAY", string.Empty);
                            foreach (Byte value in message.OptionalRevA.OptionalINCL_BCCH_IND_INCL.BCCH_SUPPORT_ARRAY)
                            {
                                byte BCCH_SUPPORT_ARRAYElement = value;
                                bccH_SUPPORT_ARRAYElement = String.Format("[{0}]", BCCH_SUPPORT_ARRAYElement);
                                formatData.BeginArrayItem(bccH_SUPPORT_ARRAYElement);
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
            NORRIRA.Decoder.Messages.Cdma.PchGeneralNeighborList messageObject = message as NORRIRA.Decoder.Messages.Cdma.PchGeneralNeighborList;
            if (messageObject != null)
            {
                PchGeneralNeighborList.FormatMessage(messageObject, formatData, context);
                handled = true;
            }


            return handled;
        }
    }
}
