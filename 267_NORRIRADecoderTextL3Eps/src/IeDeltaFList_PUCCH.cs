using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDeltaFList_PUCCH
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeDeltaFList_PUCCH ie,
                                    FormatData formatData,
                                    TextDecoderContext context)
        {
            string deltaF_PUCCH_Format1Text = String.Empty;
            
            switch (ie.deltaF_PUCCH_Format1)
            {
                case 0:
                    deltaF_PUCCH_Format1Text = "deltaF_2";
                    break;
                    
                case 1:
                    deltaF_PUCCH_Format1Text = "deltaF0";
                    break;
                    
                case 2:
                    deltaF_PUCCH_Format1Text = "deltaF2";
                    break;
                    
            }
            
            formatData.AddField("deltaF_PUCCH_Format1",
                                deltaF_PUCCH_Format1Text);
            
            string deltaF_PUCCH_Format1bText = String.Empty;
            
            switch (ie.deltaF_PUCCH_Format1b)
            {
                case 0:
                    deltaF_PUCCH_Format1bText = "deltaF1";
                    break;
                    
                case 1:
                    deltaF_PUCCH_Format1bText = "deltaF3";
                    break;
                    
                case 2:
                    deltaF_PUCCH_Format1bText = "deltaF5";
                    break;
                    
            }
            
            formatData.AddField("deltaF_PUCCH_Format1b",
                                deltaF_PUCCH_Format1bText);
            
            string deltaF_PUCCH_Format2Text = String.Empty;
            
            switch (ie.deltaF_PUCCH_Format2)
            {
                case 0:
                    deltaF_PUCCH_Format2Text = "deltaF_2";
                    break;
                    
                case 1:
                    deltaF_PUCCH_Format2Text = "deltaF0";
                    break;
                    
                case 2:
                    deltaF_PUCCH_Format2Text = "deltaF1";
                    break;
                    
                case 3:
                    deltaF_PUCCH_Format2Text = "deltaF2";
                    break;
                    
            }
            
            formatData.AddField("deltaF_PUCCH_Format2",
                                deltaF_PUCCH_Format2Text);
            
            string deltaF_PUCCH_Format2aText = String.Empty;
            
            switch (ie.deltaF_PUCCH_Format2a)
            {
                case 0:
                    deltaF_PUCCH_Format2aText = "deltaF_2";
                    break;
                    
                case 1:
                    deltaF_PUCCH_Format2aText = "deltaF0";
                    break;
                    
                case 2:
                    deltaF_PUCCH_Format2aText = "deltaF2";
                    break;
                    
            }
            
            formatData.AddField("deltaF_PUCCH_Format2a",
                                deltaF_PUCCH_Format2aText);
            
            string deltaF_PUCCH_Format2bText = String.Empty;
            
            switch (ie.deltaF_PUCCH_Format2b)
            {
                case 0:
                    deltaF_PUCCH_Format2bText = "deltaF_2";
                    break;
                    
                case 1:
                    deltaF_PUCCH_Format2bText = "deltaF0";
                    break;
                    
                case 2:
                    deltaF_PUCCH_Format2bText = "deltaF2";
                    break;
                    
            }
            
            formatData.AddField("deltaF_PUCCH_Format2b",
                                deltaF_PUCCH_Format2bText);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeDeltaFList_PUCCH ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeDeltaFList_PUCCH ie)
        {
            return "DeltaFList_PUCCH";
        }
    }
}
