namespace NORRIRA.Decoder.Messages.L3
{
   using System;
   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Messages.SharedUtility;
   using NORRIRA.Decoder.Framework;

   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   public class IeChannelCodingType
   {
      public byte _choice_2 { get; internal set; }
      public IeChannelCodingType.TagnoCoding OptionalnoCoding { get; internal set; }
      public CodingRate? Optionalconvolutional { get; internal set; }
      public IeChannelCodingType.Tagturbo Optionalturbo { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
         switch (_choice_2)
         {
            case 0:
               TagnoCoding OptionalnoCodingOut;
               OptionalnoCodingOut = new TagnoCoding();
               OptionalnoCodingOut.Decode(frame, cursor, context);
               OptionalnoCoding = OptionalnoCodingOut;
               break;
            case 1:
               int convolutionalTmp;
               convolutionalTmp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
               Optionalconvolutional = (CodingRate)convolutionalTmp;
               break;
            case 2:
               Tagturbo OptionalturboOut;
               OptionalturboOut = new Tagturbo();
               OptionalturboOut.Decode(frame, cursor, context);
               Optionalturbo = OptionalturboOut;
               break;
         }
      }

      [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      [Serializable]
      public class TagnoCoding
      {
         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
         {
         }
      }
      [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      [Serializable]
      public class Tagturbo
      {
         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
         {
         }
      }
   }
}
