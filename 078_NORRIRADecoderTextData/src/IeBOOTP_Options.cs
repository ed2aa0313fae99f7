using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.Data.Tables;
using IE = NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBOOTP_Options
    {
        public static void FormatIE(this IE.IeBOOTP_Options ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalBOOTPOptSubMask != null)
            {
                formatData.BeginIE(IeBOOTPOptSubMask.GetName(ie.OptionalBOOTPOptSubMask), IeBOOTPOptSubMask.GetValueText(ie.OptionalBOOTPOptSubMask));
                IeBOOTPOptSubMask.FormatIE(ie.OptionalBOOTPOptSubMask, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptOffs != null)
            {
                formatData.BeginIE(IeBOOTPOptOffs.GetName(ie.OptionalBOOTPOptOffs), IeBOOTPOptOffs.GetValueText(ie.OptionalBOOTPOptOffs));
                IeBOOTPOptOffs.FormatIE(ie.OptionalBOOTPOptOffs, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptRouter != null)
            {
                formatData.BeginIE(IeBOOTPOptRouter.GetName(ie.OptionalBOOTPOptRouter), IeBOOTPOptRouter.GetValueText(ie.OptionalBOOTPOptRouter));
                IeBOOTPOptRouter.FormatIE(ie.OptionalBOOTPOptRouter, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptTS != null)
            {
                formatData.BeginIE(IeBOOTPOptTS.GetName(ie.OptionalBOOTPOptTS), IeBOOTPOptTS.GetValueText(ie.OptionalBOOTPOptTS));
                IeBOOTPOptTS.FormatIE(ie.OptionalBOOTPOptTS, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptNS != null)
            {
                formatData.BeginIE(IeBOOTPOptNS.GetName(ie.OptionalBOOTPOptNS), IeBOOTPOptNS.GetValueText(ie.OptionalBOOTPOptNS));
                IeBOOTPOptNS.FormatIE(ie.OptionalBOOTPOptNS, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptDNS != null)
            {
                formatData.BeginIE(IeBOOTPOptDNS.GetName(ie.OptionalBOOTPOptDNS), IeBOOTPOptDNS.GetValueText(ie.OptionalBOOTPOptDNS));
                IeBOOTPOptDNS.FormatIE(ie.OptionalBOOTPOptDNS, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptLogS != null)
            {
                formatData.BeginIE(IeBOOTPOptLogS.GetName(ie.OptionalBOOTPOptLogS), IeBOOTPOptLogS.GetValueText(ie.OptionalBOOTPOptLogS));
                IeBOOTPOptLogS.FormatIE(ie.OptionalBOOTPOptLogS, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptQS != null)
            {
                formatData.BeginIE(IeBOOTPOptQS.GetName(ie.OptionalBOOTPOptQS), IeBOOTPOptQS.GetValueText(ie.OptionalBOOTPOptQS));
                IeBOOTPOptQS.FormatIE(ie.OptionalBOOTPOptQS, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptLPRS != null)
            {
                formatData.BeginIE(IeBOOTPOptLPRS.GetName(ie.OptionalBOOTPOptLPRS), IeBOOTPOptLPRS.GetValueText(ie.OptionalBOOTPOptLPRS));
                IeBOOTPOptLPRS.FormatIE(ie.OptionalBOOTPOptLPRS, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptIMP != null)
            {
                formatData.BeginIE(IeBOOTPOptIMP.GetName(ie.OptionalBOOTPOptIMP), IeBOOTPOptIMP.GetValueText(ie.OptionalBOOTPOptIMP));
                IeBOOTPOptIMP.FormatIE(ie.OptionalBOOTPOptIMP, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptRLS != null)
            {
                formatData.BeginIE(IeBOOTPOptRLS.GetName(ie.OptionalBOOTPOptRLS), IeBOOTPOptRLS.GetValueText(ie.OptionalBOOTPOptRLS));
                IeBOOTPOptRLS.FormatIE(ie.OptionalBOOTPOptRLS, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptHN != null)
            {
                formatData.BeginIE(IeBOOTPOptHN.GetName(ie.OptionalBOOTPOptHN), IeBOOTPOptHN.GetValueText(ie.OptionalBOOTPOptHN));
                IeBOOTPOptHN.FormatIE(ie.OptionalBOOTPOptHN, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptBFS != null)
            {
                formatData.BeginIE(IeBOOTPOptBFS.GetName(ie.OptionalBOOTPOptBFS), IeBOOTPOptBFS.GetValueText(ie.OptionalBOOTPOptBFS));
                IeBOOTPOptBFS.FormatIE(ie.OptionalBOOTPOptBFS, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptMDF != null)
            {
                formatData.BeginIE(IeBOOTPOptMDF.GetName(ie.OptionalBOOTPOptMDF), IeBOOTPOptMDF.GetValueText(ie.OptionalBOOTPOptMDF));
                IeBOOTPOptMDF.FormatIE(ie.OptionalBOOTPOptMDF, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptDN != null)
            {
                formatData.BeginIE(IeBOOTPOptDN.GetName(ie.OptionalBOOTPOptDN), IeBOOTPOptDN.GetValueText(ie.OptionalBOOTPOptDN));
                IeBOOTPOptDN.FormatIE(ie.OptionalBOOTPOptDN, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptSS != null)
            {
                formatData.BeginIE(IeBOOTPOptSS.GetName(ie.OptionalBOOTPOptSS), IeBOOTPOptSS.GetValueText(ie.OptionalBOOTPOptSS));
                IeBOOTPOptSS.FormatIE(ie.OptionalBOOTPOptSS, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptRP != null)
            {
                formatData.BeginIE(IeBOOTPOptRP.GetName(ie.OptionalBOOTPOptRP), IeBOOTPOptRP.GetValueText(ie.OptionalBOOTPOptRP));
                IeBOOTPOptRP.FormatIE(ie.OptionalBOOTPOptRP, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptEP != null)
            {
                formatData.BeginIE(IeBOOTPOptEP.GetName(ie.OptionalBOOTPOptEP), IeBOOTPOptEP.GetValueText(ie.OptionalBOOTPOptEP));
                IeBOOTPOptEP.FormatIE(ie.OptionalBOOTPOptEP, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptIPF != null)
            {
                formatData.BeginIE(IeBOOTPOptIPF.GetName(ie.OptionalBOOTPOptIPF), IeBOOTPOptIPF.GetValueText(ie.OptionalBOOTPOptIPF));
                IeBOOTPOptIPF.FormatIE(ie.OptionalBOOTPOptIPF, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptNSR != null)
            {
                formatData.BeginIE(IeBOOTPOptNSR.GetName(ie.OptionalBOOTPOptNSR), IeBOOTPOptNSR.GetValueText(ie.OptionalBOOTPOptNSR));
                IeBOOTPOptNSR.FormatIE(ie.OptionalBOOTPOptNSR, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptPF != null)
            {
                formatData.BeginIE(IeBOOTPOptPF.GetName(ie.OptionalBOOTPOptPF), IeBOOTPOptPF.GetValueText(ie.OptionalBOOTPOptPF));
                IeBOOTPOptPF.FormatIE(ie.OptionalBOOTPOptPF, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.OptionalBOOTPOptMDRS != null)
            {
                formatData.BeginIE(IeBOOTPOptMDRS.GetName(ie.OptionalBOOTPOptMDRS), IeBOOTPOptMDRS.GetValueText(ie.OptionalBOOTPOptMDRS));
                IeBOOTPOptMDRS.FormatIE(ie.OptionalBOOTPOptMDRS, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptCALDARIO != null)
            {
                formatData.BeginIE(IeBOOTPOptCALDARIO.GetName(ie.OptionalBOOTPOptCALDARIO), IeBOOTPOptCALDARIO.GetValueText(ie.OptionalBOOTPOptCALDARIO));
                IeBOOTPOptCALDARIO.FormatIE(ie.OptionalBOOTPOptCALDARIO, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.OptionalBOOTPOptAT != null)
            {
                formatData.BeginIE(IeBOOTPOptAT.GetName(ie.OptionalBOOTPOptAT), IeBOOTPOptAT.GetValueText(ie.OptionalBOOTPOptAT));
                IeBOOTPOptAT.FormatIE(ie.OptionalBOOTPOptAT, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptPT != null)
            {
                formatData.BeginIE(IeBOOTPOptPT.GetName(ie.OptionalBOOTPOptPT), IeBOOTPOptPT.GetValueText(ie.OptionalBOOTPOptPT));
                IeBOOTPOptPT.FormatIE(ie.OptionalBOOTPOptPT, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.OptionalBOOTPOptIMTU != null)
            {
                formatData.BeginIE(IeBOOTPOptIMTU.GetName(ie.OptionalBOOTPOptIMTU), IeBOOTPOptIMTU.GetValueText(ie.OptionalBOOTPOptIMTU));
                IeBOOTPOptIMTU.FormatIE(ie.OptionalBOOTPOptIMTU, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.OptionalBOOTPOptASL != null)
            {
                formatData.BeginIE(IeBOOTPOptASL.GetName(ie.OptionalBOOTPOptASL), IeBOOTPOptASL.GetValueText(ie.OptionalBOOTPOptASL));
                IeBOOTPOptASL.FormatIE(ie.OptionalBOOTPOptASL, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptBA != null)
            {
                formatData.BeginIE(IeBOOTPOptBA.GetName(ie.OptionalBOOTPOptBA), IeBOOTPOptBA.GetValueText(ie.OptionalBOOTPOptBA));
                IeBOOTPOptBA.FormatIE(ie.OptionalBOOTPOptBA, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptPMD != null)
            {
                formatData.BeginIE(IeBOOTPOptPMD.GetName(ie.OptionalBOOTPOptPMD), IeBOOTPOptPMD.GetValueText(ie.OptionalBOOTPOptPMD));
                IeBOOTPOptPMD.FormatIE(ie.OptionalBOOTPOptPMD, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptMS != null)
            {
                formatData.BeginIE(IeBOOTPOptMS.GetName(ie.OptionalBOOTPOptMS), IeBOOTPOptMS.GetValueText(ie.OptionalBOOTPOptMS));
                IeBOOTPOptMS.FormatIE(ie.OptionalBOOTPOptMS, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptPRD != null)
            {
                formatData.BeginIE(IeBOOTPOptPRD.GetName(ie.OptionalBOOTPOptPRD), IeBOOTPOptPRD.GetValueText(ie.OptionalBOOTPOptPRD));
                IeBOOTPOptPRD.FormatIE(ie.OptionalBOOTPOptPRD, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.OptionalBOOTPOptMessType != null)
            {
                formatData.BeginIE(IeBOOTPOptMessType.GetName(ie.OptionalBOOTPOptMessType), IeBOOTPOptMessType.GetValueText(ie.OptionalBOOTPOptMessType));
                IeBOOTPOptMessType.FormatIE(ie.OptionalBOOTPOptMessType, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.OptionalBOOTPOptParamList != null)
            {
                formatData.BeginIE(IeBOOTPOptParamList.GetName(ie.OptionalBOOTPOptParamList), IeBOOTPOptParamList.GetValueText(ie.OptionalBOOTPOptParamList));
                IeBOOTPOptParamList.FormatIE(ie.OptionalBOOTPOptParamList, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptClassId != null)
            {
                formatData.BeginIE(IeBOOTPOptClassId.GetName(ie.OptionalBOOTPOptClassId), IeBOOTPOptClassId.GetValueText(ie.OptionalBOOTPOptClassId));
                IeBOOTPOptClassId.FormatIE(ie.OptionalBOOTPOptClassId, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.OptionalBOOTPOptClientId != null)
            {
                formatData.BeginIE(IeBOOTPOptClientId.GetName(ie.OptionalBOOTPOptClientId), IeBOOTPOptClientId.GetValueText(ie.OptionalBOOTPOptClientId));
                IeBOOTPOptClientId.FormatIE(ie.OptionalBOOTPOptClientId, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptEnd != null)
            {
                formatData.BeginIE(IeBOOTPOptEnd.GetName(ie.OptionalBOOTPOptEnd), IeBOOTPOptEnd.GetValueText(ie.OptionalBOOTPOptEnd));
                IeBOOTPOptEnd.FormatIE(ie.OptionalBOOTPOptEnd, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBOOTPOptPad != null)
            {
                formatData.BeginIE(IeBOOTPOptPad.GetName(ie.OptionalBOOTPOptPad), IeBOOTPOptPad.GetValueText(ie.OptionalBOOTPOptPad));
                IeBOOTPOptPad.FormatIE(ie.OptionalBOOTPOptPad, formatData, context);
                formatData.EndIE();
            }


        }
        public static string GetValueText(this IE.IeBOOTP_Options ie)
        {
            return string.Empty;
        }
        public static string GetName(this IE.IeBOOTP_Options ie)
        {
            return FormatStringsMobileAll.IEIdHeaRef2270_IeBooTpOptions;
        }
    }
}
