using System;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeUlSchedulingInformaionArrayItem
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeUlSchedulingInformaionArrayItem ie, FormatData formatData, TextDecoderContext context)
        {
            string siSent = string.Empty;
            if(ie.SiSent == 0)
            {
                siSent = "Scheduling information not present on Serving E-AGCH cell";
            }
            else
            {
                siSent = "Scheduling information present on Serving E-AGCH cell";
            }

            formatData.AddField("SI Sent", siSent);
            if(ie.OptionalDataSent != null)
            {
                formatData.AddField("UPH", ie.OptionalDataSent.Uph);
                formatData.AddField("HLID", ie.OptionalDataSent.Hlid);
               
                    formatData.AddField("HLBS", string.Format("{0} ({1})", ie.OptionalDataSent.Hlbs, HlbsValuesTable.Lookup(ie.OptionalDataSent.Hlbs)));
                
               
                    formatData.AddField("TEBS", string.Format("{0} ({1})", ie.OptionalDataSent.Tebs, TebsValuesTable.Lookup(ie.OptionalDataSent.Tebs)));
            }
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeUlSchedulingInformaionArrayItem ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeUlSchedulingInformaionArrayItem ie)
        {
            return "Ul Scheduling Informaion Array Item";
        }
    }
}
