using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using IeAsciiString_8bit = NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit;
using IeForcedError = NORRIRA.Decoder.Text.SharedUtility.IeForcedError;


namespace NORRIRA.Decoder.Text.Cdma
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    static public class IeInformationRecords_3_7_5
    {
        static public void FormatIE( this NORRIRA.Decoder.Messages.Cdma.IeInformationRecords_3_7_5 ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context )
        {
            byte s1;
            if ( ie.OptionalRECORD_TYPE_00000001 != null )
            {
                formatData.BeginIE("[OptionalRECORD_TYPE_00000001]",IeAsciiString_8bit.GetValueText(ie.OptionalRECORD_TYPE_00000001.Display));
                IeAsciiString_8bit.FormatIE( ie.OptionalRECORD_TYPE_00000001.Display, formatData, context );
                formatData.EndIE();
            }
            if ( ie.OptionalRECORD_TYPE_00000010 != null )
            {
                formatData.AddField("[NUMBER_TYPE]",string.Format("{0} - {1}", ie.OptionalRECORD_TYPE_00000010.NUMBER_TYPE, NUMBER_TYPE_3_4_3_3Table.Lookup(ie.OptionalRECORD_TYPE_00000010.NUMBER_TYPE)));
                formatData.AddField("[NUMBER_PLAN]",string.Format("{0} - {1}", ie.OptionalRECORD_TYPE_00000010.NUMBER_PLAN, NUMBER_PLANTable.Lookup(ie.OptionalRECORD_TYPE_00000010.NUMBER_PLAN)));
                formatData.BeginIE("[OptionalRECORD_TYPE_00000010]",IeAsciiString_8bit.GetValueText(ie.OptionalRECORD_TYPE_00000010.CalledPartyNumber));
                IeAsciiString_8bit.FormatIE( ie.OptionalRECORD_TYPE_00000010.CalledPartyNumber, formatData, context );
                formatData.EndIE();
                formatData.AddField("[RESERVED]",ie.OptionalRECORD_TYPE_00000010.RESERVED);
            }
            if ( ie.OptionalRECORD_TYPE_00000011 != null )
            {
                formatData.AddField("[NUMBER_TYPE]",string.Format("{0} - {1}", ie.OptionalRECORD_TYPE_00000011.NUMBER_TYPE, NUMBER_TYPE_3_4_3_3Table.Lookup(ie.OptionalRECORD_TYPE_00000011.NUMBER_TYPE)));
                formatData.AddField("[NUMBER_PLAN]",string.Format("{0} - {1}", ie.OptionalRECORD_TYPE_00000011.NUMBER_PLAN, NUMBER_PLANTable.Lookup(ie.OptionalRECORD_TYPE_00000011.NUMBER_PLAN)));
                formatData.AddField("[PI]",string.Format("{0} - {1}", ie.OptionalRECORD_TYPE_00000011.PI, PITable.Lookup(ie.OptionalRECORD_TYPE_00000011.PI)));
                formatData.AddField("[SI]",string.Format("{0} - {1}", ie.OptionalRECORD_TYPE_00000011.SI, SITable.Lookup(ie.OptionalRECORD_TYPE_00000011.SI)));
                formatData.BeginIE("[OptionalRECORD_TYPE_00000011]",IeAsciiString_8bit.GetValueText(ie.OptionalRECORD_TYPE_00000011.CallingPartyNumber));
                IeAsciiString_8bit.FormatIE( ie.OptionalRECORD_TYPE_00000011.CallingPartyNumber, formatData, context );
                formatData.EndIE();
                formatData.AddField("[RESERVED]",ie.OptionalRECORD_TYPE_00000011.RESERVED);
            }
            if ( ie.OptionalRECORD_TYPE_00000100 != null )
            {
                formatData.AddField("[NUMBER_TYPE]",string.Format("{0} - {1}", ie.OptionalRECORD_TYPE_00000100.NUMBER_TYPE, NUMBER_TYPE_3_4_3_3Table.Lookup(ie.OptionalRECORD_TYPE_00000100.NUMBER_TYPE)));
                formatData.AddField("[NUMBER_PLAN]",string.Format("{0} - {1}", ie.OptionalRECORD_TYPE_00000100.NUMBER_PLAN, NUMBER_PLANTable.Lookup(ie.OptionalRECORD_TYPE_00000100.NUMBER_PLAN)));
                formatData.AddField("[PI]",string.Format("{0} - {1}", ie.OptionalRECORD_TYPE_00000100.PI, PITable.Lookup(ie.OptionalRECORD_TYPE_00000100.PI)));
                formatData.AddField("[SI]",string.Format("{0} - {1}", ie.OptionalRECORD_TYPE_00000100.SI, SITable.Lookup(ie.OptionalRECORD_TYPE_00000100.SI)));
                formatData.BeginIE("[OptionalRECORD_TYPE_00000100]",IeAsciiString_8bit.GetValueText(ie.OptionalRECORD_TYPE_00000100.ConnectedNumber));
                IeAsciiString_8bit.FormatIE( ie.OptionalRECORD_TYPE_00000100.ConnectedNumber, formatData, context );
                formatData.EndIE();
                formatData.AddField("[RESERVED]",ie.OptionalRECORD_TYPE_00000100.RESERVED);
            }
            if ( ie.OptionalRECORD_TYPE_00000101 != null )
            {
                formatData.AddField("[SIGNAL_TYPE]",string.Format("{0} - {1}", ie.OptionalRECORD_TYPE_00000101.SIGNAL_TYPE, SIGNAL_TYPETable.Lookup(ie.OptionalRECORD_TYPE_00000101.SIGNAL_TYPE)));
                formatData.AddField("[ALERT_PITCH]",string.Format("{0} - {1}", ie.OptionalRECORD_TYPE_00000101.ALERT_PITCH, ALERT_PITCHTable.Lookup(ie.OptionalRECORD_TYPE_00000101.ALERT_PITCH)));
                string who = string.Empty;
                if ( ie.OptionalRECORD_TYPE_00000101.SIGNAL_TYPE == 0x0)
                {
                    who = string.Format("{0} - {1}", ie.OptionalRECORD_TYPE_00000101.SIGNAL, SIGNAL_FOR_SIGNAL_TYPE_00Table.Lookup(ie.OptionalRECORD_TYPE_00000101.SIGNAL));
                }
                else if ( ie.OptionalRECORD_TYPE_00000101.SIGNAL_TYPE == 0x1)
                {
                    who = string.Format("{0} - {1}", ie.OptionalRECORD_TYPE_00000101.SIGNAL, SIGNAL_FOR_SIGNAL_TYPE_01Table.Lookup(ie.OptionalRECORD_TYPE_00000101.SIGNAL));
                }
                else if ( ie.OptionalRECORD_TYPE_00000101.SIGNAL_TYPE == 0x2)
                {
                    who = string.Format("{0} - {1}", ie.OptionalRECORD_TYPE_00000101.SIGNAL, SIGNAL_FOR_SIGNAL_TYPE_10Table.Lookup(ie.OptionalRECORD_TYPE_00000101.SIGNAL));
                }
                formatData.AddField("[SIGNAL]",who);
                formatData.AddField("[RESERVED]",ie.OptionalRECORD_TYPE_00000101.RESERVED);
            }
            if ( ie.OptionalRECORD_TYPE_00000110 != null )
            {
                formatData.AddField("[MSG_COUNT_WAITING]",ie.OptionalRECORD_TYPE_00000110.MSG_COUNT_WAITING);
            }
            if ( ie.OptionalRECORD_TYPE_00000111 != null )
            {
                formatData.BeginIE(IeServiceConfiguration.GetName(ie.OptionalRECORD_TYPE_00000111.ServiceConfiguration), IeServiceConfiguration.GetValueText(ie.OptionalRECORD_TYPE_00000111.ServiceConfiguration));
                IeServiceConfiguration.FormatIE(ie.OptionalRECORD_TYPE_00000111.ServiceConfiguration, formatData, context );
                formatData.EndIE();
            }
            if ( ie.OptionalRECORD_TYPE_00001000 != null )
            {
                formatData.BeginIE(IeSubAdress.GetName(ie.OptionalRECORD_TYPE_00001000.CalledPartySubAdress), IeSubAdress.GetValueText(ie.OptionalRECORD_TYPE_00001000.CalledPartySubAdress));
                IeSubAdress.FormatIE(ie.OptionalRECORD_TYPE_00001000.CalledPartySubAdress, formatData, context );
                formatData.EndIE();
            }
            if ( ie.OptionalRECORD_TYPE_00001001 != null )
            {
                formatData.BeginIE(IeSubAdress.GetName(ie.OptionalRECORD_TYPE_00001001.CallingPartySubAdress), IeSubAdress.GetValueText(ie.OptionalRECORD_TYPE_00001001.CallingPartySubAdress));
                IeSubAdress.FormatIE(ie.OptionalRECORD_TYPE_00001001.CallingPartySubAdress, formatData, context );
                formatData.EndIE();
            }
            if ( ie.OptionalRECORD_TYPE_00001010 != null )
            {
                formatData.BeginIE(IeSubAdress.GetName(ie.OptionalRECORD_TYPE_00001010.ConnectedSubAdress), IeSubAdress.GetValueText(ie.OptionalRECORD_TYPE_00001010.ConnectedSubAdress));
                IeSubAdress.FormatIE(ie.OptionalRECORD_TYPE_00001010.ConnectedSubAdress, formatData, context );
                formatData.EndIE();
            }
            if ( ie.OptionalRECORD_TYPE_00001011 != null )
            {
                formatData.AddField("[EXTENSION_BIT_1]",ie.OptionalRECORD_TYPE_00001011.EXTENSION_BIT_1);
                formatData.AddField("[NUMBER_TYPE]",string.Format("{0} - {1}", ie.OptionalRECORD_TYPE_00001011.NUMBER_TYPE, NUMBER_TYPE_3_4_3_3Table.Lookup(ie.OptionalRECORD_TYPE_00001011.NUMBER_TYPE)));
                formatData.AddField("[NUMBER_PLAN]",string.Format("{0} - {1}", ie.OptionalRECORD_TYPE_00001011.NUMBER_PLAN, NUMBER_PLANTable.Lookup(ie.OptionalRECORD_TYPE_00001011.NUMBER_PLAN)));
                if (ie.OptionalRECORD_TYPE_00001011.OptionalINCL_EXTENSION_BIT_1 != null)
                {
                    formatData.AddField("[EXTENSION_BIT_2]",ie.OptionalRECORD_TYPE_00001011.OptionalINCL_EXTENSION_BIT_1.EXTENSION_BIT_2);
                    formatData.AddField("[PI]",string.Format("{0} - {1}", ie.OptionalRECORD_TYPE_00001011.OptionalINCL_EXTENSION_BIT_1.PI, PITable.Lookup(ie.OptionalRECORD_TYPE_00001011.OptionalINCL_EXTENSION_BIT_1.PI)));
                    formatData.AddField("[RESERVED]",ie.OptionalRECORD_TYPE_00001011.OptionalINCL_EXTENSION_BIT_1.RESERVED);
                    formatData.AddField("[SI]",string.Format("{0} - {1}", ie.OptionalRECORD_TYPE_00001011.OptionalINCL_EXTENSION_BIT_1.SI, SITable.Lookup(ie.OptionalRECORD_TYPE_00001011.OptionalINCL_EXTENSION_BIT_1.SI)));
                    if (ie.OptionalRECORD_TYPE_00001011.OptionalINCL_EXTENSION_BIT_1.OptionalINCL_EXTENSION_BIT_2 != null)
                    {
                        formatData.AddField("[EXTENSION_BIT_3]",ie.OptionalRECORD_TYPE_00001011.OptionalINCL_EXTENSION_BIT_1.OptionalINCL_EXTENSION_BIT_2.EXTENSION_BIT_3);
                        formatData.AddField("[RESERVED]",ie.OptionalRECORD_TYPE_00001011.OptionalINCL_EXTENSION_BIT_1.OptionalINCL_EXTENSION_BIT_2.RESERVED);
                        formatData.AddField("[REDIRECTION_REASON]",string.Format("{0} - {1}", ie.OptionalRECORD_TYPE_00001011.OptionalINCL_EXTENSION_BIT_1.OptionalINCL_EXTENSION_BIT_2.REDIRECTION_REASON, REDIRECTION_REASONTable.Lookup(ie.OptionalRECORD_TYPE_00001011.OptionalINCL_EXTENSION_BIT_1.OptionalINCL_EXTENSION_BIT_2.REDIRECTION_REASON)));
                    }
                }
                if (ie.OptionalRECORD_TYPE_00001011.OptionalREDIRECTING_NUMBER_INCL != null)
                {
                    formatData.BeginIE("[OptionalREDIRECTING_NUMBER_INCL]",IeAsciiString_8bit.GetValueText(ie.OptionalRECORD_TYPE_00001011.OptionalREDIRECTING_NUMBER_INCL.RedirectingNumber));
                    IeAsciiString_8bit.FormatIE( ie.OptionalRECORD_TYPE_00001011.OptionalREDIRECTING_NUMBER_INCL.RedirectingNumber, formatData, context );
                    formatData.EndIE();
                }
            }
            if ( ie.OptionalRECORD_TYPE_00001100 != null )
            {
                formatData.AddField("[EXTENSION_BIT]",ie.OptionalRECORD_TYPE_00001100.EXTENSION_BIT);
                formatData.AddField("[SUBADDRESS_TYPE]",ie.OptionalRECORD_TYPE_00001100.SUBADDRESS_TYPE);
                formatData.AddField("[ODD/EVEN_INDICATOR]",string.Format("{0} - {1}", ie.OptionalRECORD_TYPE_00001100.ODD_slash_EVEN_INDICATOR, ODD_slash_EVEN_INDICATORTable.Lookup(ie.OptionalRECORD_TYPE_00001100.ODD_slash_EVEN_INDICATOR)));
                formatData.AddField("[RESERVED]",ie.OptionalRECORD_TYPE_00001100.RESERVED);
                string who1 = string.Empty;
                if ( ie.OptionalRECORD_TYPE_00001100.Contents != null) 
                {
                    formatData.BeginArray("[Contents]",string.Empty);
                    foreach ( var TmpContentsElement in ie.OptionalRECORD_TYPE_00001100.Contents )
                    {
                        s1 = TmpContentsElement;
                        who1 = string.Format("[0x{0}]", s1);
                        formatData.BeginArrayItem(who1);
                        formatData.EndArrayItem();
                    } // for loop
                    formatData.EndArray();
                }
            }
            if ( ie.OptionalRECORD_TYPE_00001101 != null )
            {
                formatData.AddField("[PULSE_FREQUENCY]",ie.OptionalRECORD_TYPE_00001101.PULSE_FREQUENCY);
                formatData.AddField("[PULSE_ON_TIME]",ie.OptionalRECORD_TYPE_00001101.PULSE_ON_TIME);
                formatData.AddField("[PULSE_OFF_TIME]",ie.OptionalRECORD_TYPE_00001101.PULSE_OFF_TIME);
                formatData.AddField("[PULSE_COUNT]",ie.OptionalRECORD_TYPE_00001101.PULSE_COUNT);
                formatData.AddField("[RESERVED]",ie.OptionalRECORD_TYPE_00001101.RESERVED);
            }
            if ( ie.OptionalRECORD_TYPE_00001110 != null )
            {
                formatData.AddField("[CADENCE_COUNT]",ie.OptionalRECORD_TYPE_00001110.CADENCE_COUNT);
                formatData.AddField("[NUM_GROUPS]",ie.OptionalRECORD_TYPE_00001110.NUM_GROUPS);
                string who2 = string.Empty;
                if ( ie.OptionalRECORD_TYPE_00001110.GROUPS_ARRAY != null ) 
                {
                    formatData.BeginArray("[GROUPS_ARRAY]",string.Empty);
                    foreach ( var GROUPS_ARRAY in ie.OptionalRECORD_TYPE_00001110.GROUPS_ARRAY )
                    {
                        formatData.BeginArrayItem(who2);
                        formatData.AddField("[AMPLITUDE]",string.Format("{0}dB ({1}dB)", GROUPS_ARRAY.AMPLITUDE, (-1 * GROUPS_ARRAY.AMPLITUDE)));
                        formatData.AddField("[FREQ_1]",string.Format("0x{0:X2} ({1}Hz)", GROUPS_ARRAY.FREQ_1, (GROUPS_ARRAY.FREQ_1 * 5)));
                        formatData.AddField("[FREQ_2]",string.Format("0x{0:X2} ({1}Hz)", GROUPS_ARRAY.FREQ_2, (GROUPS_ARRAY.FREQ_2 * 5)));
                        formatData.AddField("[ON_TIME]",string.Format("0x{0:X2} ({1}ms)", GROUPS_ARRAY.ON_TIME, (GROUPS_ARRAY.ON_TIME * 50)));
                        formatData.AddField("[OFF_TIME]",string.Format("0x{0:X2} ({1}ms)", GROUPS_ARRAY.OFF_TIME, (GROUPS_ARRAY.OFF_TIME * 50)));
                        formatData.AddField("[REPEAT]",GROUPS_ARRAY.REPEAT);
                        formatData.AddField("[DELAY]",string.Format("0x{0:X2} ({1}ms)", GROUPS_ARRAY.DELAY, (GROUPS_ARRAY.DELAY * 50)));
                        formatData.AddField("[CADENCE_TYPE]",GROUPS_ARRAY.CADENCE_TYPE);
                        formatData.AddField("[RESERVED]",GROUPS_ARRAY.RESERVED);
                        formatData.EndArrayItem();
                     } // for loop
                    formatData.EndArray();
                }
            }
            if ( ie.OptionalRECORD_TYPE_00001111 != null )
            {
                formatData.AddField("[POLARITY_INCLUDED]",ie.OptionalRECORD_TYPE_00001111.POLARITY_INCLUDED);
                formatData.AddField("[TOGGLE_MODE]",ie.OptionalRECORD_TYPE_00001111.TOGGLE_MODE);
                if ((ie.OptionalRECORD_TYPE_00001111.OptionalINCL_POLARITY_INCLUDED != null))
                {
                    formatData.AddField("[REVERSE_POLARITY]",ie.OptionalRECORD_TYPE_00001111.OptionalINCL_POLARITY_INCLUDED.REVERSE_POLARITY);
                }
                formatData.AddField("[POWER_DENIAL_TIME]",string.Format("0x{0:X2} ({1}ms)", ie.OptionalRECORD_TYPE_00001111.POWER_DENIAL_TIME, (ie.OptionalRECORD_TYPE_00001111.POWER_DENIAL_TIME * 5)));
            }
            if ( ie.OptionalRECORD_TYPE_00010000 != null )
            {
                formatData.BeginIE(IeExtendedDisplay.GetName(ie.OptionalRECORD_TYPE_00010000.ExtendedDisplay), IeExtendedDisplay.GetValueText(ie.OptionalRECORD_TYPE_00010000.ExtendedDisplay));
                IeExtendedDisplay.FormatIE(ie.OptionalRECORD_TYPE_00010000.ExtendedDisplay, formatData, context );
                formatData.EndIE();
            }
            if ( ie.OptionalRECORD_TYPE_00010011 != null )
            {
                formatData.BeginIE(IeNonNegotiableServiceConfiguration.GetName(ie.OptionalRECORD_TYPE_00010011.NonNegotiableServiceConfiguration), IeNonNegotiableServiceConfiguration.GetValueText(ie.OptionalRECORD_TYPE_00010011.NonNegotiableServiceConfiguration));
                IeNonNegotiableServiceConfiguration.FormatIE(ie.OptionalRECORD_TYPE_00010011.NonNegotiableServiceConfiguration, formatData, context );
                formatData.EndIE();
            }
            if ( ie.OptionalRECORD_TYPE_00010100 != null )
            {
                if ((ie.OptionalRECORD_TYPE_00010100.OptionalRevA_MultipleCharacterExtendedDisplay != null))
                {
                    formatData.BeginIE(IeMultipleCharacterExtendedDisplay.GetName(ie.OptionalRECORD_TYPE_00010100.OptionalRevA_MultipleCharacterExtendedDisplay.MultipleCharacterExtendedDisplay), IeMultipleCharacterExtendedDisplay.GetValueText(ie.OptionalRECORD_TYPE_00010100.OptionalRevA_MultipleCharacterExtendedDisplay.MultipleCharacterExtendedDisplay));
                    IeMultipleCharacterExtendedDisplay.FormatIE(ie.OptionalRECORD_TYPE_00010100.OptionalRevA_MultipleCharacterExtendedDisplay.MultipleCharacterExtendedDisplay, formatData, context );
                    formatData.EndIE();
                }
            }
            if ( ie.OptionalRECORD_TYPE_00010101 != null )
            {
                if ((ie.OptionalRECORD_TYPE_00010101.OptionalRevA_CallWaitingIndicator != null))
                {
                    formatData.AddField("[CALL_WAITING_INDICATOR]",ie.OptionalRECORD_TYPE_00010101.OptionalRevA_CallWaitingIndicator.CALL_WAITING_INDICATOR);
                }
            }
            if ( ie.OptionalRECORD_TYPE_11111110 != null )
            {
                formatData.AddField("[GALSAREN]",ie.OptionalRECORD_TYPE_11111110.GALSAREN);
                formatData.AddField("[CountrySpecific]",ie.OptionalRECORD_TYPE_11111110.CountrySpecific);
            }
            if ( ie.OptionalUNHANDLED != null )
            {
                formatData.BeginIE(IeForcedError.GetName(ie.OptionalUNHANDLED.forcedError), IeForcedError.GetValueText(ie.OptionalUNHANDLED.forcedError));
                IeForcedError.FormatIE(ie.OptionalUNHANDLED.forcedError, formatData, context );
                formatData.EndIE();
            }
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeInformationRecords_3_7_5 ie)
        {
            return string.Empty;
        }


        static public string GetName(this NORRIRA.Decoder.Messages.Cdma.IeInformationRecords_3_7_5 ie)
        {
            return "[Information Records]";
        }
    }
}
