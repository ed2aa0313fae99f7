namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using Decoder = NORRIRA.Decoder;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_DPCH_InfoCommonPredef
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_InfoCommonPredef ie, FormatData formatData, TextDecoderContext context)
        {
            String str = String.Empty;
            if (ie._choice_2 == 0)
            {
                str = "fdd";
            }
            else
            if (ie._choice_2 == 1)
            {
                str = "tdd";
            }
            else
            {
                str = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", str);

            if (ie.Optionalfdd != null)
            {
                formatData.BeginIE("spreadingFactorAndPilot", IeSF512_AndPilot.GetValueText(ie.Optionalfdd.spreadingFactorAndPilot));
                IeSF512_AndPilot.FormatIE(ie.Optionalfdd.spreadingFactorAndPilot, formatData, context);
                formatData.EndIE();

                String _Optionalfdd_positionFixedOrFlexible = String.Empty;
                _Optionalfdd_positionFixedOrFlexible = (String.Format("{0}", Decoder.Text.L3.Tables.PositionFixedOrFlexibleTable.Lookup(ie.Optionalfdd.positionFixedOrFlexible)));
                formatData.AddField("positionFixedOrFlexible", _Optionalfdd_positionFixedOrFlexible);
                String _Optionalfdd_tfci_Existence = String.Empty;
                if (ie.Optionalfdd.tfci_Existence == 0)
                {
                    _Optionalfdd_tfci_Existence = "False";
                }
                else
                {
                    _Optionalfdd_tfci_Existence = "True";
                }
                formatData.AddField("tfci-Existence", _Optionalfdd_tfci_Existence);
            }

            if (ie.OptionaltddcommonTimeslotInfo != null)
            {
                formatData.BeginIE("commonTimeslotInfo", IeCommonTimeslotInfo.GetValueText(ie.OptionaltddcommonTimeslotInfo));
                IeCommonTimeslotInfo.FormatIE(ie.OptionaltddcommonTimeslotInfo, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_InfoCommonPredef ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_InfoCommonPredef ie)
        {
            return "DL_DPCH_InfoCommonPredef";
        }
    }
}
