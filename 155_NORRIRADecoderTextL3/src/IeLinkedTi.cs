using System.Linq;
using System.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary> 
    /// IE Linked TI 
    /// </summary> 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeLinkedTi
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLinkedTi ie, FormatData formatData, TextDecoderContext context)
        {
            
	  formatData.AddField("TI Flag", string.Format("({0}) {1}", ie.TiFlag, TI_FlagTable.Lookup(ie.TiFlag))); 
	  
	  string _TiValue = string.Empty;
	  if(ie.TiValue == 7)
	  {
           _TiValue = string.Format("({0}) The TI value is given by the \"Extended transaction identifier\".", ie.TiValue);
      }
	  else
	  {
          _TiValue = string.Format("{0}", ie.TiValue);
      }
	  formatData.AddField("Transaction Identifier", _TiValue); 
	  
	  if(ie.OptionalTIE != null)
	  {
	  string _TiValueExtended = string.Empty;
	  if(ie.OptionalTIE.TiValueExtended < 7)
	  {
           _TiValueExtended = string.Format("({0}) Reserved", ie.OptionalTIE.TiValueExtended);
      }
	  else
	  {
          _TiValueExtended = string.Format("{0}", ie.OptionalTIE.TiValueExtended);
      }
	  formatData.AddField("Extended Transaction Identifier", _TiValueExtended); 
	  
	  }
	  
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLinkedTi ie)
        {
             return string.Empty;

        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLinkedTi ie)
        {
            return "Linked TI";
        }


    }
}
