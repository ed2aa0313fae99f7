namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using Messages = NORRIRA.Decoder.Messages.L3;
    using Framework = NORRIRA.Decoder.Framework;
    using TableColumn = System.UInt32;
    using OctetType = System.Byte;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGprsTimer
    {
        //*** GENERATED CODE *************************************//
        //*** DO NOT EDIT BY HAND - EDIT TEMPLATE INSTEAD *********//
        
        public static void FormatIE(this Messages.IeGprsTimer ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Unit", string.Format("({0}) {1}", ie.Unit, Tables.GprsTimerUnitTable.Lookup(ie.Unit)));

            if (ie.OptionalACTIVE != null)
            {
                string value = string.Empty;

                if (ie.Unit == 0)
                    value = string.Format("({0}) {1} seconds", ie.OptionalACTIVE.TimerValue, ie.OptionalACTIVE.TimerValue * 2);
                else if (ie.Unit == 2)
                    value = string.Format("({0}) {1} minutes", ie.OptionalACTIVE.TimerValue, ie.OptionalACTIVE.TimerValue * 6);
                else
                    value = string.Format("({0}) {1} minutes", ie.OptionalACTIVE.TimerValue, ie.OptionalACTIVE.TimerValue);

                formatData.AddField("Value", value);
            }

            if (ie.OptionalDEACT != null)
            {
                formatData.BeginIE("Deactivated",
                                    SharedUtility.IeDummyIE.GetValueText(ie.OptionalDEACT.deactivated));

                SharedUtility.IeDummyIE.FormatIE(ie.OptionalDEACT.deactivated,
                                                    formatData: formatData,
                                                    context: context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.IeGprsTimer ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this Messages.IeGprsTimer ie)
        {
            return "GPRS Timer";
        }


        //*** END GENERATED CODE *********************************//
    }
}
