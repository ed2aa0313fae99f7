using System.CodeDom.Compiler;
using System;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Internal.Tables;
using NORRIRA.Decoder.Text.Tup;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Text.Internal
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTupProtocolReport_DecoderStatus 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_DecoderStatus ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("layout", ie.layout);
            
            if (ie.OptionalTYPE1 != null)
            {
                if (ie.OptionalTYPE1.OptionaloldEventState != null)
                {
                    formatData.BeginIE(IeGsmDecoderStatus_Bit32.GetName(ie.OptionalTYPE1.OptionaloldEventState), IeGsmDecoderStatus_Bit32.GetValueText(ie.OptionalTYPE1.OptionaloldEventState));
                    IeGsmDecoderStatus_Bit32.FormatIE(ie.OptionalTYPE1.OptionaloldEventState, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.OptionalempslEventState != null)
                {
                    formatData.BeginIE(IeGsmDecoderStatus_Bit32.GetName(ie.OptionalTYPE1.OptionalempslEventState), IeGsmDecoderStatus_Bit32.GetValueText(ie.OptionalTYPE1.OptionalempslEventState));
                    IeGsmDecoderStatus_Bit32.FormatIE(ie.OptionalTYPE1.OptionalempslEventState, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.Optionalmode != null)
                {
                    formatData.BeginIE(IeGsmDecoderStatus_Bit8.GetName(ie.OptionalTYPE1.Optionalmode), IeGsmDecoderStatus_Bit8.GetValueText(ie.OptionalTYPE1.Optionalmode));
                    IeGsmDecoderStatus_Bit8.FormatIE(ie.OptionalTYPE1.Optionalmode, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.OptionalbcchArfcn != null)
                {
                    formatData.BeginIE(IeGsmDecoderStatus_Bit16_Signed.GetName(ie.OptionalTYPE1.OptionalbcchArfcn), IeGsmDecoderStatus_Bit16_Signed.GetValueText(ie.OptionalTYPE1.OptionalbcchArfcn));
                    IeGsmDecoderStatus_Bit16_Signed.FormatIE(ie.OptionalTYPE1.OptionalbcchArfcn, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.Optionalbsic != null)
                {
                    formatData.BeginIE(IeGsmDecoderStatus_Bit8.GetName(ie.OptionalTYPE1.Optionalbsic), IeGsmDecoderStatus_Bit8.GetValueText(ie.OptionalTYPE1.Optionalbsic));
                    IeGsmDecoderStatus_Bit8.FormatIE(ie.OptionalTYPE1.Optionalbsic, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.OptionaltchArfcn != null)
                {
                    formatData.BeginIE(IeGsmDecoderStatus_Bit16_Signed.GetName(ie.OptionalTYPE1.OptionaltchArfcn), IeGsmDecoderStatus_Bit16_Signed.GetValueText(ie.OptionalTYPE1.OptionaltchArfcn));
                    IeGsmDecoderStatus_Bit16_Signed.FormatIE(ie.OptionalTYPE1.OptionaltchArfcn, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.OptionalchannelType != null)
                {
                    formatData.BeginIE(IeGsmDecoderStatus_Bit8.GetName(ie.OptionalTYPE1.OptionalchannelType), IeGsmDecoderStatus_Bit8.GetValueText(ie.OptionalTYPE1.OptionalchannelType));
                    IeGsmDecoderStatus_Bit8.FormatIE(ie.OptionalTYPE1.OptionalchannelType, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.OptionalchannelMode != null)
                {
                    formatData.BeginIE(IeGsmDecoderStatus_Bit8.GetName(ie.OptionalTYPE1.OptionalchannelMode), IeGsmDecoderStatus_Bit8.GetValueText(ie.OptionalTYPE1.OptionalchannelMode));
                    IeGsmDecoderStatus_Bit8.FormatIE(ie.OptionalTYPE1.OptionalchannelMode, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.OptionalcompressedImei != null)
                {
                    formatData.BeginIE(IeLength8AsciiString_8bit.GetName(ie.OptionalTYPE1.OptionalcompressedImei), IeLength8AsciiString_8bit.GetValueText(ie.OptionalTYPE1.OptionalcompressedImei));
                    IeLength8AsciiString_8bit.FormatIE(ie.OptionalTYPE1.OptionalcompressedImei, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.Optionalhw != null)
                {
                    formatData.BeginIE(IeLength8AsciiString_8bit.GetName(ie.OptionalTYPE1.Optionalhw), IeLength8AsciiString_8bit.GetValueText(ie.OptionalTYPE1.Optionalhw));
                    IeLength8AsciiString_8bit.FormatIE(ie.OptionalTYPE1.Optionalhw, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.Optionalsw != null)
                {
                    formatData.BeginIE(IeLength8AsciiString_8bit.GetName(ie.OptionalTYPE1.Optionalsw), IeLength8AsciiString_8bit.GetValueText(ie.OptionalTYPE1.Optionalsw));
                    IeLength8AsciiString_8bit.FormatIE(ie.OptionalTYPE1.Optionalsw, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.OptionalprettyImei != null)
                {
                    formatData.BeginIE(IeLength8AsciiString_8bit.GetName(ie.OptionalTYPE1.OptionalprettyImei), IeLength8AsciiString_8bit.GetValueText(ie.OptionalTYPE1.OptionalprettyImei));
                    IeLength8AsciiString_8bit.FormatIE(ie.OptionalTYPE1.OptionalprettyImei, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.OptionalmsStatus != null)
                {
                    formatData.BeginIE(IeGsmDecoderStatus_Bit64.GetName(ie.OptionalTYPE1.OptionalmsStatus), IeGsmDecoderStatus_Bit64.GetValueText(ie.OptionalTYPE1.OptionalmsStatus));
                    IeGsmDecoderStatus_Bit64.FormatIE(ie.OptionalTYPE1.OptionalmsStatus, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.OptionalccState != null)
                {
                    formatData.BeginIE(IeGsmDecoderStatus_Bit8.GetName(ie.OptionalTYPE1.OptionalccState), IeGsmDecoderStatus_Bit8.GetValueText(ie.OptionalTYPE1.OptionalccState));
                    IeGsmDecoderStatus_Bit8.FormatIE(ie.OptionalTYPE1.OptionalccState, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.OptionalTYPE2 != null)
            {
                formatData.AddField("UpdaterCount", ie.OptionalTYPE2.UpdaterCount);
                
                string updaterListElementIndex = String.Empty;
                if (ie.OptionalTYPE2.UpdaterList != null)
                {
                    formatData.BeginArray("UpdaterList", String.Empty);
                    foreach (NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement updaterListElement in ie.OptionalTYPE2.UpdaterList)
                    {
                        formatData.BeginArrayItem(updaterListElementIndex);
                        formatData.AddField("StatusUpdaterId", updaterListElement.StatusUpdaterId);
                        formatData.AddField("PropertyCount", updaterListElement.PropertyCount);
                        
                        string propertyListElementIndex = string.Empty;
                        if (updaterListElement.PropertyList != null)
                        {
                            formatData.BeginArray("PropertyList", String.Empty);
                            foreach (NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement.PropertyListElement propertyListElement in updaterListElement.PropertyList)
                            {
                                formatData.BeginArrayItem(propertyListElementIndex);
                                formatData.AddField("PropertyId", propertyListElement.PropertyId);
                                formatData.AddField("DataType", propertyListElement.DataType);
                                if (propertyListElement.OptionalVT_BOOL != null)
                                {
                                    formatData.AddField("boolVal", propertyListElement.OptionalVT_BOOL.boolVal);
                                }
                                if (propertyListElement.OptionalVT_UI2 != null)
                                {
                                    formatData.AddField("shortVal", propertyListElement.OptionalVT_UI2.shortVal);
                                }
                                if (propertyListElement.OptionalVT_UI4 != null)
                                {
                                    formatData.AddField("intVal", propertyListElement.OptionalVT_UI4.intVal);
                                }
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_DecoderStatus ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_DecoderStatus ie)
        {
            return "DecoderStatus";
        }
    }
}
