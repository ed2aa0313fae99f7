using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemInformation_r8_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.     Messages.L3Eps.IeSystemInformation_r8_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string choiceString = string.Empty;

            if(ie._sequence_1 != null)
            {
                formatData.BeginArray("sequence_1", string.Empty);

                foreach(var element in ie._sequence_1)
                {
                    formatData.BeginArrayItem(choiceString);
                    string choiceString2 = string.Empty;
                    if(element._choice_2 == 0)
                    {
                        choiceString2 = "optionalchoiceInSequence";
                    }
                    else
                    {
                        choiceString2 = "extensionMarker";
                    }

                    formatData.AddField("_choice_2", choiceString2);

                    if(element.OptionalchoiceInSequence != null)
                    {
                        if(element.OptionalchoiceInSequence.OptionalNormalScope != null)
                        {
                            string choiceString3 = string.Empty;

                            if(element.OptionalchoiceInSequence.OptionalNormalScope._choice_4 == 0)
                            {
                                choiceString3 = "optionalsib2";
                            }
                            else if(element.OptionalchoiceInSequence.OptionalNormalScope._choice_4 == 1)
                            {
                                choiceString3 = "optionalsib3";
                            }
                            else if(element.OptionalchoiceInSequence.OptionalNormalScope._choice_4 == 2)
                            {
                                choiceString3 = "optionalsib4";
                            }
                            else if(element.OptionalchoiceInSequence.OptionalNormalScope._choice_4 == 3)
                            {
                                choiceString3 = "optionalsib5";
                            }
                            else if(element.OptionalchoiceInSequence.OptionalNormalScope._choice_4 == 4)
                            {
                                choiceString3 = "optionalsib6";
                            }
                            else if(element.OptionalchoiceInSequence.OptionalNormalScope._choice_4 == 5)
                            {
                                choiceString3 = "optionalsib7";
                            }
                            else if(element.OptionalchoiceInSequence.OptionalNormalScope._choice_4 == 6)
                            {
                                choiceString3 = "optionalsib8";
                            }
                            else if(element.OptionalchoiceInSequence.OptionalNormalScope._choice_4 == 7)
                            {
                                choiceString3 = "optionalsib9";
                            }
                            else if(element.OptionalchoiceInSequence.OptionalNormalScope._choice_4 == 8)
                            {
                                choiceString3 = "optionalsib10";
                            }
                            else if(element.OptionalchoiceInSequence.OptionalNormalScope._choice_4 == 9)
                            {
                                choiceString3 = "optionalsib11";
                            }
                            else
                            {
                                choiceString3 = "extensionMarker";
                            }

                            formatData.AddField("optionalchoiceInSequence", choiceString3);

                            if(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib2 != null)
                            {
                                formatData.BeginIE("optionalsib2",IeSystemInformationBlockType2.GetValueText(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib2));
                                IeSystemInformationBlockType2.FormatIE(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib2, formatData, context);

                                formatData.EndIE();
                            }
                            if(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib3 != null)
                            {
                                formatData.BeginIE("optionalsib3",IeSystemInformationBlockType3.GetValueText(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib3));
                                IeSystemInformationBlockType3.FormatIE(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib3, formatData, context);

                                formatData.EndIE();
                            }
                            if(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib4 != null)
                            {
                                formatData.BeginIE("optionalsib4",IeSystemInformationBlockType4.GetValueText(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib4));
                                IeSystemInformationBlockType4.FormatIE(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib4, formatData, context);

                                formatData.EndIE();
                            }
                            if(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib5 != null)
                            {
                                formatData.BeginIE("optionalsib5",IeSystemInformationBlockType5.GetValueText(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib5));
                                IeSystemInformationBlockType5.FormatIE(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib5, formatData, context);

                                formatData.EndIE();
                            }
                            if(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib6 != null)
                            {
                                formatData.BeginIE("optionalsib6",IeSystemInformationBlockType6.GetValueText(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib6));
                                IeSystemInformationBlockType6.FormatIE(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib6, formatData, context);

                                formatData.EndIE();
                            }
                            if(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib7 != null)
                            {
                                formatData.BeginIE("optionalsib7",IeSystemInformationBlockType7.GetValueText(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib7));
                                IeSystemInformationBlockType7.FormatIE(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib7, formatData, context);

                                formatData.EndIE();
                            }
                            if(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib8 != null)
                            {
                                formatData.BeginIE("optionalsib8",IeSystemInformationBlockType8.GetValueText(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib8));
                                IeSystemInformationBlockType8.FormatIE(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib8, formatData, context);

                                formatData.EndIE();
                            }
                            if(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib9 != null)
                            {
                                formatData.BeginIE("optionalsib9",IeSystemInformationBlockType9.GetValueText(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib9));
                                IeSystemInformationBlockType9.FormatIE(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib9, formatData, context);

                                formatData.EndIE();
                            }
                            if(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib10 != null)
                            {
                                formatData.BeginIE("optionalsib10",IeSystemInformationBlockType10.GetValueText(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib10));
                                IeSystemInformationBlockType10.FormatIE(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib10, formatData, context);

                                formatData.EndIE();
                            }
                            if(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib11 != null)
                            {
                                formatData.BeginIE("optionalsib11",IeSystemInformationBlockType11.GetValueText(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib11));
                                IeSystemInformationBlockType11.FormatIE(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib11, formatData, context);

                                formatData.EndIE();
                            }
                        }

                        if(element.OptionalchoiceInSequence.OptionalExtendedScope != null)
                        {
                            string choiceString4 = string.Empty;

                            if(element.OptionalchoiceInSequence.OptionalExtendedScope._choice_5 == 0)
                            {
                                choiceString4 = "optionalsib12_v920";
                            }
                            else if(element.OptionalchoiceInSequence.OptionalExtendedScope._choice_5 == 1)
                            {
                                choiceString4 = "optionalsib13_v920";
                            }
                            else if(element.OptionalchoiceInSequence.OptionalExtendedScope._choice_5 == 2)
                            {
                                choiceString4 = "optionalsib14_v1130";
                            }
                            else if(element.OptionalchoiceInSequence.OptionalExtendedScope._choice_5 == 3)
                            {
                                choiceString4 = "optionalsib15_v1130";
                            }
                            else if(element.OptionalchoiceInSequence.OptionalExtendedScope._choice_5 == 4)
                            {
                                choiceString4 = "optionalsib16_v1130";
                            }
                            else
                            {
                                choiceString4 = "extensionMarker";
                            }

                            formatData.AddField("_choice_5", choiceString4);

                            formatData.BeginIE(IeAsn1PerSemiConstrainedWholeNumber.GetName(element.OptionalchoiceInSequence.OptionalExtendedScope.NumberOfExtendedBytes),IeAsn1PerSemiConstrainedWholeNumber.GetValueText(element.OptionalchoiceInSequence.OptionalExtendedScope.NumberOfExtendedBytes));
                            IeAsn1PerSemiConstrainedWholeNumber.FormatIE(element.OptionalchoiceInSequence.OptionalExtendedScope.NumberOfExtendedBytes, formatData, context);

                            formatData.EndIE();

                            if(element.OptionalchoiceInSequence.OptionalExtendedScope.Optionalsib12_v920 != null)
                            {
                                formatData.BeginIE("optionalsib12_v920",IeSystemInformationBlockType12_r9.GetValueText(element.OptionalchoiceInSequence.OptionalExtendedScope.Optionalsib12_v920));
                                IeSystemInformationBlockType12_r9.FormatIE(element.OptionalchoiceInSequence.OptionalExtendedScope.Optionalsib12_v920, formatData, context);

                                formatData.EndIE();
                            }
                            if(element.OptionalchoiceInSequence.OptionalExtendedScope.Optionalsib13_v920 != null)
                            {
                                formatData.BeginIE("optionalsib13_v920",IeSystemInformationBlockType13_r9.GetValueText(element.OptionalchoiceInSequence.OptionalExtendedScope.Optionalsib13_v920));
                                IeSystemInformationBlockType13_r9.FormatIE(element.OptionalchoiceInSequence.OptionalExtendedScope.Optionalsib13_v920, formatData, context);

                                formatData.EndIE();
                            }
                            if(element.OptionalchoiceInSequence.OptionalExtendedScope.Optionalsib14_v1130 != null)
                            {
                                formatData.BeginIE("optionalsib14_v1130",IeSystemInformationBlockType14_r11.GetValueText(element.OptionalchoiceInSequence.OptionalExtendedScope.Optionalsib14_v1130));
                                IeSystemInformationBlockType14_r11.FormatIE(element.OptionalchoiceInSequence.OptionalExtendedScope.Optionalsib14_v1130, formatData, context);

                                formatData.EndIE();
                            }
                            if(element.OptionalchoiceInSequence.OptionalExtendedScope.Optionalsib15_v1130 != null)
                            {
                                formatData.BeginIE("optionalsib15_v1130",IeSystemInformationBlockType15_r11.GetValueText(element.OptionalchoiceInSequence.OptionalExtendedScope.Optionalsib15_v1130));
                                IeSystemInformationBlockType15_r11.FormatIE(element.OptionalchoiceInSequence.OptionalExtendedScope.Optionalsib15_v1130, formatData, context);

                                formatData.EndIE();
                            }
                            if(element.OptionalchoiceInSequence.OptionalExtendedScope.Optionalsib16_v1130 != null)
                            {
                                formatData.BeginIE("optionalsib16_v1130",IeSystemInformationBlockType16_r11.GetValueText(element.OptionalchoiceInSequence.OptionalExtendedScope.Optionalsib16_v1130));
                                IeSystemInformationBlockType16_r11.FormatIE(element.OptionalchoiceInSequence.OptionalExtendedScope.Optionalsib16_v1130, formatData, context);

                                formatData.EndIE();
                            }
                        }
                    }

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            if(ie.OptionalnonCriticalExtension != null)
            {
                formatData.BeginIE("nonCriticalExtension",IeSystemInformation_v8a0_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeSystemInformation_v8a0_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);

                formatData.EndIE();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformation_r8_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformation_r8_IEs ie)
        {
            return "FL_SystemInformation_r8_IEs";
        }
    }
}
