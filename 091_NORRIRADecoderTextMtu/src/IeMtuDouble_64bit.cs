using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.Mtu;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Text.Mtu
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeMtuDouble_64bit
   {
      /// <summary>
      /// Returns a string with a textual representation of the IE
      /// </summary>
      public static string GetValueText( this NORRIRA.Decoder.Messages.Mtu.IeMtuDouble_64bit ie )
      {
         return string.Empty;
      }

      /// <summary>
      /// Returns name of the IE as it's presented in the GUI
      /// </summary>
      public static string GetName( this NORRIRA.Decoder.Messages.Mtu.IeMtuDouble_64bit ie )
      {
         return "Double";
      }

      /// <summary>
      /// Formats the IE information like fields and binary information into an instance of a FormatData object
      /// </summary>
      public static void FormatIE( this NORRIRA.Decoder.Messages.Mtu.IeMtuDouble_64bit ie, FormatData formatData, TextDecoderContext context )
      {
        formatData.AddField( "Value", Ieee754.Convert64BitToFloatingPoint(ie.value));
     }
   }
}
