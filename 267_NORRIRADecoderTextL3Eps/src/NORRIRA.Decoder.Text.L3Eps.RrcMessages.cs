/*
 * Four static classes each turn one decoded LTE RRC message into nested text output through
 * FormatData. In each class, the public FormatMessage narrows the general Message to its own
 * message type and hands it to a private overload. That overload decodes the message first, then
 * runs an "Elements" formatter found by reflection, then writes the message's own fields in a
 * fixed order. FormatData nodes are opened and closed in matched pairs (BeginIE/EndIE,
 * BeginArray/EndArray, BeginArrayItem/EndArrayItem), so any child output must be written between
 * the two calls of its pair.
 */
namespace NORRIRA.Decoder.Text.L3Eps {
    
    
    /// <summary>
    /// Tags the class with a message identity value and a display name, which pair this formatter
    /// with one message type.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(14336))), System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), System.ComponentModel.DisplayNameAttribute("CSFB Parameters Response CDMA2000 (DL-DCCH)")]
    public static class EpsCsfbParametersResponseCdma2000 {
        
        /// <summary>
        /// Only the public overload calls this, after its cast succeeded, so message is never null
        /// here. Output order is transaction identifier, then the CriticalExtensions choice label,
        /// then the r8 body if present.
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3Eps.EpsCsfbParametersResponseCdma2000 message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            // A failed decode returns before anything is written, but the public overload still
            // returns true because it only checks the type.
            if ((message.TryDecodeMessage() == false)) {
                return;
            }
            // The method is looked up by the name "Elements" in this same assembly and invoked as
            // a static method. The argument array must match its parameter order. When no such
            // method is found, this step is skipped silently. Exceptions thrown inside it come
            // back wrapped in TargetInvocationException.
            System.Reflection.MethodInfo formatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Elements", System.Reflection.Assembly.GetExecutingAssembly());
            if ((formatMethod != null)) {
                formatMethod.Invoke(null, new object[] {
                        message,
                        formatData,
                        context});
            }
            // GetValueText supplies the summary text for the node, and FormatIE writes its
            // children. EndIE must follow so that later fields are not nested under this IE.
            formatData.BeginIE("RRC_TransactionIdentifier", NORRIRA.Decoder.Text.L3Eps.IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));
            NORRIRA.Decoder.Text.L3Eps.IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);
            formatData.EndIE();
            // Maps the choice index to a label: 0 gives the r8 IEs name, 1 gives
            // CriticalExtensionsFuture, and any other value falls to "Spare". For example,
            // _choice_2 = 2 yields "Spare".
            string criticalExtensions = string.Empty;
            if ((message._choice_2 == 0)) {
                criticalExtensions = "CSFB_ParametersResponseCDMA2000_r8_IEs";
            }
            else {
                if ((message._choice_2 == 1)) {
                    criticalExtensions = "CriticalExtensionsFuture";
                }
                else {
                    criticalExtensions = "Spare";
                }
            }
            formatData.AddField("CriticalExtensions", criticalExtensions, new object[0]);
            // The r8 body is written whenever the optional member is non-null, whatever label was
            // chosen above.
            if ((message.OptionalcsfbParametersResponseCDMA2000_r8 != null)) {
                formatData.BeginIE("CSFB_ParametersResponseCDMA2000_r8_IEs", NORRIRA.Decoder.Text.L3Eps.IeCSFBParametersResponseCDMA2000_r8_IEs.GetValueText(message.OptionalcsfbParametersResponseCDMA2000_r8));
                NORRIRA.Decoder.Text.L3Eps.IeCSFBParametersResponseCDMA2000_r8_IEs.FormatIE(message.OptionalcsfbParametersResponseCDMA2000_r8, formatData, context);
                formatData.EndIE();
            }
        }
        
        /// <summary>
        /// Entry point for a general Message. The `as` cast yields null for a null input or any
        /// other message type, which returns false without throwing. True only means the type
        /// matched, not that decoding succeeded.
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            bool formatted = false;
            NORRIRA.Decoder.Messages.L3Eps.EpsCsfbParametersResponseCdma2000 castMessage = (message as NORRIRA.Decoder.Messages.L3Eps.EpsCsfbParametersResponseCdma2000);
            if ((castMessage != null)) {
                FormatMessage(castMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
    
    /// <summary>
    /// Tags the class with a message identity value and a display name, which pair this formatter
    /// with one message type.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(14595))), System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), System.ComponentModel.DisplayNameAttribute("RRC Connection Reestablishment Complete (UL-DCCH)")]
    public static class EpsRrcConnectionReestablishmentComplete {
        
        /// <summary>
        /// Same structure as the other transaction-based messages: decode, run the reflected
        /// "Elements" formatter, then the transaction identifier, the choice label and the optional
        /// r8 body. The caller guarantees that message is non-null.
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionReestablishmentComplete message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            if ((message.TryDecodeMessage() == false)) {
                return;
            }
            System.Reflection.MethodInfo formatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Elements", System.Reflection.Assembly.GetExecutingAssembly());
            if ((formatMethod != null)) {
                formatMethod.Invoke(null, new object[] {
                        message,
                        formatData,
                        context});
            }
            formatData.BeginIE("RRC_TransactionIdentifier", NORRIRA.Decoder.Text.L3Eps.IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));
            NORRIRA.Decoder.Text.L3Eps.IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);
            formatData.EndIE();
            // Index 0 names the r8 IEs, 1 names CriticalExtensionsFuture, and every other value,
            // such as 3, becomes "Spare".
            string criticalExtensions = string.Empty;
            if ((message._choice_2 == 0)) {
                criticalExtensions = "RRCConnectionReestablishmentComplete_r8_IEs";
            }
            else {
                if ((message._choice_2 == 1)) {
                    criticalExtensions = "CriticalExtensionsFuture";
                }
                else {
                    criticalExtensions = "Spare";
                }
            }
            formatData.AddField("CriticalExtensions", criticalExtensions, new object[0]);
            // Skipped entirely when the optional r8 member is null, so the output can end at the
            // CriticalExtensions field.
            if ((message.OptionalrrcConnectionReestablishmentComplete_r8 != null)) {
                formatData.BeginIE("RRCConnectionReestablishmentComplete_r8_IEs", NORRIRA.Decoder.Text.L3Eps.IeRRCConnectionReestablishmentComplete_r8_IEs.GetValueText(message.OptionalrrcConnectionReestablishmentComplete_r8));
                NORRIRA.Decoder.Text.L3Eps.IeRRCConnectionReestablishmentComplete_r8_IEs.FormatIE(message.OptionalrrcConnectionReestablishmentComplete_r8, formatData, context);
                formatData.EndIE();
            }
        }
        
        /// <summary>
        /// Returns false for null or mismatched messages, and true as soon as the cast succeeds,
        /// even if the decode inside fails.
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            bool formatted = false;
            NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionReestablishmentComplete castMessage = (message as NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionReestablishmentComplete);
            if ((castMessage != null)) {
                FormatMessage(castMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
    
    /// <summary>
    /// Tags the class with a message identity value and a display name, which pair this formatter
    /// with one message type.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(13056))), System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), System.ComponentModel.DisplayNameAttribute("Master Information Block (BCCH-BCH)")]
    public static class EpsMasterInformationBlock {
        
        /// <summary>
        /// Unlike the other three, this message has no transaction identifier. It writes
        /// DL_Bandwidth, PHICH_Config, SystemFrameNumber and Spare, in that order.
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3Eps.EpsMasterInformationBlock message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            if ((message.TryDecodeMessage() == false)) {
                return;
            }
            System.Reflection.MethodInfo formatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Elements", System.Reflection.Assembly.GetExecutingAssembly());
            if ((formatMethod != null)) {
                formatMethod.Invoke(null, new object[] {
                        message,
                        formatData,
                        context});
            }
            // Indices 0 to 5 map in order to n6, n15, n25, n50, n75 and n100. Any other value, for
            // example 6 or a negative one, is shown as "Spare".
            string dl_Bandwidth = string.Empty;
            if ((message.dl_Bandwidth == 0)) {
                dl_Bandwidth = "n6";
            }
            else {
                if ((message.dl_Bandwidth == 1)) {
                    dl_Bandwidth = "n15";
                }
                else {
                    if ((message.dl_Bandwidth == 2)) {
                        dl_Bandwidth = "n25";
                    }
                    else {
                        if ((message.dl_Bandwidth == 3)) {
                            dl_Bandwidth = "n50";
                        }
                        else {
                            if ((message.dl_Bandwidth == 4)) {
                                dl_Bandwidth = "n75";
                            }
                            else {
                                if ((message.dl_Bandwidth == 5)) {
                                    dl_Bandwidth = "n100";
                                }
                                else {
                                    dl_Bandwidth = "Spare";
                                }
                            }
                        }
                    }
                }
            }
            formatData.AddField("DL_Bandwidth", dl_Bandwidth, new object[0]);
            // PHICH_Config is always written. Its summary and its children come from the
            // IePHICH_Config helpers.
            formatData.BeginIE("PHICH_Config", NORRIRA.Decoder.Text.L3Eps.IePHICH_Config.GetValueText(message.phich_Config));
            NORRIRA.Decoder.Text.L3Eps.IePHICH_Config.FormatIE(message.phich_Config, formatData, context);
            formatData.EndIE();
            // Each byte becomes two uppercase hex digits with no separators. For example, bytes
            // 0x2A, 0x05 give "2A05". A null array leaves the string empty.
            System.Text.StringBuilder systemFrameNumberBuilder = new System.Text.StringBuilder();
            if ((message._BitStringArray_systemFrameNumber != null)) {
                foreach (byte b in message._BitStringArray_systemFrameNumber) {
                    systemFrameNumberBuilder.Append(string.Format("{0:X2}", b));
                }
            }
            string systemFrameNumber = systemFrameNumberBuilder.ToString();
            string item = string.Empty;
            // The array node is emitted only for a non-null array. Its header carries the joined
            // hex string, and each byte appears as a childless item whose text is that byte in
            // hex. An empty but non-null array gives a header with an empty value and no items.
            if ((message._BitStringArray_systemFrameNumber != null)) {
                formatData.BeginArray("SystemFrameNumber", systemFrameNumber);
                foreach (byte b in message._BitStringArray_systemFrameNumber) {
                    item = string.Format("{0:X2}", b);
                    formatData.BeginArrayItem(item);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            // Same hex joining as for the system frame number. For example, a single byte 0x00
            // gives "00".
            System.Text.StringBuilder spareBuilder = new System.Text.StringBuilder();
            if ((message._BitStringArray_spare != null)) {
                foreach (byte b in message._BitStringArray_spare) {
                    spareBuilder.Append(string.Format("{0:X2}", b));
                }
            }
            string spare = spareBuilder.ToString();
            string item1 = string.Empty;
            // The Spare array follows the same rule: omitted when null, otherwise one empty item
            // per byte.
            if ((message._BitStringArray_spare != null)) {
                formatData.BeginArray("Spare", spare);
                foreach (byte b in message._BitStringArray_spare) {
                    item1 = string.Format("{0:X2}", b);
                    formatData.BeginArrayItem(item1);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        /// <summary>
        /// The cast rejects other message types and null with false. A matching type returns true
        /// whether or not the MIB decoded.
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            bool formatted = false;
            NORRIRA.Decoder.Messages.L3Eps.EpsMasterInformationBlock castMessage = (message as NORRIRA.Decoder.Messages.L3Eps.EpsMasterInformationBlock);
            if ((castMessage != null)) {
                FormatMessage(castMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
    
    /// <summary>
    /// Tags the class with a message identity value and a display name, which pair this formatter
    /// with one message type.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(14343))), System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), System.ComponentModel.DisplayNameAttribute("UE Capability Enquiry (DL-DCCH)")]
    public static class EpsUeCapabilityEnquiry {
        
        /// <summary>
        /// This message has two choice levels. An outer CriticalExtensions label is followed, when
        /// the c1 branch object exists, by an inner C1 label and the r8 body.
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3Eps.EpsUeCapabilityEnquiry message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            if ((message.TryDecodeMessage() == false)) {
                return;
            }
            System.Reflection.MethodInfo formatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Elements", System.Reflection.Assembly.GetExecutingAssembly());
            if ((formatMethod != null)) {
                formatMethod.Invoke(null, new object[] {
                        message,
                        formatData,
                        context});
            }
            formatData.BeginIE("RRC_TransactionIdentifier", NORRIRA.Decoder.Text.L3Eps.IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));
            NORRIRA.Decoder.Text.L3Eps.IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);
            formatData.EndIE();
            string criticalExtensions = string.Empty;
            // Outer index 0 is labelled "C1", 1 is CriticalExtensionsFuture, and any other value
            // is "Spare".
            if ((message._choice_2 == 0)) {
                criticalExtensions = "C1";
            }
            else {
                if ((message._choice_2 == 1)) {
                    criticalExtensions = "CriticalExtensionsFuture";
                }
                else {
                    criticalExtensions = "Spare";
                }
            }
            formatData.AddField("CriticalExtensions", criticalExtensions, new object[0]);
            // The nested block depends only on Optionalc1 being non-null, not on the outer label
            // computed above.
            if ((message.Optionalc1 != null)) {
                string c1 = string.Empty;
                // Inner index 0 names the r8 IEs, indices 1 to 3 get the fixed labels written
                // below, and any other value, such as 7, becomes "Spare".
                if ((message.Optionalc1._choice_4 == 0)) {
                    c1 = "UECapabilityEnquiry_r8_IEs";
                }
                else {
                    if ((message.Optionalc1._choice_4 == 1)) {
                        c1 = "c1";
                    }
                    else {
                        if ((message.Optionalc1._choice_4 == 2)) {
                            c1 = "spare2";
                        }
                        else {
                            if ((message.Optionalc1._choice_4 == 3)) {
                                c1 = "spare1";
                            }
                            else {
                                c1 = "Spare";
                            }
                        }
                    }
                }
                formatData.AddField("C1", c1, new object[0]);
                // The r8 body needs both Optionalc1 and its r8 member to be non-null. Otherwise
                // only the labels are written.
                if ((message.Optionalc1.OptionalueCapabilityEnquiry_r8 != null)) {
                    formatData.BeginIE("UECapabilityEnquiry_r8_IEs", NORRIRA.Decoder.Text.L3Eps.IeUECapabilityEnquiry_r8_IEs.GetValueText(message.Optionalc1.OptionalueCapabilityEnquiry_r8));
                    NORRIRA.Decoder.Text.L3Eps.IeUECapabilityEnquiry_r8_IEs.FormatIE(message.Optionalc1.OptionalueCapabilityEnquiry_r8, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        
        /// <summary>
        /// Returns false without throwing for null or other message types. Otherwise it formats and
        /// returns true, including when decoding stopped early.
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            bool formatted = false;
            NORRIRA.Decoder.Messages.L3Eps.EpsUeCapabilityEnquiry castMessage = (message as NORRIRA.Decoder.Messages.L3Eps.EpsUeCapabilityEnquiry);
            if ((castMessage != null)) {
                FormatMessage(castMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
