using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFacility
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFacility ie, FormatData formatData, TextDecoderContext context)
        {
            string ieHeader = string.Empty;

            if (ie.Components != null)
            {
                formatData.BeginArray("Components", string.Empty);

                foreach (NORRIRA.Decoder.Messages.L3.IeFacility.ComponentsElement componentselement in ie.Components)
                {
                    formatData.BeginArrayItem(ieHeader);

                    if (componentselement.Optionalinvoke != null)
                    {
                        formatData.BeginIE(IeFacility_InvokeComponent.GetName(componentselement.Optionalinvoke), IeFacility_InvokeComponent.GetValueText(componentselement.Optionalinvoke));
                        IeFacility_InvokeComponent.FormatIE(componentselement.Optionalinvoke, formatData, context);
                        formatData.EndIE();
                    }
                    if (componentselement.OptionalreturnResult != null)
                    {
                        formatData.BeginIE(IeFacility_ReturnResultComponent.GetName(componentselement.OptionalreturnResult), IeFacility_ReturnResultComponent.GetValueText(componentselement.OptionalreturnResult));
                        IeFacility_ReturnResultComponent.FormatIE(componentselement.OptionalreturnResult, formatData, context);
                        formatData.EndIE();
                    }
                    if (componentselement.OptionalreturnError != null)
                    {
                        formatData.BeginIE(IeFacility_ReturnErrorComponent.GetName(componentselement.OptionalreturnError), IeFacility_ReturnErrorComponent.GetValueText(componentselement.OptionalreturnError));
                        IeFacility_ReturnErrorComponent.FormatIE(componentselement.OptionalreturnError, formatData, context);
                        formatData.EndIE();
                    }
                    if (componentselement.Optionalreject != null)
                    {
                        formatData.BeginIE(IeFacility_RejectComponent.GetName(componentselement.Optionalreject), IeFacility_RejectComponent.GetValueText(componentselement.Optionalreject));
                        IeFacility_RejectComponent.FormatIE(componentselement.Optionalreject, formatData, context);
                        formatData.EndIE();
                    }
                    if (componentselement.Optionalunknown != null)
                    {
                        formatData.BeginIE(IeFacility_UnknownComponent.GetName(componentselement.Optionalunknown), IeFacility_UnknownComponent.GetValueText(componentselement.Optionalunknown));
                        IeFacility_UnknownComponent.FormatIE(componentselement.Optionalunknown, formatData, context);
                        formatData.EndIE();
                    }
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFacility ie)
        {
            string valueText = string.Empty;
            
            return valueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFacility ie)
        {
            string ieName = "Facility";
            
            return ieName;
        }
    }
}
