using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Messages.Qualcomm;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeQualcommTdscdmaRrcCellIdContentsVersion1
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaRrcCellIdContentsVersion1 ie, FormatData formatData, TextDecoderContext context)
        {
            string displayString = string.Empty;
			
      if(((ie.CellAccessRest & 0x0F) == 0x00))
      {
        displayString = "Normal Cell";
      }
      else if((ie.CellAccessRest & 0x0F) == 0x01)
      {
        displayString = "Emergency Call Allowed";
      }
      else if((ie.CellAccessRest & 0x0F) == 0x02)
      {
        displayString = "UTRAN cell for Operator Use";
      }
      else if((ie.CellAccessRest & 0x0F) == 0x03)
      {
        displayString = "Technical use, Greyed as defined in TS 25.304";
      }
      else if((ie.CellAccessRest & 0x0F) == 0x04)
      {
        displayString = "UTRAN Cell for Operator Use, Blocked";
      }
      else if((ie.CellAccessRest & 0x0F) == 0x05)
      {
        displayString = "UTRAN Cell for Operator Use, Emergency Call Allowed";
      }
      else if((ie.CellAccessRest & 0x0F) == 0x06)
      {
        displayString = "Cell Barred";
      }
      else if((ie.CellAccessRest & 0x0F) == 0x07)
      {
        displayString = "Cell Barred, Emergency Call Allowed";
      }
      else if((ie.CellAccessRest & 0x0F) == 0x08)
      {
        displayString = "Technical Use, Barred as Specified in TS 25.304";
      }
      else if((ie.CellAccessRest & 0x0F) == 0x09)
      {
        displayString = "Technical Use, Barred";
      }
      else if((ie.CellAccessRest & 0x0F) == 0x0A)
      {
        displayString = "Technical Use, Barred, Emergency Call Allowed";
      }
      else if((ie.CellAccessRest & 0x0F) == 0x0B)
      {
        displayString = "Additional Use";
      }
      else if((ie.CellAccessRest & 0x0F) == 0x0C)
      {
        displayString = "Additional Use, Blocked";
      }
      else if((ie.CellAccessRest & 0x0F) == 0x0D)
      {
        displayString = "Additional Use, Stop Call";
      }
      else if((ie.CellAccessRest & 0x0F) == 0x0E)
      {
        displayString = "Additional Use, Stop Call, Blocked";
      }
      else
      {
        displayString = "Reserved";
      }


			
			formatData.AddField("CellAccessRest:", displayString);
      formatData.AddField("UraId:", ie.UraId);
			formatData.AddField("UlUarfcn", ie.UlUarfcn);
			formatData.AddField("DlUarfcn", ie.DlUarfcn);
      formatData.AddField("CellId", ie.CellId);

      
      string callAccess =string.Empty;
			if (ie.CallAccess == 0x00)
			{
				callAccess = "Normal Call Allowed";
			}
			else if (ie.CallAccess == 0x01)
			{
				callAccess = "Emergency Calls Allowed";
			}			
			formatData.AddField("CallAccess", callAccess);
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaRrcCellIdContentsVersion1 ie)
        {
            string valueText = string.Empty;

            return valueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaRrcCellIdContentsVersion1 ie)
        {
            return "Qualcomm Tdscdma Cell Id Contents V1";
        }
    }
}
