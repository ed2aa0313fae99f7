using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3Eps
{
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class IeMeasResultUTRA
        {
            public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultUTRA ie, FormatData formatData, TextDecoderContext context)
            {
                string fdd_tdd = string.Empty;
                if (ie._choice_2 == NORRIRA.Decoder.Messages.L3Eps.IeMeasResultUTRA.choice_2.fdd)
                {
                    fdd_tdd = "FDD";
                }
                else if (ie._choice_2 == NORRIRA.Decoder.Messages.L3Eps.IeMeasResultUTRA.choice_2.tdd)
                {
                    fdd_tdd = "TDD";
                }
                else
                {
                    fdd_tdd = "Unknown";
                }
                formatData.AddField("FDD/TDD", fdd_tdd);
                if (ie.Optionalfdd != null)
                {
                    formatData.BeginIE("FDD", IePhysCellIdUTRA_FDD.GetValueText(ie.Optionalfdd));
                    IePhysCellIdUTRA_FDD.FormatIE(ie.Optionalfdd, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionaltdd != null)
                {
                    formatData.BeginIE("TDD", IePhysCellIdUTRA_TDD.GetValueText(ie.Optionaltdd));
                    IePhysCellIdUTRA_TDD.FormatIE(ie.Optionaltdd, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalcgi_Info != null)
                {
                    formatData.BeginIE("Cell Global Identity", IeCellGlobalIdUTRA.GetValueText(ie.Optionalcgi_Info.cellGlobalId));
                    IeCellGlobalIdUTRA.FormatIE(ie.Optionalcgi_Info.cellGlobalId, formatData, context);
                    formatData.EndIE();
                    if (ie.Optionalcgi_Info.OptionallocationAreaCode != null)
                    {
                        var locationAreaCodeBuilder = new StringBuilder();
                        if (ie.Optionalcgi_Info.OptionallocationAreaCode._BitStringArray_locationAreaCode != null)
                        {
                            foreach(var locationAreaCode in ie.Optionalcgi_Info.OptionallocationAreaCode._BitStringArray_locationAreaCode)
                            {
                                locationAreaCodeBuilder.Append(String.Format("{0}", locationAreaCode));
                            }
                        }
                        var locationAreaCodeString = locationAreaCodeBuilder.ToString();

                        string locationAreaCodeName = string.Empty;
                        if (ie.Optionalcgi_Info.OptionallocationAreaCode._BitStringArray_locationAreaCode != null)
                        {
                            formatData.BeginArray("PRIBENIA Location Area Code Item", locationAreaCodeString);

                            byte locationAreaCodeByte;
                            foreach(var locationAreaCode in ie.Optionalcgi_Info.OptionallocationAreaCode._BitStringArray_locationAreaCode)
                            {
                                locationAreaCodeByte = locationAreaCode;
                                locationAreaCodeName = String.Format("{0}", locationAreaCodeByte);
                                formatData.BeginArrayItem(locationAreaCodeName);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                    }
                    if (ie.Optionalcgi_Info.OptionalroutingAreaCode != null)
                    {
                        var routingAreaCodeBuilder = new StringBuilder();
                        byte routingAreaCodeByte;
                        if (ie.Optionalcgi_Info.OptionalroutingAreaCode._BitStringArray_routingAreaCode != null)
                        {
                            foreach (var routingAreaCode in ie.Optionalcgi_Info.OptionalroutingAreaCode._BitStringArray_routingAreaCode)
                            {
                                routingAreaCodeByte = routingAreaCode;
        routingAreaCodeBuilder.Append(String.Format("{0}", routingAreaCodeByte));
                            }
                        }
                        var routingAreaCodeString = routingAreaCodeBuilder.ToString();

                        string routingAreaCodeName = String.Format("{0}", routingAreaCodeString);

                        string pribenia_RoutingAreaCodeName = string.Empty;
                        if (ie.Optionalcgi_Info.OptionalroutingAreaCode._BitStringArray_routingAreaCode != null)
                        {
                            formatData.BeginArray("PRIBENIA Routing Area Code Item", routingAreaCodeName);
                            foreach(var pribenia_RoutingAreaCode in ie.Optionalcgi_Info.OptionalroutingAreaCode._BitStringArray_routingAreaCode)
                            {
                                pribenia_RoutingAreaCodeName = String.Format("{0}", pribenia_RoutingAreaCode);

                                formatData.BeginArrayItem(pribenia_RoutingAreaCodeName);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                    }
                    if (ie.Optionalcgi_Info.Optionalplmn_IdentityList != null)
                    {
                        formatData.BeginIE("PLMN_IdentityList2", IePLMN_IdentityList2.GetValueText(ie.Optionalcgi_Info.Optionalplmn_IdentityList));
                        IePLMN_IdentityList2.FormatIE(ie.Optionalcgi_Info.Optionalplmn_IdentityList, formatData, context);
                        formatData.EndIE();
                    }
                }
                Nullable<int> optional_utra_rscp = ie.Optionalutra_RSCP;
                if (optional_utra_rscp.HasValue)
                    formatData.AddField("UTRAN RSCP", ie.Optionalutra_RSCP);
                Nullable<int> optional_utra_EcN0 = ie.Optionalutra_EcN0;
                if (optional_utra_EcN0.HasValue)
                {
                    formatData.AddField("UTRAN Pilot ECN0", ie.Optionalutra_EcN0);
                }
                if (ie.OptionalExtension != null)
                {
                    if (ie.OptionalExtension.OptionalVersionBlock47 != null)
                    {
                        if (ie.OptionalExtension.OptionalVersionBlock47.OptionaladditionalSI_Info_r9 != null)
                        {
                            formatData.BeginIE("Additional System Information", IeAdditionalSI_Info_r9.GetValueText(ie.OptionalExtension.OptionalVersionBlock47.OptionaladditionalSI_Info_r9));
                            IeAdditionalSI_Info_r9.FormatIE(ie.OptionalExtension.OptionalVersionBlock47.OptionaladditionalSI_Info_r9, formatData, context);
                            formatData.EndIE();
                        }
                    }
                    NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
                }
                return;
            }
            public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultUTRA ie)
            {
                return string.Empty;
            }
            public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultUTRA ie)
            {
                return "MeasResultUTRA";
            }
        }
}
