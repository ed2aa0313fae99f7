using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA; 

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeInterRAT_HO_FailureCause 
{
   public byte _choice_2 {get; internal set;}
   public TagconfigurationUnacceptable OptionalconfigurationUnacceptable { get; internal set; }
   public TagphysicalChannelFailure OptionalphysicalChannelFailure { get; internal set; }
   public IeProtocolErrorInformation OptionalprotocolError { get; internal set; }
   public TaginterRAT_ProtocolError OptionalinterRAT_ProtocolError { get; internal set; }
   public Tagunspecified Optionalunspecified { get; internal set; }
   public Tagspare11 Optionalspare11 { get; internal set; }
   public Tagspare10 Optionalspare10 { get; internal set; }
   public Tagspare9 Optionalspare9 { get; internal set; }
   public Tagspare8 Optionalspare8 { get; internal set; }
   public Tagspare7 Optionalspare7 { get; internal set; }
   public Tagspare6 Optionalspare6 { get; internal set; }
   public Tagspare5 Optionalspare5 { get; internal set; }
   public Tagspare4 Optionalspare4 { get; internal set; }
   public Tagspare3 Optionalspare3 { get; internal set; }
   public Tagspare2 Optionalspare2 { get; internal set; }
   public Tagspare1 Optionalspare1 { get; internal set; }

   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
   {
         _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
         switch(_choice_2)
         {
            case 0:
                  var configurationUnacceptable = new TagconfigurationUnacceptable();configurationUnacceptable.Decode(frame, cursor, context);
                  OptionalconfigurationUnacceptable = configurationUnacceptable;
                  break;
            case 1:
                  var physicalChannelFailure = new TagphysicalChannelFailure();physicalChannelFailure.Decode(frame, cursor, context);
                  OptionalphysicalChannelFailure = physicalChannelFailure;
                  break;
            case 2:
                  var protocolError = new IeProtocolErrorInformation();protocolError.Decode(frame, cursor, context);
                  OptionalprotocolError = protocolError;
                  break;
            case 3:
                  var interRAT_ProtocolError = new TaginterRAT_ProtocolError();interRAT_ProtocolError.Decode(frame, cursor, context);
                  OptionalinterRAT_ProtocolError = interRAT_ProtocolError;
                  break;
            case 4:
                  var unspecified = new Tagunspecified();unspecified.Decode(frame, cursor, context);
                  Optionalunspecified = unspecified;
                  break;
            case 5:
                  var spare11 = new Tagspare11();spare11.Decode(frame, cursor, context);
                  Optionalspare11 = spare11;
                  break;
            case 6:
                  var spare10 = new Tagspare10();spare10.Decode(frame, cursor, context);
                  Optionalspare10 = spare10;
                  break;
            case 7:
                  var spare9 = new Tagspare9();spare9.Decode(frame, cursor, context);
                  Optionalspare9 = spare9;
                  break;
            case 8:
                  var spare8 = new Tagspare8();spare8.Decode(frame, cursor, context);
                  Optionalspare8 = spare8;
                  break;
            case 9:
                  var spare7 = new Tagspare7();spare7.Decode(frame, cursor, context);
                  Optionalspare7 = spare7;
                  break;
            case 10:
                  var spare6 = new Tagspare6();spare6.Decode(frame, cursor, context);
                  Optionalspare6 = spare6;
                  break;
            case 11:
                  var spare5 = new Tagspare5();spare5.Decode(frame, cursor, context);
                  Optionalspare5 = spare5;
                  break;
            case 12:
                  var spare4 = new Tagspare4();spare4.Decode(frame, cursor, context);
                  Optionalspare4 = spare4;
                  break;
            case 13:
                  var spare3 = new Tagspare3();spare3.Decode(frame, cursor, context);
                  Optionalspare3 = spare3;
                  break;
            case 14:
                  var spare2 = new Tagspare2();spare2.Decode(frame, cursor, context);
                  Optionalspare2 = spare2;
                  break;
            case 15:
                  var spare1 = new Tagspare1();spare1.Decode(frame, cursor, context);
                  Optionalspare1 = spare1;
                  break;
            }
   }
   [Serializable]
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class TagconfigurationUnacceptable 
   {

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      }
   }

   [Serializable]
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class TagphysicalChannelFailure 
   {

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      }
   }

   [Serializable]
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class TaginterRAT_ProtocolError 
   {

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      }
   }

   [Serializable]
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class Tagunspecified 
   {

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      }
   }

   [Serializable]
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class Tagspare11 
   {

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      }
   }

   [Serializable]
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class Tagspare10 
   {

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      }
   }

   [Serializable]
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class Tagspare9 
   {

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      }
   }

   [Serializable]
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class Tagspare8 
   {

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      }
   }

   [Serializable]
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class Tagspare7 
   {

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      }
   }

   [Serializable]
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class Tagspare6 
   {

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      }
   }

   [Serializable]
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class Tagspare5 
   {

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      }
   }

   [Serializable]
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class Tagspare4 
   {

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      }
   }

   [Serializable]
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class Tagspare3 
   {

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      }
   }

   [Serializable]
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class Tagspare2 
   {

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      }
   }

   [Serializable]
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class Tagspare1 
   {

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      }
   }
}
}
