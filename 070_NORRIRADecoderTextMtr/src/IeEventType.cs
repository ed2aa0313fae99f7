namespace NORRIRA.Decoder.Text.Mtr
{
    using System;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Mtr;

    /// <summary>
    /// Extension methods for IeEventType class
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode(@"EMPSL","2.0 (C#.NET)")]
    public static class IeEventType
    {
        /// <summary>
        /// Get text for the IE value field
        /// </summary>
        /// <param name="ie">IeEventType object.</param>
        /// <returns>IE value text string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeEventType ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of the Information Element.
        /// </summary>
        /// <param name="ie">IeEventType object.</param>
        /// <returns>The name of the Information Element.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeEventType ie)
        {
            return "Event Type";
        }

        /// <summary>
        /// Format the Information Element.
        /// </summary>
        /// <param name="ie">IeEventType object.</param>
        /// <param name="formatData">FormatData object.</param>
        /// <param name="context">TextDecoderContext object.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeEventType ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Event Code", string.Format("{0} - {1}", ie.EventCode, NORRIRA.Decoder.Text.Mtr.Tables.EventCodeStringTable.Lookup(ie.EventCode)));
            formatData.AddField("Cause Code", string.Format("{0} - {1}", ie.CauseCode, GetCauseCodeString(ie)));
        }

        private static string GetCauseCodeString(NORRIRA.Decoder.Messages.Mtr.IeEventType ie)
        {
            string returnValue = string.Empty;

            MtrCauseCodeType causeCodeType = MtrEventCodeToCauseCodeTable.Lookup(ie.EventCode);
            switch (causeCodeType)
            {
                case MtrCauseCodeType.A:
                    returnValue = NORRIRA.Decoder.Text.Mtr.Tables.MtrCauseCodeTypeAStringTable.Lookup(ie.CauseCode);
                    break;
                case MtrCauseCodeType.Abis:
                    returnValue = NORRIRA.Decoder.Text.Mtr.Tables.MtrCauseCodeTypeAbisStringTable.Lookup(ie.CauseCode);
                    break;
                case MtrCauseCodeType.InternalBsc:
                    returnValue = GetCauseCodeStringInternalBsc(ie);
                    break;
                case MtrCauseCodeType.Rlm:
                    returnValue = NORRIRA.Decoder.Text.Mtr.Tables.MtrCauseCodeTypeRlmStringTable.Lookup(ie.CauseCode);
                    break;
                case MtrCauseCodeType.Rr:
                    returnValue = NORRIRA.Decoder.Text.L3.Tables.RrCauseTable.Lookup(ie.CauseCode);
                    break;
            }

            return returnValue;
        }

        private static string GetCauseCodeStringInternalBsc(NORRIRA.Decoder.Messages.Mtr.IeEventType ie)
        {
            string returnValue = string.Empty;

            switch (ie.EventCode)
            {
                case 0:
                case 1:
                    if (ie.CauseCode == 0)
                    {
                        returnValue = "sentOk";
                    }
                    else if (ie.CauseCode == 7)
                    {
                        returnValue = "Cause not defined";
                    }

                    break;
                case 2:
                    if (ie.CauseCode == 7)
                    {
                        returnValue = "Cause not defined";
                    }
                    else
                    {
                        returnValue = NORRIRA.Decoder.Text.L3.Tables.RrCauseTable.Lookup(ie.CauseCode);
                    }

                    break;
                case 3:
                case 7:
                    if (ie.CauseCode == 0)
                    {
                        returnValue = "sentOk";
                    }
                    else if (ie.CauseCode == 4)
                    {
                        returnValue = "Cause not defined";
                    }

                    break;
                case 5:
                case 9:
                case 45:
                case 49:
                case 77:
                    if (ie.CauseCode == 7)
                    {
                        returnValue = "Cause not defined";
                    }
                    else
                    {
                        returnValue = NORRIRA.Decoder.Text.L3.Tables.RrCauseTable.Lookup(ie.CauseCode);
                    }

                    break;
                case 6:
                    if (ie.CauseCode == 0)
                    {
                        returnValue = "Ongoing Handover";
                    }
                    else if (ie.CauseCode == 1)
                    {
                        returnValue = "No Message from MS";
                    }
                    else
                    {
                        returnValue = NORRIRA.Decoder.Text.Mtr.Tables.MtrCauseCodeTypeAStringTable.Lookup(ie.CauseCode);
                    }

                    break;
                case 10:
                case 11:
                    if (ie.CauseCode == 0)
                    {
                        returnValue = "Cause 0";
                    }
                    else
                    {
                        uint messageType = (ie.CauseCode & 0xFF00u) >> 8;
                        uint causeValue = (ie.CauseCode & 0xF0u) >> 4;
                        uint protocolDiscriminator = ie.CauseCode & 0x0Fu;
                        string messageName = string.Empty;

                        if (protocolDiscriminator == 3)
                        {
                            messageName = NORRIRA.Decoder.Text.L3.Tables.CcMessageTypeTable.Lookup(messageType & 63u);
                        }
                        else if (protocolDiscriminator == 5)
                        {
                            messageName = NORRIRA.Decoder.Text.L3.Tables.MessageType_MMTable.Lookup((int)(messageType & 63u));
                        }

                        returnValue = string.Format("Message Type: {0}, Cause: {1}, PD: {2} {3}", messageType, causeValue, protocolDiscriminator, messageName);
                    }

                    break;
                case 14:
                case 70:
                    if (ie.CauseCode == 0)
                    {
                        returnValue = "Congestion";
                    }
                    else if (ie.CauseCode == 1)
                    {
                        returnValue = "Security Failure";
                    }
                    else if (ie.CauseCode == 2)
                    {
                        returnValue = "No Security Mode Complete";
                    }
                    else if (ie.CauseCode == 3)
                    {
                        returnValue = "Authentication Failure";
                    }
                    else if (ie.CauseCode == 4)
                    {
                        returnValue = "No ACK on Assignment";
                    }
                    else if (ie.CauseCode == 5)
                    {
                        returnValue = "Physical Context Failed";
                    }
                    else if (ie.CauseCode == 6)
                    {
                        returnValue = "Contention Resolution";
                    }
                    else if (ie.CauseCode == 7)
                    {
                        returnValue = "No Establish Indicate";
                    }
                    else if (ie.CauseCode == 8)
                    {
                        returnValue = "Cause 8";
                    }
                    else if (ie.CauseCode == 9)
                    {
                        returnValue = "Cause 9";
                    }
                    else if (ie.CauseCode == 10)
                    {
                        returnValue = "Cause 10";
                    }
                    else if (ie.CauseCode == 11)
                    {
                        returnValue = "Cause 11";
                    }
                    else if (ie.CauseCode == 12)
                    {
                        returnValue = "Cause 12";
                    }
                    else if (ie.CauseCode == 13)
                    {
                        returnValue = "Cause 13";
                    }
                    else if (ie.CauseCode == 14 || ie.CauseCode == 15)
                    {
                        returnValue = "Cause 14-15";
                    }

                    break;
                case 15:
                case 71:
                case 72:
                    if (ie.CauseCode == 0)
                    {
                        returnValue = "Congestion";
                    }
                    else if (ie.CauseCode == 1)
                    {
                        returnValue = "Security Failure";
                    }
                    else if (ie.CauseCode == 2)
                    {
                        returnValue = "No Security Mode Complete";
                    }

                    break;
                case 18:
                case 67:
                    if (ie.CauseCode == 9)
                    {
                        returnValue = "T3101 Expiry";
                    }
                    else if (ie.CauseCode == 12)
                    {
                        returnValue = "Cause 12";
                    }
                    else if (ie.CauseCode == 14)
                    {
                        returnValue = "Cause 14";
                    }
                    else if (ie.CauseCode == 20)
                    {
                        returnValue = "Cause 20";
                    }
                    else if (ie.CauseCode == 23)
                    {
                        returnValue = "Cause 23";
                    }
                    else if (ie.CauseCode == 25)
                    {
                        returnValue = "Cause 25";
                    }
                    else if (ie.CauseCode == 26)
                    {
                        returnValue = "Cause 26";
                    }
                    else if (ie.CauseCode == 27)
                    {
                        returnValue = "Cause 27";
                    }
                    else if (ie.CauseCode == 31)
                    {
                        returnValue = "Cause 31";
                    }
                    else if (ie.CauseCode == 35)
                    {
                        returnValue = "Cause 35";
                    }
                    else if (ie.CauseCode == 36)
                    {
                        returnValue = "Cause 36";
                    }
                    else if (ie.CauseCode == 38)
                    {
                        returnValue = "Cause 38";
                    }
                    else if (ie.CauseCode == 39)
                    {
                        returnValue = "Cause 39";
                    }
                    else if (ie.CauseCode == 40)
                    {
                        returnValue = "Cause 40";
                    }
                    else if (ie.CauseCode == 43)
                    {
                        returnValue = "Cause 43";
                    }
                    else if (ie.CauseCode == 44)
                    {
                        returnValue = "Cause 44";
                    }
                    else if (ie.CauseCode == 46)
                    {
                        returnValue = "Cause 46";
                    }
                    else if (ie.CauseCode == 52)
                    {
                        returnValue = "Cause 52";
                    }

                    break;
                case 19:
                case 68:
                    if (ie.CauseCode == 1)
                    {
                        returnValue = "No Answer from MS";
                    }
                    else if (ie.CauseCode == 2)
                    {
                        returnValue = "T3109 Expiry";
                    }
                    else if (ie.CauseCode == 3)
                    {
                        returnValue = "Cause 3";
                    }
                    else if (ie.CauseCode == 4)
                    {
                        returnValue = "Cause not defined";
                    }
                    else if (ie.CauseCode == 47)
                    {
                        returnValue = "Cause 47";
                    }

                    break;
                case 20:
                    if (ie.CauseCode == 0)
                    {
                        returnValue = "GMSC_LOC_PROC_ERROR";
                    }
                    else if (ie.CauseCode == 1)
                    {
                        returnValue = "HLR_REJECT_LOCATION_REQ";
                    }
                    else if (ie.CauseCode == 2)
                    {
                        returnValue = "Cause 2";
                    }
                    else if (ie.CauseCode == 3)
                    {
                        returnValue = "Cause 3";
                    }
                    else if (ie.CauseCode == 4)
                    {
                        returnValue = "Cause 4";
                    }

                    break;
                case 46:
                    if (ie.CauseCode == 0)
                    {
                        returnValue = "Ongoing Handover";
                    }
                    else if (ie.CauseCode == 1)
                    {
                        returnValue = "No Message from MS";
                    }
                    else if (ie.CauseCode == 2)
                    {
                        returnValue = "Cause 2";
                    }
                    else if (ie.CauseCode == 4)
                    {
                        returnValue = "Cause 4";
                    }
                    else if (ie.CauseCode == 6)
                    {
                        returnValue = "Cause 6";
                    }
                    else if (ie.CauseCode == 7)
                    {
                        returnValue = "Cause 7";
                    }
                    else if (ie.CauseCode == 12)
                    {
                        returnValue = "Cause 12";
                    }
                    else if (ie.CauseCode == 13)
                    {
                        returnValue = "Cause 13";
                    }
                    else if (ie.CauseCode == 41)
                    {
                        returnValue = "Cause 41";
                    }

                    break;
                case 50:
                    if (ie.CauseCode == 0)
                    {
                        returnValue = "sentOk";
                    }
                    else if (ie.CauseCode == 1)
                    {
                        returnValue = "Cause 1";
                    }
                    else if (ie.CauseCode == 2)
                    {
                        returnValue = "Cause 2";
                    }
                    else if (ie.CauseCode == 3)
                    {
                        returnValue = "Cause 3";
                    }
                    else if (ie.CauseCode == 4)
                    {
                        returnValue = "Cause 4";
                    }
                    else if (ie.CauseCode == 7)
                    {
                        returnValue = "Cause not defined";
                    }
                    else if (ie.CauseCode == 8)
                    {
                        returnValue = "Cause 8";
                    }
                    else if (ie.CauseCode == 9)
                    {
                        returnValue = "Cause 9";
                    }
                    else if (ie.CauseCode == 10)
                    {
                        returnValue = "Cause 10";
                    }
                    else if (ie.CauseCode == 11)
                    {
                        returnValue = "Cause 11";
                    }

                    break;
                case 51:
                    if (ie.CauseCode == 0)
                    {
                        returnValue = "sentOk";
                    }
                    else if (ie.CauseCode == 7)
                    {
                        returnValue = "Cause not defined";
                    }
                    else if (ie.CauseCode == 8)
                    {
                        returnValue = "Cause 8";
                    }

                    break;
                case 55:
                case 74:
                    if (ie.CauseCode == 0)
                    {
                        returnValue = "UNSPECIFIED";
                    }
                    else if (ie.CauseCode == 1)
                    {
                        returnValue = "MS_TIMER_SCAN";
                    }
                    else if (ie.CauseCode == 2)
                    {
                        returnValue = "Cause 2";
                    }
                    else if (ie.CauseCode == 3)
                    {
                        returnValue = "Cause 3";
                    }
                    else if (ie.CauseCode == 4)
                    {
                        returnValue = "Cause 4";
                    }

                    break;
                case 62:
                    if (ie.CauseCode == 0)
                    {
                        returnValue = "sentOk";
                    }
                    else if (ie.CauseCode == 1)
                    {
                        returnValue = "No RESPONSE";
                    }
                    else if (ie.CauseCode == 2)
                    {
                        returnValue = "Cause 2";
                    }

                    break;
                case 75:
                case 76:
                    if (ie.CauseCode == 128)
                    {
                        returnValue = "NORMAL_RELEASE";
                    }
                    else if (ie.CauseCode == 188)
                    {
                        returnValue = "NORMAL_RELEASE";
                    }
                    else if (ie.CauseCode == 189)
                    {
                        returnValue = "NEW_CONNECTION_FOR_OLD_REJECTED";
                    }
                    else if (ie.CauseCode == 190)
                    {
                        returnValue = "PROBLEM_IN_IDLE_CELL";
                    }
                    else if (ie.CauseCode == 191)
                    {
                        returnValue = "OLD_CONNECTION_FOR_NEW_REJECTED";
                    }
                    else if (ie.CauseCode == 192)
                    {
                        returnValue = "CLEAR_RELEASE";
                    }

                    break;
            }

            if (string.IsNullOrEmpty(returnValue))
            {
                returnValue = "Unknown cause";
            }

            return returnValue;
        }
    }
}
