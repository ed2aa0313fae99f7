using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTCRI_ExecuteTestCode
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTCRI_ExecuteTestCode ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(Resources.IeTCRI_ExecuteTestCode_callbackId, ie.callbackId);
            if (ie.OptionalNORRIRA_CC != null)
            {
                formatData.BeginIE(IeNorriraControlValue.GetName(ie.OptionalNORRIRA_CC.controlValue), IeNorriraControlValue.GetValueText(ie.OptionalNORRIRA_CC.controlValue));
                IeNorriraControlValue.FormatIE(ie.OptionalNORRIRA_CC.controlValue, formatData, context);
                formatData.EndIE();
                formatData.AddField(Resources.IeTCRI_ExecuteTestCode_dataLen, ie.OptionalNORRIRA_CC.dataLen);
                formatData.AddField(Resources.IeTCRI_ExecuteTestCode_arguments, ie.OptionalNORRIRA_CC.arguments);
                formatData.AddField(Resources.IeTCRI_ExecuteTestCode_dataByteSize, ie.OptionalNORRIRA_CC.dataByteSize);
                formatData.AddField(Resources.IeTCRI_ExecuteTestCode_dataIDType, ie.OptionalNORRIRA_CC.dataIDType);
                formatData.AddField(Resources.IeTCRI_ExecuteTestCode_noOfDataElems, ie.OptionalNORRIRA_CC.noOfDataElems);
                if (ie.OptionalNORRIRA_CC.OptionalwasControl != null)
                {
                    formatData.BeginIE(IeInternalCommonControl_WAS.GetName(ie.OptionalNORRIRA_CC.OptionalwasControl), IeInternalCommonControl_WAS.GetValueText(ie.OptionalNORRIRA_CC.OptionalwasControl));
                    IeInternalCommonControl_WAS.FormatIE(ie.OptionalNORRIRA_CC.OptionalwasControl, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNORRIRA_CC.OptionalgasControl != null)
                {
                    formatData.BeginIE(IeInternalCommonControl_GAS.GetName(ie.OptionalNORRIRA_CC.OptionalgasControl), IeInternalCommonControl_GAS.GetValueText(ie.OptionalNORRIRA_CC.OptionalgasControl));
                    IeInternalCommonControl_GAS.FormatIE(ie.OptionalNORRIRA_CC.OptionalgasControl, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNORRIRA_CC.OptionalcasControl != null)
                {
                    formatData.BeginIE(IeInternalCommonControl_CAS.GetName(ie.OptionalNORRIRA_CC.OptionalcasControl), IeInternalCommonControl_CAS.GetValueText(ie.OptionalNORRIRA_CC.OptionalcasControl));
                    IeInternalCommonControl_CAS.FormatIE(ie.OptionalNORRIRA_CC.OptionalcasControl, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNORRIRA_CC.OptionaluasControl != null)
                {
                    formatData.BeginIE(IeInternalCommonControl_UAS.GetName(ie.OptionalNORRIRA_CC.OptionaluasControl), IeInternalCommonControl_UAS.GetValueText(ie.OptionalNORRIRA_CC.OptionaluasControl));
                    IeInternalCommonControl_UAS.FormatIE(ie.OptionalNORRIRA_CC.OptionaluasControl, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNORRIRA_CC.OptionalBsysControl != null)
                {
                    formatData.BeginIE(IeInternalCommonControl_BSYS.GetName(ie.OptionalNORRIRA_CC.OptionalBsysControl), IeInternalCommonControl_BSYS.GetValueText(ie.OptionalNORRIRA_CC.OptionalBsysControl));
                    IeInternalCommonControl_BSYS.FormatIE(ie.OptionalNORRIRA_CC.OptionalBsysControl, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNORRIRA_CC.OptionalMultimediaControl != null)
                {
                    formatData.BeginIE(IeInternalCommonControl_Multimedia.GetName(ie.OptionalNORRIRA_CC.OptionalMultimediaControl), IeInternalCommonControl_Multimedia.GetValueText(ie.OptionalNORRIRA_CC.OptionalMultimediaControl));
                    IeInternalCommonControl_Multimedia.FormatIE(ie.OptionalNORRIRA_CC.OptionalMultimediaControl, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNORRIRA_CC.OptionalNotInDecoder != null)
                {
                    formatData.BeginIE(IeTvpContentArray.GetName(ie.OptionalNORRIRA_CC.OptionalNotInDecoder), IeTvpContentArray.GetValueText(ie.OptionalNORRIRA_CC.OptionalNotInDecoder));
                    IeTvpContentArray.FormatIE(ie.OptionalNORRIRA_CC.OptionalNotInDecoder, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.OptionaltimerReq != null)
            {
                formatData.BeginIE(IeInternalTvpTimerRequest.GetName(ie.OptionaltimerReq), IeInternalTvpTimerRequest.GetValueText(ie.OptionaltimerReq));
                IeInternalTvpTimerRequest.FormatIE(ie.OptionaltimerReq, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalphyInitReq != null)
            {
                formatData.BeginIE(IeInternalTvpPhyInitRequest.GetName(ie.OptionalphyInitReq), IeInternalTvpPhyInitRequest.GetValueText(ie.OptionalphyInitReq));
                IeInternalTvpPhyInitRequest.FormatIE(ie.OptionalphyInitReq, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalpocketControl != null)
            {
                formatData.BeginIE(IeInternalTvpPocketControl.GetName(ie.OptionalpocketControl), IeInternalTvpPocketControl.GetValueText(ie.OptionalpocketControl));
                IeInternalTvpPocketControl.FormatIE(ie.OptionalpocketControl, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalNO_NORRIRA != null)
            {
                formatData.AddField(Resources.IeTCRI_ExecuteTestCode_callBackFknNr, ie.OptionalNO_NORRIRA.callBackFknNr);
                formatData.AddField(Resources.IeTCRI_ExecuteTestCode_dataLen, ie.OptionalNO_NORRIRA.dataLen);
                if (ie.OptionalNO_NORRIRA.Optionaldata != null)
                {
                    formatData.BeginIE(IeArgumentData.GetName(ie.OptionalNO_NORRIRA.Optionaldata), IeArgumentData.GetValueText(ie.OptionalNO_NORRIRA.Optionaldata));
                    IeArgumentData.FormatIE(ie.OptionalNO_NORRIRA.Optionaldata, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTCRI_ExecuteTestCode ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTCRI_ExecuteTestCode ie)
        {
            return Resources.IeTCRI_ExecuteTestCode;
        }
    }
}
