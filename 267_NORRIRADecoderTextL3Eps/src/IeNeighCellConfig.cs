namespace NORRIRA.Decoder.Text.L3Eps
{
   using System;
   using NORRIRA.Decoder.Framework.Text;
   using CodeDom = System.CodeDom.Compiler;


   [CodeDom.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   
   static public class IeNeighCellConfig
   {


      static public void FormatIE(
         this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellConfig ie,
         FormatData formatData,
         TextDecoderContext context)
      {
         {   

            System.Text.StringBuilder sbValue = new System.Text.StringBuilder();
            if (null != ie._BitStringArray_NeighCellConfig)
            {
               foreach (byte bitStringArray_NeighCellConfig in ie._BitStringArray_NeighCellConfig)
               {
                  sbValue.Append(String.Format("{0}", bitStringArray_NeighCellConfig));
               }
            }
            string strIeValue = sbValue.ToString();
            string strValue   = String.Empty;


             if (null != ie._BitStringArray_NeighCellConfig)
             {
                formatData.BeginArray("_BitStringArray_NeighCellConfig", strIeValue);
                foreach (byte bitStringArray_NeighCellConfig in ie._BitStringArray_NeighCellConfig)
                {
                   strValue = String.Format("{0}", bitStringArray_NeighCellConfig);
                   formatData.BeginArrayItem(strValue);
                   formatData.EndArrayItem();
                }
                formatData.EndArray();
             }

         }
      }
      static public string GetValueText(
        this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellConfig ie )
      {
         {

            return String.Empty;
         }
      }
      static public string GetName(
         this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellConfig ie )
      {
         {

            return "NeighCellConfig" ;
         }
      }
   }
}
