using System.Text;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePDSCH_SysInfoList_SFN_HCR_r5
	{

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfoList_SFN_HCR_r5 ie, FormatData formatData, TextDecoderContext context)
        {
            //seqOf
            { //PDSCH-SysInfoList-SFN-HCR-r5
				string arrayIndexStr;
                if (ie._sequence_1 != null)
                {
                    formatData.BeginArray("PDSCH-SysInfoList-SFN-HCR-r5", string.Empty);
                    foreach( NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfoList_SFN_HCR_r5._sequence_1Element _sequence_1Item in ie._sequence_1 )
                    {
						arrayIndexStr = string.Empty;
						formatData.BeginArrayItem(arrayIndexStr);
                        formatData.BeginIE("pdsch-SysInfo", IePDSCH_SysInfo_HCR_r5.GetValueText(_sequence_1Item.pdsch_SysInfo));
                        IePDSCH_SysInfo_HCR_r5.FormatIE(_sequence_1Item.pdsch_SysInfo, formatData, context);
                        formatData.EndIE();
                        #region Optional _sequence_1[].sfn_TimeInfo
                        if ( _sequence_1Item.Optionalsfn_TimeInfo != null)
                        {
                            formatData.BeginIE("sfn-TimeInfo", IeSFN_TimeInfo.GetValueText(_sequence_1Item.Optionalsfn_TimeInfo));
                            IeSFN_TimeInfo.FormatIE(_sequence_1Item.Optionalsfn_TimeInfo, formatData, context);
                            formatData.EndIE();
                        }
                        #endregion
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
				}
			}
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfoList_SFN_HCR_r5 ie)
        {
            string valueStr = string.Empty;
            return valueStr;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfoList_SFN_HCR_r5 ie)
        {
            return "PDSCH_SysInfoList_SFN_HCR_r5";
        }
	}
}
