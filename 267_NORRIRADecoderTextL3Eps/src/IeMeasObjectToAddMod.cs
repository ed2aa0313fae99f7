namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasObjectToAddMod
    {
        public static void FormatIE(this Messages.L3Eps.IeMeasObjectToAddMod ie,
            Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE(ie.measObjectId.GetName(), ie.measObjectId.GetValueText());
            ie.measObjectId.FormatIE(formatData, context);
            formatData.EndIE();

            {
                if (ie.OptionalNormalScope != null)
                {
                    string MeasObjectType = string.Empty;
                    if (ie.OptionalNormalScope._choice_2 == 0)
                    {
                        // measObjectEUTRA
                        MeasObjectType = "measObjectEUTRA";
                    }
                    else if (ie.OptionalNormalScope._choice_2 == 1)
                    {
                        // measObjectUTRA
                        MeasObjectType = "measObjectUTRA";
                    }
                    else if (ie.OptionalNormalScope._choice_2 == 2)
                    {
                        // measObjectGERAN
                        MeasObjectType = "measObjectGERAN";
                    }
                    else if (ie.OptionalNormalScope._choice_2 == 3)
                    {
                        // measObjectCDMA2000
                        MeasObjectType = "measObjectCDMA2000";
                    }

                    else
                    {
                        MeasObjectType = "9, 0, 4, 0, 0, 0, 0, 0, 0";
                    }

                    formatData.AddField("MeasObjectType", MeasObjectType);

                    if (ie.OptionalNormalScope.OptionalmeasObjectEUTRA != null)
                    {
                        formatData.BeginIE(ie.OptionalNormalScope.OptionalmeasObjectEUTRA.GetName(),
                            ie.OptionalNormalScope.OptionalmeasObjectEUTRA.GetValueText());
                        ie.OptionalNormalScope.OptionalmeasObjectEUTRA.FormatIE(formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.OptionalNormalScope.OptionalmeasObjectUTRA != null)
                    {
                        formatData.BeginIE(ie.OptionalNormalScope.OptionalmeasObjectUTRA.GetName(),
                            ie.OptionalNormalScope.OptionalmeasObjectUTRA.GetValueText());
                        ie.OptionalNormalScope.OptionalmeasObjectUTRA.FormatIE(formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.OptionalNormalScope.OptionalmeasObjectGERAN != null)
                    {
                        formatData.BeginIE(ie.OptionalNormalScope.OptionalmeasObjectGERAN.GetName(),
                            ie.OptionalNormalScope.OptionalmeasObjectGERAN.GetValueText());
                        ie.OptionalNormalScope.OptionalmeasObjectGERAN.FormatIE(formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.OptionalNormalScope.OptionalmeasObjectCDMA2000 != null)
                    {
                        formatData.BeginIE(ie.OptionalNormalScope.OptionalmeasObjectCDMA2000.GetName(),
                            ie.OptionalNormalScope.OptionalmeasObjectCDMA2000.GetValueText());
                        ie.OptionalNormalScope.OptionalmeasObjectCDMA2000.FormatIE(formatData, context);
                        formatData.EndIE();
                    }
                }
            }

            //extension
            if (ie.OptionalExtendedScope != null)
            {
                formatData.AddField("objectToAddModExt-r11", "9, 0, 4, 0, 0, 0, 0, 0, 0");

                formatData.BeginIE(ie.OptionalExtendedScope.NumberOfExtendedBytes.GetName(),
                                    ie.OptionalExtendedScope.NumberOfExtendedBytes.GetValueText());
                ie.OptionalExtendedScope.NumberOfExtendedBytes.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3Eps.IeMeasObjectToAddMod ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3Eps.IeMeasObjectToAddMod ie)
        {
            return "MeasObjectToAddMod";
        }
    }
}
