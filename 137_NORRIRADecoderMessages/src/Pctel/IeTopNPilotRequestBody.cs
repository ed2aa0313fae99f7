#pragma warning disable 0683, 1591

using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
   [Serializable]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class IeTopNPilotRequestBody
   {
      IeAsn1DerLength         ieLength;
      IeAsn1DerInteger        optionalNumberOfPilots;
      IeChannelList           optionalChannels;
      IeDataModeList          optionalDataModes;
      IePilotMode             optionalPilotMode;
      IeAsn1DerInteger        optionalPilotThreshold;
      IePilotWindowMode       optionalPilotWindowMode;
      IeAsn1DerInteger        optionalPilotWindowLength;
      IeTimeOffset            optionalTimeOffset;
      IeAsn1DerInteger        optionalDwellingTime;
      IePilotWindowSearch     optionalPilotWindowSearch;
      IeIntegerList           optionalL3MessageTypes;

      public IeAsn1DerLength IeLength
      {
         get { return ieLength; }
         internal set { this.ieLength = value; }
      }

      public IeAsn1DerInteger OptionalNumberOfPilots
      {
         get { return optionalNumberOfPilots; }
         internal set { this.optionalNumberOfPilots = value; }
      }

      public IeChannelList OptionalChannels
      {
         get { return optionalChannels; }
         internal set { this.optionalChannels = value; }
      }

      public IeDataModeList OptionalDataModes
      {
         get { return optionalDataModes; }
         internal set { this.optionalDataModes = value; }
      }

      public IePilotMode OptionalPilotMode
      {
         get { return optionalPilotMode; }
         internal set { this.optionalPilotMode = value; }
      }

      public IeAsn1DerInteger OptionalPilotThreshold
      {
         get { return optionalPilotThreshold; }
         internal set { this.optionalPilotThreshold = value; }
      }

      public IePilotWindowMode OptionalPilotWindowMode
      {
         get { return optionalPilotWindowMode; }
         internal set { this.optionalPilotWindowMode = value; }
      }

      public IeAsn1DerInteger OptionalPilotWindowLength
      {
         get { return optionalPilotWindowLength; }
         internal set { this.optionalPilotWindowLength = value; }
      }

      public IeTimeOffset OptionalTimeOffset
      {
         get { return optionalTimeOffset; }
         internal set { this.optionalTimeOffset = value; }
      }

      public IeAsn1DerInteger OptionalDwellingTime
      {
         get { return optionalDwellingTime; }
         internal set { this.optionalDwellingTime = value; }
      }

      public IePilotWindowSearch OptionalPilotWindowSearch
      {
         get { return optionalPilotWindowSearch; }
         internal set { this.optionalPilotWindowSearch = value; }
      }

      public IeIntegerList OptionalL3MessageTypes
      {
         get { return optionalL3MessageTypes; }
         internal set { this.optionalL3MessageTypes = value; }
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
               if (this.OptionalNumberOfPilots == null &&
                   DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x80))
               {
                  IeAsn1DerInteger item = new IeAsn1DerInteger();
                  item.Decode(frame, cursor, context);
                  this.OptionalNumberOfPilots = item;
               }
               else if (this.OptionalChannels == null &&
                   DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xA1))
               {
                  IeChannelList item = new IeChannelList();
                  item.Decode(frame, cursor, context);
                  this.OptionalChannels = item;
               }
               else if (this.OptionalDataModes == null &&
                   DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xA2))
               {
                  IeDataModeList item = new IeDataModeList();
                  item.Decode(frame, cursor, context);
                  this.OptionalDataModes = item;
               }
               else if (this.OptionalPilotMode == null &&
                   DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xA3))
               {
                  IePilotMode item = new IePilotMode();
                  item.Decode(frame, cursor, context);
                  this.OptionalPilotMode = item;
               }
               else if (this.OptionalPilotThreshold == null &&
                   DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x84))
               {
                  IeAsn1DerInteger item = new IeAsn1DerInteger();
                  item.Decode(frame, cursor, context);
                  this.OptionalPilotThreshold = item;
               }
               else if (this.OptionalPilotWindowMode == null &&
                   DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xA5))
               {
                  IePilotWindowMode item = new IePilotWindowMode();
                  item.Decode(frame, cursor, context);
                  this.OptionalPilotWindowMode = item;
               }
               else if (this.OptionalPilotWindowLength == null &&
                   DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x86))
               {
                  IeAsn1DerInteger item = new IeAsn1DerInteger();
                  item.Decode(frame, cursor, context);
                  this.OptionalPilotWindowLength = item;
               }
               else if (this.OptionalTimeOffset == null &&
                   DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xA7))
               {
                  IeTimeOffset item = new IeTimeOffset();
                  item.Decode(frame, cursor, context);
                  this.OptionalTimeOffset = item;
               }
               else if (this.OptionalDwellingTime == null &&
                   DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x88))
               {
                  IeAsn1DerInteger item = new IeAsn1DerInteger();
                  item.Decode(frame, cursor, context);
                  this.OptionalDwellingTime = item;
               }
               else if (this.OptionalPilotWindowSearch == null &&
                   DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xA9))
               {
                  IePilotWindowSearch item = new IePilotWindowSearch();
                  item.Decode(frame, cursor, context);
                  this.OptionalPilotWindowSearch = item;
               }
               else if (this.OptionalL3MessageTypes == null &&
                   DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xAA))
               {
                  IeIntegerList item = new IeIntegerList();
                  item.Decode(frame, cursor, context);
                  this.OptionalL3MessageTypes = item;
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
