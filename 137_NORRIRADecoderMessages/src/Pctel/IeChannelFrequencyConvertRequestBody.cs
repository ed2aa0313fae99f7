#pragma warning disable 0683, 1591

using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
   [Serializable]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class IeChannelFrequencyConvertRequestBody
   {
      IeAsn1DerLength                 ieLength;
      IeBandCode                      optionalBand;
      IeProtocolCode                  optionalProtocol;
      IeChannel                       optionalChannelToFrequency;
      IeFrequencyRawBandwidth         optionalFrequencyToChannel;
      IeChannelizationCode            optionalChannelization;

      public IeAsn1DerLength IeLength
      {
         get { return ieLength; }
         internal set { this.ieLength = value; }
      }

      public IeBandCode OptionalBand
      {
         get { return optionalBand; }
         internal set { this.optionalBand = value; }
      }

      public IeProtocolCode OptionalProtocol
      {
         get { return optionalProtocol; }
         internal set { this.optionalProtocol = value; }
      }

      public IeChannel OptionalChannelToFrequency
      {
         get { return optionalChannelToFrequency; }
         internal set { this.optionalChannelToFrequency = value; }
      }

      public IeFrequencyRawBandwidth OptionalFrequencyToChannel
      {
         get { return optionalFrequencyToChannel; }
         internal set { this.optionalFrequencyToChannel = value; }
      }

      public IeChannelizationCode OptionalChannelization
      {
         get { return optionalChannelization; }
         internal set { this.optionalChannelization = value; }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         // Decode (or skip) the total message length
         this.IeLength = new IeAsn1DerLength();
         this.IeLength.Decode(frame, cursor, context);

         cursor.PushBitLimit((int)this.IeLength.Value * 8);

         try
         {
            // Decode any optional sub-elements
            bool terminateLoop = false;

            while (!terminateLoop)
            {
               if (this.OptionalBand == null &&
                   DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x80))
               {
                  IeBandCode item = new IeBandCode();
                  item.Decode(frame, cursor, context);
                  this.OptionalBand = item;
               }
               else if (this.OptionalProtocol == null &&
                   DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x81))
               {
                  IeProtocolCode item = new IeProtocolCode();
                  item.Decode(frame, cursor, context);
                  this.OptionalProtocol = item;
               }
               else if (this.OptionalChannelToFrequency == null &&
                   DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xA2))
               {
                  IeChannel item = new IeChannel();
                  item.Decode(frame, cursor, context);
                  this.OptionalChannelToFrequency = item;
               }
               else if (this.OptionalFrequencyToChannel == null &&
                   DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xA3))
               {
                  IeFrequencyRawBandwidth item = new IeFrequencyRawBandwidth();
                  item.Decode(frame, cursor, context);
                  this.OptionalFrequencyToChannel = item;
               }
               else if (this.OptionalChannelization == null &&
                   DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x84))
               {
                  IeChannelizationCode item = new IeChannelizationCode();
                  item.Decode(frame, cursor, context);
                  this.OptionalChannelization = item;
               }
               else
               {
                  terminateLoop = true;
               }
            }
         }
         finally
         {
            cursor.PopBitLimit();
         }
      }
   }
}
