namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Linq;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.DataModel;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    /// <summary>
    /// Text decoder for message CellUpdate
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), ObfuscationAttribute(Feature="renaming", Exclude=true), MessageAttribute(IdentityRepository.MessageIdentity.WcdmaRrcUlCcchCellUpdate), DisplayName("Cell Update (UL-CCCH)")]
    public static class CellUpdate
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.CellUpdate message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcCcchUplinkMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if(formatMessageMethod != null){ formatMessageMethod.Invoke(null, new object[] { message, formatData, context });}
    
                formatData.BeginIE("u-RNTI", IeU_RNTI.GetValueText(message.u_RNTI));
                IeU_RNTI.FormatIE(message.u_RNTI, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("startList", IeSTARTList.GetValueText(message.startList));
                IeSTARTList.FormatIE(message.startList, formatData, context);
                formatData.EndIE();
                { string _txt = string.Empty;
                    if (message.am_RLC_ErrorIndicationRb2_3or4 == 0)
                    {
                        _txt = "False";
                    } 
                    else
                    {
                        _txt = "True";
                    }
                    formatData.AddField("am-RLC-ErrorIndicationRb2-3or4", _txt);
                }
                { string _txt = string.Empty;
                    if (message.am_RLC_ErrorIndicationRb5orAbove == 0)
                    {
                        _txt = "False";
                    } 
                    else
                    {
                        _txt = "True";
                    }
                    formatData.AddField("am-RLC-ErrorIndicationRb5orAbove", _txt);
                }
                { string _txt = string.Empty;
                    _txt = string.Format("{0}", CellUpdateCauseTable.Lookup(message.cellUpdateCause));
                    formatData.AddField("cellUpdateCause", _txt);
                }
                if (message.OptionalfailureCause != null)
                {
                    formatData.BeginIE("failureCause", IeFailureCauseWithProtErrTrId.GetValueText(message.OptionalfailureCause));
                    IeFailureCauseWithProtErrTrId.FormatIE(message.OptionalfailureCause, formatData, context);
                    formatData.EndIE();
                }
                formatData.BeginIE("rb-timer-indicator", IeRb_timer_indicator.GetValueText(message.rb_timer_indicator));
                IeRb_timer_indicator.FormatIE(message.rb_timer_indicator, formatData, context);
                formatData.EndIE();
                if (message.OptionalmeasuredResultsOnRACH != null)
                {
                    formatData.BeginIE("measuredResultsOnRACH", IeMeasuredResultsOnRACH.GetValueText(message.OptionalmeasuredResultsOnRACH));
                    IeMeasuredResultsOnRACH.FormatIE(message.OptionalmeasuredResultsOnRACH, formatData, context);
                    formatData.EndIE();
                }
    
    
                if (message.OptionallaterNonCriticalExtensions != null)
                {
                    if (message.OptionallaterNonCriticalExtensions.OptionalcellUpdate_r3_add_ext != null)
                    {
                        IeCellUpdate_r3_add_ext_IEs.FormatIE(message.OptionallaterNonCriticalExtensions.OptionalcellUpdate_r3_add_ext.containing, formatData, context);
                    }
                    if (message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions != null)
                    {
                        formatData.BeginIE("cellUpdate-v590ext", IeCellUpdate_v590ext.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.cellUpdate_v590ext));
                        IeCellUpdate_v590ext.FormatIE(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.cellUpdate_v590ext, formatData, context);
                        formatData.EndIE();
                        if (message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions != null)
                        {
                            formatData.BeginIE("cellUpdate-v690ext", IeCellUpdate_v690ext_IEs.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.cellUpdate_v690ext));
                            IeCellUpdate_v690ext_IEs.FormatIE(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.cellUpdate_v690ext, formatData, context);
                            formatData.EndIE();
                            if (message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions != null)
                            {
                                formatData.BeginIE("cellUpdate-v6b0ext", IeCellUpdate_v6b0ext_IEs.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.cellUpdate_v6b0ext));
                                IeCellUpdate_v6b0ext_IEs.FormatIE(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.cellUpdate_v6b0ext, formatData, context);
                                formatData.EndIE();
                                if (message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions != null)
                                {
                                    formatData.BeginIE("cellUpdate-v770ext", IeCellUpdate_v770ext_IEs.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.cellUpdate_v770ext));
                                    IeCellUpdate_v770ext_IEs.FormatIE(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.cellUpdate_v770ext, formatData, context);
                                    formatData.EndIE();
                                    if (message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions != null)
                                    {
                                        formatData.BeginIE("cellUpdate-v860ext", IeCellUpdate_v860ext_IEs.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.cellUpdate_v860ext));
                                        IeCellUpdate_v860ext_IEs.FormatIE(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.cellUpdate_v860ext, formatData, context);
                                        formatData.EndIE();
                                        if (message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalva40NonCriticalExtensions != null)
                                        {
                                            formatData.BeginIE("cellUpdate-va40ext", IeCellUpdate_va40ext_IEs.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalva40NonCriticalExtensions.cellUpdate_va40ext));
                                            IeCellUpdate_va40ext_IEs.FormatIE(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalva40NonCriticalExtensions.cellUpdate_va40ext, formatData, context);
                                            formatData.EndIE();
                                            if (message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalvb50NonCriticalExtensions != null)
                                            {
                                                formatData.BeginIE("cellUpdate-vb50ext", IeCellUpdate_vb50ext_IEs.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalvb50NonCriticalExtensions.cellUpdate_vb50ext));
                                                IeCellUpdate_vb50ext_IEs.FormatIE(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalvb50NonCriticalExtensions.cellUpdate_vb50ext, formatData, context);
                                                formatData.EndIE();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        [ObfuscationAttribute(Feature="renaming", Exclude=true)]
        public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean handled = false;
            
                NORRIRA.Decoder.Messages.L3.CellUpdate CellUpdate = message as NORRIRA.Decoder.Messages.L3.CellUpdate;
                if (CellUpdate != null)
                {
                    FormatMessage(CellUpdate, formatData, context);
                    handled = true;
                }
            
            return handled;
        }
    }
}
