namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using System.Reflection;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
    /// <summary>
    /// SrsDecoderDefinition for RRC Connection Request, which is identified by 
    /// 4993.
    /// </summary>
    [Message(MessageIdentity.RrcConnectionRequest)]
    [DisplayName("RRC Connection Request (UL-CCCH)")]
    [global::System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RrcConnectionRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.RrcConnectionRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcCcchUplinkMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                
                formatData.BeginIE("initialUE-Identity", IeInitialUE_Identity.GetValueText(message.initialUE_Identity));
                IeInitialUE_Identity.FormatIE(message.initialUE_Identity, formatData, context);
                formatData.EndIE();
                
                string valuestr;
                valuestr = string.Empty;
                valuestr = string.Format("{0}", EstablishmentCauseTable.Lookup(message.establishmentCause));
                formatData.AddField("establishmentCause", valuestr);
                valuestr = string.Empty;
                valuestr = string.Format("{0}", ProtocolErrorIndicatorTable.Lookup(message.protocolErrorIndicator));
                formatData.AddField("protocolErrorIndicator", valuestr);
                if ((message.OptionalmeasuredResultsOnRACH != null))
                {
                    formatData.BeginIE("measuredResultsOnRACH", IeMeasuredResultsOnRACH.GetValueText(message.OptionalmeasuredResultsOnRACH));
                    IeMeasuredResultsOnRACH.FormatIE(message.OptionalmeasuredResultsOnRACH, formatData, context);
                    formatData.EndIE();
                }
                if ((message.Optionalv3d0NonCriticalExtensions != null))
                {
                    formatData.BeginIE("rRCConnectionRequest-v3d0ext", IeRRCConnectionRequest_v3d0ext_IEs.GetValueText(message.Optionalv3d0NonCriticalExtensions.rRCConnectionRequest_v3d0ext));
                    IeRRCConnectionRequest_v3d0ext_IEs.FormatIE(message.Optionalv3d0NonCriticalExtensions.rRCConnectionRequest_v3d0ext, formatData, context);
                    formatData.EndIE();
                    if ((message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions != null))
                    {
                        formatData.BeginIE("rrcConnectionRequest-v4b0ext", IeRRCConnectionRequest_v4b0ext_IEs.GetValueText(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.rrcConnectionRequest_v4b0ext));
                        IeRRCConnectionRequest_v4b0ext_IEs.FormatIE(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.rrcConnectionRequest_v4b0ext, formatData, context);
                        formatData.EndIE();
                        if ((message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions != null))
                        {
                            formatData.BeginIE("rrcConnectionRequest-v590ext", IeRRCConnectionRequest_v590ext_IEs.GetValueText(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.rrcConnectionRequest_v590ext));
                            IeRRCConnectionRequest_v590ext_IEs.FormatIE(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.rrcConnectionRequest_v590ext, formatData, context);
                            formatData.EndIE();
                            if ((message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions != null))
                            {
                                formatData.BeginIE("rrcConnectionRequest-v690ext", IeRRCConnectionRequest_v690ext_IEs.GetValueText(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.rrcConnectionRequest_v690ext));
                                IeRRCConnectionRequest_v690ext_IEs.FormatIE(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.rrcConnectionRequest_v690ext, formatData, context);
                                formatData.EndIE();
                                if ((message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions != null))
                                {
                                    formatData.BeginIE("rrcConnectionRequest-v6b0ext", IeRRCConnectionRequest_v6b0ext_IEs.GetValueText(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.rrcConnectionRequest_v6b0ext));
                                    IeRRCConnectionRequest_v6b0ext_IEs.FormatIE(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.rrcConnectionRequest_v6b0ext, formatData, context);
                                    formatData.EndIE();
                                    if ((message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions != null))
                                    {
                                        formatData.BeginIE("rrcConnectionRequest-v6e0ext", IeRRCConnectionRequest_v6e0ext_IEs.GetValueText(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.rrcConnectionRequest_v6e0ext));
                                        IeRRCConnectionRequest_v6e0ext_IEs.FormatIE(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.rrcConnectionRequest_v6e0ext, formatData, context);
                                        formatData.EndIE();
                                        if ((message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions != null))
                                        {
                                            formatData.BeginIE("rrcConnectionRequest-v770ext", IeRRCConnectionRequest_v770ext_IEs.GetValueText(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.rrcConnectionRequest_v770ext));
                                            IeRRCConnectionRequest_v770ext_IEs.FormatIE(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.rrcConnectionRequest_v770ext, formatData, context);
                                            formatData.EndIE();
                                            if ((message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv7b0NonCriticalExtensions != null))
                                            {
                                                formatData.BeginIE("rrcConnectionRequest-v7b0ext", IeRRCConnectionRequest_v7b0ext_IEs.GetValueText(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.rrcConnectionRequest_v7b0ext));
                                                IeRRCConnectionRequest_v7b0ext_IEs.FormatIE(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.rrcConnectionRequest_v7b0ext, formatData, context);
                                                formatData.EndIE();
                                                if ((message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.Optionalv860NonCriticalExtensions != null))
                                                {
                                                    formatData.BeginIE("rrcConnectionRequest-v860ext", IeRRCConnectionRequest_v860ext_IEs.GetValueText(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.rrcConnectionRequest_v860ext));
                                                    IeRRCConnectionRequest_v860ext_IEs.FormatIE(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.rrcConnectionRequest_v860ext, formatData, context);
                                                    formatData.EndIE();
                                                    if ((message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv7e0NonCriticalExtensions != null))
                                                    {
                                                        formatData.BeginIE("rrcConnectionRequest-v7e0ext", IeRRCConnectionRequest_v7e0ext_IEs.GetValueText(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.rrcConnectionRequest_v7e0ext));
                                                        IeRRCConnectionRequest_v7e0ext_IEs.FormatIE(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.rrcConnectionRequest_v7e0ext, formatData, context);
                                                        formatData.EndIE();
                                                        if ((message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions != null))
                                                        {
                                                            formatData.BeginIE("rrcConnectionRequest-v7g0ext", IeRRCConnectionRequest_v7g0ext_IEs.GetValueText(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.rrcConnectionRequest_v7g0ext));
                                                            IeRRCConnectionRequest_v7g0ext_IEs.FormatIE(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.rrcConnectionRequest_v7g0ext, formatData, context);
                                                            formatData.EndIE();
                                                            if ((message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.Optionalv920NonCriticalExtensions != null))
                                                            {
                                                                formatData.BeginIE("rrcConnectionRequest-v920ext", IeRRCConnectionRequest_v920ext_IEs.GetValueText(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.Optionalv920NonCriticalExtensions.rrcConnectionRequest_v920ext));
                                                                IeRRCConnectionRequest_v920ext_IEs.FormatIE(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.Optionalv920NonCriticalExtensions.rrcConnectionRequest_v920ext, formatData, context);
                                                                formatData.EndIE();
                                                                if ((message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv940NonCriticalExtensions != null))
                                                                {
                                                                    formatData.BeginIE("rrcConnectionRequest-v940ext", IeRRCConnectionRequest_v940ext_IEs.GetValueText(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv940NonCriticalExtensions.rrcConnectionRequest_v940ext));
                                                                    IeRRCConnectionRequest_v940ext_IEs.FormatIE(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv940NonCriticalExtensions.rrcConnectionRequest_v940ext, formatData, context);
                                                                    formatData.EndIE();
                                                                    if ((message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv940NonCriticalExtensions.Optionalva40NonCriticalExtensions != null))
                                                                    {
                                                                        formatData.BeginIE("va40NonCriticalExtensions", IeRRCConnectionRequest_NonCriticalExts_va40_IEs.GetValueText(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv940NonCriticalExtensions.Optionalva40NonCriticalExtensions));
                                                                        IeRRCConnectionRequest_NonCriticalExts_va40_IEs.FormatIE(message.Optionalv3d0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv940NonCriticalExtensions.Optionalva40NonCriticalExtensions, formatData, context);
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
                            }
                        }
                    }
                }
            }
        }
        
        [Obfuscation(Feature="renaming", Exclude=true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded;
            decoded = false;
            NORRIRA.Decoder.Messages.L3.RrcConnectionRequest unwrappedMessage;
            unwrappedMessage = message as NORRIRA.Decoder.Messages.L3.RrcConnectionRequest;
            if ((unwrappedMessage != null))
            {
                FormatMessage(unwrappedMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
}
