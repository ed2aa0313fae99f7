namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.CodeDom.Compiler;
    using System.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmMsMultiSlotClass
    {
        public static void FormatIE(
                #line (1,3)-(2,4) "Ies/IeGsmMsMultiSlotClass.il"
this NORRIRA.Decoder.Messages.Norvelio.IeGsmMsMultiSlotClass ie, 
            #line (2,27)-(2,55) "Ies/IeGsmMsMultiSlotClass.il"
NORRIRA.Decoder.Framework.Text.FormatData formatData, 
            #line (2,56)-(2,86) "Ies/IeGsmMsMultiSlotClass.il"
NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            #line (4,2)-(4,80) "Ies/IeGsmMsMultiSlotClass.il"
formatData.AddField("MultislotCapabilityClass", ie.MultislotCapabilityClass);
        }

        public static string GetValueText(
                #line (5,56)-(5,63) "Ies/IeGsmMsMultiSlotClass.il"
this NORRIRA.Decoder.Messages.Norvelio.IeGsmMsMultiSlotClass ie)
        {
            #line (6,2)-(6,15) "Ies/IeGsmMsMultiSlotClass.il"
return string.Empty;
        }

        public static string GetName(
                #line (7,55)-(7,69) "Ies/IeGsmMsMultiSlotClass.il"
this NORRIRA.Decoder.Messages.Norvelio.IeGsmMsMultiSlotClass ie)
        {
            #line (8,2)-(8,25) "Ies/IeGsmMsMultiSlotClass.il"
return "MS Multi Slot Class";
        }
    }
}
