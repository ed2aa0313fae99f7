namespace NORRIRA.Decoder.Text.L3Eps
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;

    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1302:InterfaceNamesMustBeginWithI", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1303:ConstFieldNamesMustBeginWithUpperCaseLetter", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1307:AccessibleFieldsMustBeginWithUpperCaseLetter", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1310:FieldNamesMustNotUseUnderscore", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1507:CodeMustNotContainMultipleBlankLinesInARow", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.LayoutRules", "SA1504:AllAccessorsMustBeMultiLineOrSingleLine", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1408:ConditionalExpressionsMustDeclarePrecedence", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1119:StatementMustNotUseUnnecessaryParenthesis", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.SpacingRules", "SA1025:CodeMustNotContainMultipleWhitespaceInARow", Justification = "Reviewed.")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSPS_ConfigDL
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSPS_ConfigDL ie, FormatData formatData, TextDecoderContext context)
        {
            string _choice_name = string.Empty;
            if (ie._choice_2 == 0)
            {
                _choice_name = StringTable.Get(String.Empty, 54497);
            }
            else if (ie._choice_2 == 1)
            {
                _choice_name = StringTable.Get(String.Empty, 17714);
            }
            else
            {
                _choice_name = StringTable.Get(String.Empty, 19660);
            }

            formatData.AddField(StringTable.Get(String.Empty, 20228), _choice_name);
            _ = ie.Optionalrelease;
            if (ie.Optionalsetup == null)
            {
                return;
            }

            string _value_text_107 = string.Empty;
            if (ie.Optionalsetup.semiPersistSchedIntervalDL == 0)
            {
                _value_text_107 = StringTable.Get(String.Empty, 10336);
            }
            else if (ie.Optionalsetup.semiPersistSchedIntervalDL == 1)
            {
                _value_text_107 = StringTable.Get(String.Empty, 7828);
            }
            else if (ie.Optionalsetup.semiPersistSchedIntervalDL == 2)
            {
                _value_text_107 = StringTable.Get(String.Empty, 23101);
            }
            else if (ie.Optionalsetup.semiPersistSchedIntervalDL == 3)
            {
                _value_text_107 = StringTable.Get(String.Empty, 48915);
            }
            else if (ie.Optionalsetup.semiPersistSchedIntervalDL == 4)
            {
                _value_text_107 = StringTable.Get(String.Empty, 11307);
            }
            else if (ie.Optionalsetup.semiPersistSchedIntervalDL == 5)
            {
                _value_text_107 = StringTable.Get(String.Empty, 5279);
            }
            else if (ie.Optionalsetup.semiPersistSchedIntervalDL == 6)
            {
                _value_text_107 = StringTable.Get(String.Empty, 36146);
            }
            else if (ie.Optionalsetup.semiPersistSchedIntervalDL == 7)
            {
                _value_text_107 = StringTable.Get(String.Empty, 8316);
            }
            else if (ie.Optionalsetup.semiPersistSchedIntervalDL == 8)
            {
                _value_text_107 = StringTable.Get(String.Empty, 44045);
            }
            else if (ie.Optionalsetup.semiPersistSchedIntervalDL == 9)
            {
                _value_text_107 = StringTable.Get(String.Empty, 13427);
            }
            else if (ie.Optionalsetup.semiPersistSchedIntervalDL == 10)
            {
                _value_text_107 = StringTable.Get(String.Empty, 41774);
            }
            else if (ie.Optionalsetup.semiPersistSchedIntervalDL == 11)
            {
                _value_text_107 = StringTable.Get(String.Empty, 10929);
            }
            else if (ie.Optionalsetup.semiPersistSchedIntervalDL == 12)
            {
                _value_text_107 = StringTable.Get(String.Empty, 6305);
            }
            else if (ie.Optionalsetup.semiPersistSchedIntervalDL == 13)
            {
                _value_text_107 = StringTable.Get(String.Empty, 12290);
            }
            else if (ie.Optionalsetup.semiPersistSchedIntervalDL == 14)
            {
                _value_text_107 = StringTable.Get(String.Empty, 48071);
            }
            else if (ie.Optionalsetup.semiPersistSchedIntervalDL == 15)
            {
                _value_text_107 = StringTable.Get(String.Empty, 11748);
            }
            else
            {
                _value_text_107 = StringTable.Get(String.Empty, 30697);
            }

            formatData.AddField(StringTable.Get(String.Empty, 50196), _value_text_107);
            formatData.AddField(StringTable.Get(String.Empty, 18076), ie.Optionalsetup.numberOfConfSPS_Processes);
            formatData.BeginIE(StringTable.Get(String.Empty, 50959), IeN1PUCCH_AN_PersistentList.GetValueText(ie.Optionalsetup.n1PUCCH_AN_PersistentList));
            IeN1PUCCH_AN_PersistentList.FormatIE(ie.Optionalsetup.n1PUCCH_AN_PersistentList, formatData, context);
            formatData.EndIE();
            if (ie.Optionalsetup.OptionalExtension == null)
            {
                return;
            }

            if (ie.Optionalsetup.OptionalExtension.OptionalVersionBlock37 != null && ie.Optionalsetup.OptionalExtension.OptionalVersionBlock37.OptionaltwoAntennaPortActivated_r10 != null)
            {
                string _ext_choice_name = string.Empty;
                if (ie.Optionalsetup.OptionalExtension.OptionalVersionBlock37.OptionaltwoAntennaPortActivated_r10._choice_4 == 0)
                {
                    _ext_choice_name = StringTable.Get(String.Empty, 54497);
                }
                else if (ie.Optionalsetup.OptionalExtension.OptionalVersionBlock37.OptionaltwoAntennaPortActivated_r10._choice_4 == 1)
                {
                    _ext_choice_name = StringTable.Get(String.Empty, 17714);
                }
                else
                {
                    _ext_choice_name = StringTable.Get(String.Empty, 19660);
                }

                formatData.AddField(StringTable.Get(String.Empty, 7713), _ext_choice_name);
                _ = ie.Optionalsetup.OptionalExtension.OptionalVersionBlock37.OptionaltwoAntennaPortActivated_r10.Optionalrelease_1;
                if (ie.Optionalsetup.OptionalExtension.OptionalVersionBlock37.OptionaltwoAntennaPortActivated_r10.Optionalsetup_1n1PUCCH_AN_PersistentListP1_r10 != null)
                {
                    formatData.BeginIE(StringTable.Get(String.Empty, 13436), IeN1PUCCH_AN_PersistentList.GetValueText(ie.Optionalsetup.OptionalExtension.OptionalVersionBlock37.OptionaltwoAntennaPortActivated_r10.Optionalsetup_1n1PUCCH_AN_PersistentListP1_r10));
                    IeN1PUCCH_AN_PersistentList.FormatIE(ie.Optionalsetup.OptionalExtension.OptionalVersionBlock37.OptionaltwoAntennaPortActivated_r10.Optionalsetup_1n1PUCCH_AN_PersistentListP1_r10, formatData, context);
                    formatData.EndIE();
                }
            }

            NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.Optionalsetup.OptionalExtension.UnknownExtensionAddition, formatData, context);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSPS_ConfigDL ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSPS_ConfigDL ie)
        {
            return StringTable.Get(String.Empty, 48420);
        }
    }
}
