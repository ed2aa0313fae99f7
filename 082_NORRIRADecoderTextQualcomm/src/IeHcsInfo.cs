namespace NORRIRA.Decoder.Text.Qualcomm
{
   using System;
   using System.Text;
   using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Framework.Text;

   /// <summary>
   /// Provides textual formatting functionality for the HcsInfo IE message.
   /// </summary>
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeHcsInfo
   {
      /// <summary>
      /// Formats the IE data to text.
      /// </summary>
      /// <param name="ie">Instance of the IE.</param>
      /// <param name="formatData">Data container receiving the formatted output.</param>
      /// <param name="context">Decoder context.</param>
      public static void FormatIE
      (
          this Messages.Qualcomm.IeHcsInfo ie
         ,FormatData formatData
         ,TextDecoderContext context
      )
      {
          formatData.AddField("hcs_prio", ie.hcs_prio);
          formatData.AddField("q_hcs", ie.q_hcs);
          formatData.AddField("n_cr", ie.n_cr);

          string t_crmaxTxt = string.Empty;
          if (ie.t_crmax == 0)
              t_crmaxTxt = "Infinity";
          else
              t_crmaxTxt = string.Format("{0}", ie.t_crmax);

          formatData.AddField("T Cr Max",t_crmaxTxt);

          string t_crmaxhystTxt = string.Empty;
          if (ie.t_crmaxhyst == 0)
              t_crmaxhystTxt = "Infinity";
          else
              t_crmaxhystTxt = string.Format("{0}", ie.t_crmaxhyst);
          formatData.AddField("T Cr Max Hyst", t_crmaxhystTxt);

      }//FormateIE

      /// <summary>
      /// Returns the textual values of the IE data.
      /// </summary>
      /// <param name="ie">Instance of the IE.</param>
      public static string GetValueText
      (
         this Messages.Qualcomm.IeHcsInfo ie
      )
      {
          return String.Empty;
      }//GetValueText

      /// <summary>
      /// Returns the IE name.
      /// </summary>
      /// <param name="ie">Instance of the IE.</param>
      public static string GetName
      (
         this Messages.Qualcomm.IeHcsInfo ie
      )
      {
          return "HcsInfo";
      }//GetName
   }//IeHcsInfo
}//NORRIRA.Decoder.Text.Qualcomm
