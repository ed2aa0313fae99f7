using System.Text;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePLMNsOfIntraFreqCellsList
	{

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePLMNsOfIntraFreqCellsList ie, FormatData formatData, TextDecoderContext context)
        {
            //seqOf
            { //PLMNsOfIntraFreqCellsList
				string arrayIndexStr;
                if (ie._sequence_1 != null)
                {
                    formatData.BeginArray("PLMNsOfIntraFreqCellsList", string.Empty);
                    foreach( NORRIRA.Decoder.Messages.L3.IePLMNsOfIntraFreqCellsList._sequence_1Element _sequence_1Item in ie._sequence_1 )
                    {
						arrayIndexStr = string.Empty;
						formatData.BeginArrayItem(arrayIndexStr);
                        #region Optional _sequence_1[].plmn_Identity
                        if ( _sequence_1Item.Optionalplmn_Identity != null)
                        {
                            formatData.BeginIE("plmn-Identity", IePLMN_Identity.GetValueText(_sequence_1Item.Optionalplmn_Identity));
                            IePLMN_Identity.FormatIE(_sequence_1Item.Optionalplmn_Identity, formatData, context);
                            formatData.EndIE();
                        }
                        #endregion
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
				}
			}
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePLMNsOfIntraFreqCellsList ie)
        {
            string valueStr = string.Empty;
            return valueStr;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePLMNsOfIntraFreqCellsList ie)
        {
            return "PLMNsOfIntraFreqCellsList";
        }
	}
}
