#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Cdma
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// 1xEV-DO Rev. B - IS-856-B.P64-001-B-v3.0
    /// 12.9.4 Session configuration protocol attribute record
    /// </summary>

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSessionConfigurationProtocolAttributeRecord
    {
        public static void FormatIE
            (this NORRIRA.Decoder.Messages.Cdma.IeSessionConfigurationProtocolAttributeRecord ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            string strAttributeID = String.Empty;

            if (0x1000 == ie.AttributeID)
            {
                strAttributeID = String.Format("0x{0:X2} OtherConfigurableAttribute", ie.AttributeID);
            }
            else if (0x1001 == ie.AttributeID)
            {
                strAttributeID = String.Format("0x{0:X2} OtherSimple", ie.AttributeID);
            }
            else if ((ie.AttributeID >= 0x0000 && ie.AttributeID <= 0x0013) || (ie.AttributeID >= 0x0018 && ie.AttributeID <= 0x00FF))
            {
                strAttributeID = string.Format("AttributeID=0x{0:X2}: Reserved for OtherConfigurableAttribute subtype 0x{1:X2}", ie.AttributeID, ie.AttributeID & 0x00FF);
            }
            else if (0x0100 == ie.AttributeID)
            {
                strAttributeID = String.Format("0x{0:X2} FA-OrderPreference", ie.AttributeID);
            }
            else if (0x0101 == ie.AttributeID)
            {
                strAttributeID = String.Format("0x{0:X2} PowerControlStepSize", ie.AttributeID);
            }
            else if (0x0102 == ie.AttributeID)
            {
                strAttributeID = String.Format("0x{0:X2} Concurrent Services", ie.AttributeID);
            }
            else if (0x0110 == ie.AttributeID)
            {
                strAttributeID = String.Format("0x{0:X2} RTC-MAC Version", ie.AttributeID);
            }
            else
            {
                strAttributeID = String.Format("Reserved 0x{0:X2}", ie.AttributeID);
            }


            formatData.AddField("AttributeID = ", strAttributeID);
            if (null != ie.OptionalPriorSessionAttribute)
            {
                // ValueID_ArrayPriorSessionElement
                String strTagPriorSessionAttribute_ValueID_ArrayPriorSession = String.Empty;
                if (null != ie.OptionalPriorSessionAttribute.ValueID_ArrayPriorSession)
                {
                    formatData.BeginArray("ValueID_PriorSession[]", String.Empty);
                    foreach (var element in ie.OptionalPriorSessionAttribute.ValueID_ArrayPriorSession)
                    {
                        formatData.BeginArrayItem(strTagPriorSessionAttribute_ValueID_ArrayPriorSession);
                        {
                            formatData.AddField("ValueID", element.ValueID);
                            formatData.AddField("Restore", element.Restore);
                            formatData.AddField("Reserved", element.Reserved);

                            if (null != element.OptionalINCL_Restore)
                            {
                                formatData.BeginIE("UATI", element.OptionalINCL_Restore.UATI.GetValueText());
                                element.OptionalINCL_Restore.UATI.FormatIE(formatData, context);
                                formatData.EndIE();

                                formatData.AddField("SecurityPacketLength", element.OptionalINCL_Restore.SecurityPacketLength);

                                String strTagAuthenticationCompletedTop_ARRAY = String.Empty;
                                if (null != element.OptionalINCL_Restore.SecurityPacketLength_ARRAY)
                                {
                                    formatData.BeginArray("SecurityPacketLength_ARRAY[]", String.Empty);
                                    foreach (byte item in element.OptionalINCL_Restore.SecurityPacketLength_ARRAY)
                                    {
                                        strTagAuthenticationCompletedTop_ARRAY = String.Format("{0}", item);
                                        formatData.BeginArrayItem(strTagAuthenticationCompletedTop_ARRAY);
                                        {
                                        }

                                        formatData.EndArrayItem();
                                    }

                                    formatData.EndArray();
                                }
                            }
                        }

                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }

            if (null != ie.OptionalATSupportedApplicationSubtypesAttribute)
            {
                // ValueID_ArrayATSupportedApplicationSubtypesElement
                String strValueIDSupported_ValueID_ArrayATSupportedApplicationSubtypes = string.Empty;
                if (null != ie.OptionalATSupportedApplicationSubtypesAttribute.ValueID_ArrayATSupportedApplicationSubtypes)
                {
                    formatData.BeginArray("ValueID_PriorSession[]", String.Empty);
                    foreach (var element in ie.OptionalATSupportedApplicationSubtypesAttribute.ValueID_ArrayATSupportedApplicationSubtypes)
                    {
                        formatData.BeginArrayItem(strValueIDSupported_ValueID_ArrayATSupportedApplicationSubtypes);
                        {
                            formatData.AddField("ValueID", element.ValueID);
                            formatData.AddField("NumAppSubtypes", element.NumAppSubtypes);

                            String strTagAuthenticationCompletedTop_ARRAY = String.Empty;
                            if (null != element.NumAppSubtypes_ARRAY)
                            {
                                formatData.BeginArray("NumAppSubtypes_ARRAY[]", String.Empty);
                                foreach (UInt16 item in element.NumAppSubtypes_ARRAY)
                                {
                                    strTagAuthenticationCompletedTop_ARRAY = String.Format("{0}", item);
                                    formatData.BeginArrayItem(strTagAuthenticationCompletedTop_ARRAY);
                                    {
                                    }

                                    formatData.EndArrayItem();
                                }

                                formatData.EndArray();
                            }
                        }

                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }

            if (null != ie.OptionalSimpleConfigurableAttributes)
            {
                String strTag = String.Empty;

                if ((ie.AttributeID >= 0x0000 && ie.AttributeID <= 0x0013) || (ie.AttributeID >= 0x0018 && ie.AttributeID <= 0x00FF))
                {
                    if (0x00 == ie.OptionalSimpleConfigurableAttributes.AttributeValue)
                    {
                        strTag = String.Format("0x{0:X2} Default", ie.OptionalSimpleConfigurableAttributes.AttributeValue);
                    }
                    else if (0x00FFFE == ie.OptionalSimpleConfigurableAttributes.AttributeValue)
                    {
                        strTag = String.Format("0x{0:X2} Infinite persistence for first access channel", ie.OptionalSimpleConfigurableAttributes.AttributeValue);
                    }
                    else
                    {
                        strTag = String.Format("0x{0:X2}", ie.OptionalSimpleConfigurableAttributes.AttributeValue);
                    }
                }
                else if (0x0100 == ie.AttributeID)
                {
                    if (0x00 == ie.OptionalSimpleConfigurableAttributes.AttributeValue)
                    {
                        strTag = String.Format("0x{0:X2} 0x00 on the reverse link", ie.OptionalSimpleConfigurableAttributes.AttributeValue);
                    }
                    else
                    {
                        strTag = String.Format("0x{0:X2} 0x01 on the forward link", ie.OptionalSimpleConfigurableAttributes.AttributeValue);
                    }
                }
                else if (0x0101 == ie.AttributeID)
                {
                    if (0x00 == ie.OptionalSimpleConfigurableAttributes.AttributeValue)
                    {
                        strTag = String.Format("0x{0:X2},Increased by 0.5 dB per F-CDMAChannel transmission", ie.OptionalSimpleConfigurableAttributes.AttributeValue);
                    }
                    else if (0x01 == ie.OptionalSimpleConfigurableAttributes.AttributeValue)
                    {
                        strTag = String.Format("0x{0:X2}, Increased by 1 dB per F-CDMAChannel transmission", ie.OptionalSimpleConfigurableAttributes.AttributeValue);
                    }
                    else
                    {
                        strTag = String.Format("0x{0:X2}", ie.OptionalSimpleConfigurableAttributes.AttributeValue);
                    }
                }
                else if (0x0102 == ie.AttributeID)
                {
                    if (0x00 == ie.OptionalSimpleConfigurableAttributes.AttributeValue)
                    {
                        strTag = String.Format("Indentical set of TxT2P and RouteUpdate messages", ie.OptionalSimpleConfigurableAttributes.AttributeValue);
                    }
                    else if (0x01 == ie.OptionalSimpleConfigurableAttributes.AttributeValue)
                    {
                        strTag = String.Format("Interleaved confirmation of ConnectionClose messages only", ie.OptionalSimpleConfigurableAttributes.AttributeValue);
                    }
                    else
                    {
                        strTag = String.Format("0x{0:X2}", ie.OptionalSimpleConfigurableAttributes.AttributeValue);
                    }
                }
                else if (0x0110 == ie.AttributeID)
                {
                    if (0x01 == ie.OptionalSimpleConfigurableAttributes.AttributeValue)
                    {
                        strTag = String.Format("RTC-MAC Version 1 The access terminal shall start RTC MAC operation with sub-protocol state reset by the time that RTCMAC becomes active (see 5.4.4.2)", ie.OptionalSimpleConfigurableAttributes.AttributeValue);
                    }
                    else if (ie.OptionalSimpleConfigurableAttributes.AttributeValue >= 0x02 && ie.OptionalSimpleConfigurableAttributes.AttributeValue <= 0x10)
                    {
                        strTag = String.Format("RTC-MAC Version 2 The access terminal shall start RTC MAC operation with sub-protocol state persisted to the time that RTCMAC becomes active.", ie.OptionalSimpleConfigurableAttributes.AttributeValue);
                    }
                    else
                    {
                        strTag = String.Format("0x{0:X2}", ie.OptionalSimpleConfigurableAttributes.AttributeValue);
                    }
                }
                else
                {
                    strTag = String.Format("0x{0:X2}", ie.OptionalSimpleConfigurableAttributes.AttributeValue);
                }

                formatData.AddField("AttributeValue", strTag);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeSessionConfigurationProtocolAttributeRecord ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeSessionConfigurationProtocolAttributeRecord ie)
        {
            return "SessionConfigurationProtocolAttributeRecord";
        }
    }
}

#pragma warning restore 1591
