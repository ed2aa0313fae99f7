namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using CdmaMessages = NORRIRA.Decoder.Messages.Cdma;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Extended Supplemental Channel Assignment")]
    [MessageAttribute(MessageIdentity.FTCH_EXTENDED_SUPPLEMENTAL_CHANNEL_ASSIGNMENT)]
    public static class FtchExtendedSupplementalChannelAssignment
    {
        private static void FormatMessage(CdmaMessages.FtchExtendedSupplementalChannelAssignment message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo headerMethod;
                headerMethod = TextUtility.GetFormatMessageMethod("IeFtchLayer2Header_CDMACH_ExtendedSupplementalChannelAssignment", Assembly.GetExecutingAssembly());
                if (headerMethod != null)
                {
                    headerMethod.Invoke(null, new object[] { message, formatData, context });
                }
                IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);

                formatData.AddField("START_TIME_UNIT", message.START_TIME_UNIT);

                #region DoNested:

                formatData.AddField("REV_SCH_DTX_DURATION", string.Format("0x{0:X1} ({1} msec)", message.REV_SCH_DTX_DURATION, message.REV_SCH_DTX_DURATION * 20));

                #endregion
                formatData.AddField("USE_T_ADD_ABORT", message.USE_T_ADD_ABORT);
                formatData.AddField("USE_SCRM_SEQ_NUM", message.USE_SCRM_SEQ_NUM);
                if (message.OptionalINCL_USE_SCRM_SEQ_NUM != null)
                {
                    formatData.AddField("SCRM_SEQ_NUM", message.OptionalINCL_USE_SCRM_SEQ_NUM.SCRM_SEQ_NUM);
                }
                formatData.AddField("ADD_INFO_INCL", message.ADD_INFO_INCL);
                if (message.OptionalINCL_ADD_INFO_INCL != null)
                {
                    formatData.AddField("FPC_PRI_CHAN", message.OptionalINCL_ADD_INFO_INCL.FPC_PRI_CHAN);
                }
                formatData.AddField("REV_CFG_INCLUDED", message.REV_CFG_INCLUDED);
                if (message.OptionalINCL_REV_CFG_INCLUDED != null)
                {
                    formatData.AddField("NUM_REV_CFG_RECS", message.OptionalINCL_REV_CFG_INCLUDED.NUM_REV_CFG_RECS);

                    if (message.OptionalINCL_REV_CFG_INCLUDED.NUM_REV_CFG_RECS_ARRAY != null)
                    {
                        #region DoNestedList:

                        formatData.BeginArray("NUM_REV_CFG_RECS_ARRAY", string.Empty);
                        foreach (CdmaMessages.FtchExtendedSupplementalChannelAssignment.TagINCL_REV_CFG_INCLUDED.NUM_REV_CFG_RECS_ARRAYElement NUM_REV_CFG_RECS_ARRAY_item in message.OptionalINCL_REV_CFG_INCLUDED.NUM_REV_CFG_RECS_ARRAY)
                        {
                            formatData.BeginArrayItem(string.Empty);
                            formatData.AddField("REV_SCH_ID", NUM_REV_CFG_RECS_ARRAY_item.REV_SCH_ID);
                            formatData.AddField("REV_WALSH_ID", string.Format("{0} ({0},{1}) = 0x{2:X1}", 
                                NUM_REV_CFG_RECS_ARRAY_item.REV_WALSH_ID, 
                                NUM_REV_CFG_RECS_ARRAY_item.REV_SCH_ID, 
                                Tables.REV_WALSH_ID_and_SCH_IDTable.Lookup((NUM_REV_CFG_RECS_ARRAY_item.REV_WALSH_ID << 1) + NUM_REV_CFG_RECS_ARRAY_item.REV_SCH_ID)));
                            if (NUM_REV_CFG_RECS_ARRAY_item.OptionalRevA != null)
                            {
                                formatData.AddField("REV_SCH_NUM_BITS_IDX", NUM_REV_CFG_RECS_ARRAY_item.OptionalRevA.REV_SCH_NUM_BITS_IDX);
                            }
                            if (NUM_REV_CFG_RECS_ARRAY_item.OptionalRev0 != null)
                            {
                                formatData.AddField("REV_SCH_RATE", NUM_REV_CFG_RECS_ARRAY_item.OptionalRev0.REV_SCH_RATE);
                            }
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();

                        #endregion
                    }
                }
                formatData.AddField("NUM_REV_SCH", message.NUM_REV_SCH);
                if (message.NUM_REV_SCH_ARRAY != null)
                {
                    #region DoNestedList:

                    formatData.BeginArray("NUM_REV_SCH_ARRAY", string.Empty);
                    foreach (CdmaMessages.FtchExtendedSupplementalChannelAssignment.NUM_REV_SCH_ARRAYElement NUM_REV_SCH_ARRAY_item in message.NUM_REV_SCH_ARRAY)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.AddField("REV_SCH_ID", NUM_REV_SCH_ARRAY_item.REV_SCH_ID);
                        formatData.BeginIE("REV_SCH_DURATION", IeSCH_DURATION.GetValueText(NUM_REV_SCH_ARRAY_item.REV_SCH_DURATION));
                        IeSCH_DURATION.FormatIE(NUM_REV_SCH_ARRAY_item.REV_SCH_DURATION, formatData, context);
                        formatData.EndIE();
                        formatData.AddField("REV_SCH_START_TIME_INCL", NUM_REV_SCH_ARRAY_item.REV_SCH_START_TIME_INCL);
                        if (NUM_REV_SCH_ARRAY_item.OptionalINCL_REV_SCH_START_TIME_INCL != null)
                        {
                            formatData.AddField("REV_SCH_START_TIME", NUM_REV_SCH_ARRAY_item.OptionalINCL_REV_SCH_START_TIME_INCL.REV_SCH_START_TIME);
                        }
                        if (NUM_REV_SCH_ARRAY_item.OptionalRevA != null)
                        {
                            formatData.AddField("REV_SCH_NUM_BITS_IDX", NUM_REV_SCH_ARRAY_item.OptionalRevA.REV_SCH_NUM_BITS_IDX);
                        }
                        if (NUM_REV_SCH_ARRAY_item.OptionalRev0 != null)
                        {
                            formatData.AddField("REV_SCH_RATE", NUM_REV_SCH_ARRAY_item.OptionalRev0.REV_SCH_RATE);
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();

                    #endregion
                }
                formatData.AddField("FOR_CFG_INCLUDED", message.FOR_CFG_INCLUDED);
                if (message.OptionalINCL_FOR_CFG_INCLUDED != null)
                {
                    formatData.AddField("FOR_SCH_FER_REP", message.OptionalINCL_FOR_CFG_INCLUDED.FOR_SCH_FER_REP);
                    formatData.AddField("NUM_FOR_CFG_RECS", message.OptionalINCL_FOR_CFG_INCLUDED.NUM_FOR_CFG_RECS);
                    if (message.OptionalINCL_FOR_CFG_INCLUDED.NUM_FOR_CFG_RECS_ARRAY != null)
                    {
                        #region DoNestedList:

                        formatData.BeginArray("NUM_FOR_CFG_RECS_ARRAY", string.Empty);
                        foreach (CdmaMessages.IeFOR_SCH_ID_DATA NUM_FOR_CFG_RECS_ARRAY_item in message.OptionalINCL_FOR_CFG_INCLUDED.NUM_FOR_CFG_RECS_ARRAY)
                        {
                            formatData.BeginArrayItem(string.Empty);
                            formatData.BeginIE(IeFOR_SCH_ID_DATA.GetName(NUM_FOR_CFG_RECS_ARRAY_item), IeFOR_SCH_ID_DATA.GetValueText(NUM_FOR_CFG_RECS_ARRAY_item));
                            IeFOR_SCH_ID_DATA.FormatIE(NUM_FOR_CFG_RECS_ARRAY_item, formatData, context);
                            formatData.EndIE();
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();

                        #endregion
                    }
                }
                formatData.AddField("NUM_FOR_SCH", message.NUM_FOR_SCH);
                if (message.NUM_FOR_SCH_ARRAY != null)
                {
                    #region DoNestedList:

                    formatData.BeginArray("NUM_FOR_SCH_ARRAY", string.Empty);
                    foreach (CdmaMessages.FtchExtendedSupplementalChannelAssignment.NUM_FOR_SCH_ARRAYElement NUM_FOR_SCH_ARRAY_item in message.NUM_FOR_SCH_ARRAY)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.AddField("FOR_SCH_ID", NUM_FOR_SCH_ARRAY_item.FOR_SCH_ID);
                        formatData.BeginIE("FOR_SCH_DURATION", IeSCH_DURATION.GetValueText(NUM_FOR_SCH_ARRAY_item.FOR_SCH_DURATION));
                        IeSCH_DURATION.FormatIE(NUM_FOR_SCH_ARRAY_item.FOR_SCH_DURATION, formatData, context);
                        formatData.EndIE();
                        formatData.AddField("FOR_SCH_START_TIME_INCL", NUM_FOR_SCH_ARRAY_item.FOR_SCH_START_TIME_INCL);
                        if (NUM_FOR_SCH_ARRAY_item.OptionalINCL_FOR_SCH_START_TIME_INCL != null)
                        {
                            formatData.AddField("FOR_SCH_START_TIME", NUM_FOR_SCH_ARRAY_item.OptionalINCL_FOR_SCH_START_TIME_INCL.FOR_SCH_START_TIME);
                        }
                        formatData.AddField("SCCL_INDEX", NUM_FOR_SCH_ARRAY_item.SCCL_INDEX);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();

                    #endregion
                }
                formatData.AddField("FPC_INCL", message.FPC_INCL);
                if (message.OptionalINCL_FPC_INCL != null)
                {
                    formatData.AddField("FPC_MODE_SCH", message.OptionalINCL_FPC_INCL.FPC_MODE_SCH);
                    formatData.AddField("FPC_SCH_INIT_SETPT_OP", message.OptionalINCL_FPC_INCL.FPC_SCH_INIT_SETPT_OP);
                    formatData.AddField("FPC_SEC_CHAN", message.OptionalINCL_FPC_INCL.FPC_SEC_CHAN);
                    formatData.AddField("NUM_SUP", message.OptionalINCL_FPC_INCL.NUM_SUP);
                    string setpointText;

                    setpointText = string.Empty;

                    if (message.OptionalINCL_FPC_INCL.NUM_SUP_ARRAY != null)
                    {
                        #region DoNestedList:

                        formatData.BeginArray("NUM_SUP_ARRAY", string.Empty);
                        foreach (CdmaMessages.FtchExtendedSupplementalChannelAssignment.TagINCL_FPC_INCL.NUM_SUP_ARRAYElement NUM_SUP_ARRAY_item in message.OptionalINCL_FPC_INCL.NUM_SUP_ARRAY)
                        {
                            formatData.BeginArrayItem(string.Empty);
                            formatData.AddField("SCH_ID", NUM_SUP_ARRAY_item.SCH_ID);
                            formatData.BeginIE(IeFrameRateError.GetName(NUM_SUP_ARRAY_item.FPC_SCH_FER), IeFrameRateError.GetValueText(NUM_SUP_ARRAY_item.FPC_SCH_FER));
                            IeFrameRateError.FormatIE(NUM_SUP_ARRAY_item.FPC_SCH_FER, formatData, context);
                            formatData.EndIE();

                            setpointText = string.Empty;

                            if (message.OptionalINCL_FPC_INCL.FPC_SCH_INIT_SETPT_OP == 0)
                            {
                                setpointText = string.Format("{0} dB ({1:F3} linear)", NUM_SUP_ARRAY_item.FPC_SCH_INIT_SETPT, NUM_SUP_ARRAY_item.FPC_SCH_INIT_SETPT / 8f);
                            }
                            else
                            {
                                setpointText = string.Format("{0} dB ({1:F3} linear)", NUM_SUP_ARRAY_item.FPC_SCH_INIT_SETPT, NUM_SUP_ARRAY_item.FPC_SCH_INIT_SETPT / 8f);
                            }
                            formatData.AddField("FPC_SCH_INIT_SETPT", setpointText);
                            formatData.AddField("FPC_SCH_MIN_SETPT", string.Format("{0} dB ({1:F3} linear)", NUM_SUP_ARRAY_item.FPC_SCH_MIN_SETPT, NUM_SUP_ARRAY_item.FPC_SCH_MIN_SETPT / 8f));
                            formatData.AddField("FPC_SCH_MAX_SETPT", string.Format("{0} dB ({1:F3} linear)", NUM_SUP_ARRAY_item.FPC_SCH_MAX_SETPT, NUM_SUP_ARRAY_item.FPC_SCH_MAX_SETPT / 8f));
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();

                        #endregion
                    }
                }
                if (null != message.OptionalINCL_FPC_INCL_2)
                {
                    formatData.AddField("FPC_THRESH_SCH_INCL", message.OptionalINCL_FPC_INCL_2.FPC_THRESH_SCH_INCL);
                    if (message.OptionalINCL_FPC_INCL_2.OptionalINCL_FPC_THRESH_SCH_INCL != null)
                    {
                        formatData.AddField("FPC_SETPT_THRESH_SCH", string.Format("{0} dB ({1:F3} linear)", message.OptionalINCL_FPC_INCL_2.OptionalINCL_FPC_THRESH_SCH_INCL.FPC_SETPT_THRESH_SCH, message.OptionalINCL_FPC_INCL_2.OptionalINCL_FPC_THRESH_SCH_INCL.FPC_SETPT_THRESH_SCH / 8f));
                    }
                }
                formatData.AddField("RPC_INCL", message.RPC_INCL);
                if (message.OptionalINCL_RPC_INCL != null)
                {
                    formatData.AddField("RPC_NUM_SUP", message.OptionalINCL_RPC_INCL.RPC_NUM_SUP);
                    string rpcItemText;

                    rpcItemText = string.Empty;

                    if (message.OptionalINCL_RPC_INCL.RPC_NUM_SUP_ARRAY != null)
                    {
                        #region DoNestedList:

                        formatData.BeginArray("RPC_NUM_SUP_ARRAY", string.Empty);
                        foreach (CdmaMessages.FtchExtendedSupplementalChannelAssignment.TagINCL_RPC_INCL.RPC_NUM_SUP_ARRAYElement RPC_NUM_SUP_ARRAY_item in message.OptionalINCL_RPC_INCL.RPC_NUM_SUP_ARRAY)
                        {
                            formatData.BeginArrayItem(rpcItemText);
                            formatData.AddField("SCH_ID", RPC_NUM_SUP_ARRAY_item.SCH_ID);
                            formatData.AddField("RLGAIN_SCH_PILOT", string.Format("{0} dB ({1:F3} linear)", RPC_NUM_SUP_ARRAY_item.RLGAIN_SCH_PILOT, RPC_NUM_SUP_ARRAY_item.RLGAIN_SCH_PILOT / 8f));
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();

                        #endregion
                    }
                }
                if (message.OptionalRevA != null)
                {
                    formatData.AddField("_3X_SCH_INFO_INCL", message.OptionalRevA._3X_SCH_INFO_INCL);
                    if (message.OptionalRevA.OptionalINCL__3X_SCH_INFO_INCL != null)
                    {
                        formatData.AddField("NUM_3X_CFG", message.OptionalRevA.OptionalINCL__3X_SCH_INFO_INCL.NUM_3X_CFG);

                        string cfgItemText;

                        cfgItemText = string.Empty;

                        if (message.OptionalRevA.OptionalINCL__3X_SCH_INFO_INCL.NUM_3X_CFG_ARRAY != null)
                        {
                            #region DoNestedList:

                            formatData.BeginArray("NUM_3X_CFG_ARRAY", string.Empty);
                            foreach (CdmaMessages.IeFOR_SCH_ID_DATA_2 NUM_3X_CFG_ARRAY_item in message.OptionalRevA.OptionalINCL__3X_SCH_INFO_INCL.NUM_3X_CFG_ARRAY)
                            {
                                formatData.BeginArrayItem(cfgItemText);
                                formatData.BeginIE(IeFOR_SCH_ID_DATA_2.GetName(NUM_3X_CFG_ARRAY_item), IeFOR_SCH_ID_DATA_2.GetValueText(NUM_3X_CFG_ARRAY_item));
                                IeFOR_SCH_ID_DATA_2.FormatIE(NUM_3X_CFG_ARRAY_item, formatData, context);
                                formatData.EndIE();
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();

                            #endregion
                        }
                    }
                }
                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result;

            result = false;

            CdmaMessages.FtchExtendedSupplementalChannelAssignment theMessage;

            theMessage = message as CdmaMessages.FtchExtendedSupplementalChannelAssignment;
            if (theMessage != null)
            {
                FormatMessage(theMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Neighbor List Update")]
    [MessageAttribute(MessageIdentity.FTCH_NEIGHBOR_LIST_UPDATE)]
    public static class FtchNeighborListUpdate
    {
        private static void FormatMessage(CdmaMessages.FtchNeighborListUpdate message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo headerMethod;
                headerMethod = TextUtility.GetFormatMessageMethod("IeFtchLayer2Header_CDMACH_NeighborListUpdate", Assembly.GetExecutingAssembly());
                if (headerMethod != null)
                {
                    headerMethod.Invoke(null, new object[] { message, formatData, context });
                }
                IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);

                formatData.AddField("PILOT_INC", message.PILOT_INC);
                string itemText;

                itemText = string.Empty;

                if (message.Content == null)
                {
                    IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
                    return;
                }
                formatData.BeginArray("Content", string.Empty);
                foreach (ushort ContentArrayElement in message.Content)
                {
                    itemText = string.Format("'{0}'", ContentArrayElement);
                    formatData.BeginArrayItem(itemText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();

                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result;

            result = false;

            CdmaMessages.FtchNeighborListUpdate theMessage;

            theMessage = message as CdmaMessages.FtchNeighborListUpdate;
            if (theMessage != null)
            {
                FormatMessage(theMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
