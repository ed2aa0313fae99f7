using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IePhyInformation2ArrayItem
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IePhyInformation2ArrayItem ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Serving Grant", string.Format("{0} ({1})", ie.ServingGrant, ServingGrantWith38ZeroGrantTable.Lookup(ie.ServingGrant)));
            formatData.AddField("Erntidetected", string.Format("{0} ({1})", ie.ErntiDetected, ErntiDetectedTable.Lookup(ie.ErntiDetected)));
            formatData.AddField("AbsoluteGrant", string.Format("{0} ({1})", ie.AbsoluteGrant, AbsoluteGrantTable.Lookup(ie.AbsoluteGrant)));
            formatData.AddField("AGscopePaf", string.Format("{0} ({1})", ie.AgScopePaf, AgScopePafTable.Lookup(ie.AgScopePaf)));
            formatData.AddField("ServingErgch", string.Format("{0} ({1})", ie.ServingErgch, ServingErgchTable.Lookup(ie.ServingErgch)));
            formatData.AddField("NoOfNonServingErgch", ie.NoOfNonServingErgch);
            if ( ie.OptionalNonServingErgchList != null )
            {
                formatData.BeginArray("Non Serving Ergch List", string.Empty);
                foreach(var item in ie.OptionalNonServingErgchList)
                {
                    
                    formatData.BeginArrayItem(string.Format("{0}",NonServingErgchListItemTable.Lookup(item)));
                    
                    formatData.EndArrayItem();
                 }
                formatData.EndArray();

            }

            formatData.AddField("EHICH Information Valid", ie.EhichInformationValid);
            formatData.AddField("No of EHICH Cells", ie.NoOfEhichCells);
            string name = string.Empty;
            if ( ie.EhichList != null )
            {
                formatData.BeginArray("EHICH List", string.Empty);
                foreach(var item in ie.EhichList)
                {
                    
                    name = string.Format("{0}",EhichListItemTable.Lookup(item));
                    
                    formatData.BeginArrayItem(name);
                    
                    formatData.EndArrayItem();
                 }
                formatData.EndArray();

            }



        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IePhyInformation2ArrayItem ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.BraneNia.IePhyInformation2ArrayItem ie)
        {
            return "Phy Information2Array Item";
        }
    }
}
