/*
 * Decodes a response carrying a time, a latitude and a longitude displacement, two floating-point
 * values and a variable number of per-channel measurement groups. The class is tied to a parent
 * response type by a byte prefix, and the static IdentifyMessage and CreateMessage hooks build
 * instances from a raw frame. Every public getter calls the inherited DecodeMessage before
 * returning its field. OnDecodeMessage fills those fields by pulling arguments in turn from one
 * shared cursor: six header fields first, then seven fields for each channel. The order of the
 * reads must therefore match the order of the fields in the frame.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts
{
   /// <summary>
   /// Differs from RendalorSSchDataRequestResponse in three ways: it carries two values where that
   /// class has one, and each channel starts with an extra code and ends with an sCpichEcIo value
   /// where that class has rscpSch.
   /// </summary>
   [Message(RendalorMessageIdentity.RENDALOR_S_SCH_DATA_REQUEST_2_RESPONSE)]
   [System.ComponentModel.DisplayName("Specified Sch Data Request 2 Response")]
   [ParentMessage(new byte[] { (byte)'S', (byte)'O', (byte)'L', (byte)'Y', (byte)'2' }, typeof(RendalorResponse))]
   [Serializable]
   public class RendalorSSchDataRequest2Response : RendalorResponse
   {
      // Holds the count exactly as it appears in the frame; ChannelMeasurementList can be shorter,
      // because incomplete channel groups are skipped.
      private short numberOfMeasuredChannels;
      private NORRIRA.DataModel.UtcTime time;
      private Latitude latitudeDisplacement;
      private Longitude longitudeDisplacement;
      private double noFreq1;
      private double noFreq2;
      // Stays null until decoding reaches the channel section, since the constructor does not
      // create it.
      private List<SchDataChannelMeasurement2> channelMeasurementList;

      public short NumberOfMeasuredChannels
      {
         get
         {
            // DecodeMessage runs before the field is read, so a getter never returns a value that
            // skipped the inherited decode step.
            DecodeMessage();
            return this.numberOfMeasuredChannels;
         }
         // The internal setter writes the field directly, without calling DecodeMessage.
         internal set
         {
            this.numberOfMeasuredChannels = value;
         }
      }

      public UtcTime Time
      {
         get
         {
            DecodeMessage();
            return this.time;
         }
         internal set
         {
            this.time = value;
         }
      }

      public Latitude LatitudeDisplacement
      {
         get
         {
            DecodeMessage();
            return this.latitudeDisplacement;
         }
         internal set
         {
            this.latitudeDisplacement = value;
         }
      }

      public Longitude LongitudeDisplacement
      {
         get
         {
            DecodeMessage();
            return this.longitudeDisplacement;
         }
         internal set
         {
            this.longitudeDisplacement = value;
         }
      }

      public double NoFrequency1
      {
         get
         {
            DecodeMessage();
            return this.noFreq1;
         }
         internal set
         {
            this.noFreq1 = value;
         }
      }

      public double NoFrequency2
      {
         get
         {
            DecodeMessage();
            return this.noFreq2;
         }
         internal set
         {
            this.noFreq2 = value;
         }
      }

      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002", Justification="List<T> is used, recomended Colloeciton<T>, ReadOnlyCollection<T>")]
      public List<SchDataChannelMeasurement2> ChannelMeasurementList
      {
         get
         {
            // Returns the live list rather than a copy, so callers that change it change the
            // message's own data.
            DecodeMessage();
            return this.channelMeasurementList;
         }
         internal set
         {
            this.channelMeasurementList = value;
         }
      }

      // Only the base is initialised here; every field keeps its default value until decoding
      // assigns it.
      protected RendalorSSchDataRequest2Response(MessageIdentity identity, Frame data)
         : base(identity, data) { }

      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification="Some parameters are not used but the signature must be this way")]
      protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
      {
         // The cursor and context are not used; passing this class's type tells the manager which
         // message class to build for the frame.
         return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorSSchDataRequest2Response));
      }

      protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
      {
         // Factory that pairs the identity with the raw frame; the frame is not parsed at this
         // point.
         return new RendalorSSchDataRequest2Response(identity, data);
      }

      protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
      {
         // The base decode runs on the same cursor first, so the reads below start wherever it
         // leaves the cursor.
         base.OnDecodeMessage(frame, cursor);
         // parse the frame
         byte[] chCount = MessageParser.GetNextArgument(frame.Data, cursor);
         byte[] time = MessageParser.GetNextArgument(frame.Data, cursor);
         byte[] latDisp = MessageParser.GetNextArgument(frame.Data, cursor);
         byte[] lonDisp = MessageParser.GetNextArgument(frame.Data, cursor);
         byte[] noFreq1 = MessageParser.GetNextArgument(frame.Data, cursor);
         byte[] noFreq2 = MessageParser.GetNextArgument(frame.Data, cursor);

         // All six header arguments are read before this check, so the cursor has moved past them
         // either way. If any of them is null, nothing is parsed: the count and the values stay
         // zero and the list stays null.
         if (chCount != null && time != null &&
             latDisp != null && lonDisp != null &&
             noFreq1 != null && noFreq2 != null)
         {
            // parse all message parameters
            this.numberOfMeasuredChannels = short.Parse(Encoding.ASCII.GetString(chCount), CultureInfo.InvariantCulture);
            // The raw bytes are handed to MessageParser, which converts them to the time, latitude
            // and longitude types.
            this.time = MessageParser.ToUtcTime(time);
            this.latitudeDisplacement = MessageParser.ToLatitude(latDisp);
            this.longitudeDisplacement = MessageParser.ToLongitude(lonDisp);

            // Invariant culture fixes the dot as the decimal separator, so the text 12.5 gives
            // 12.5 on every machine; malformed text throws a FormatException out of the decode.
            string noFreqString = Encoding.ASCII.GetString(noFreq1);
            this.noFreq1 = double.Parse(noFreqString, CultureInfo.InvariantCulture);
            noFreqString = Encoding.ASCII.GetString(noFreq2);
            this.noFreq2 = double.Parse(noFreqString, CultureInfo.InvariantCulture);

            // Set up the channel measurements list
            this.channelMeasurementList = new List<SchDataChannelMeasurement2>();
            // A zero or negative count skips the loop and leaves the list empty; a count of 3
            // reads three groups of seven arguments, 21 in total.
            for (int i = 0; i < this.numberOfMeasuredChannels; ++i)
            {
               // These seven reads must stay in this order, because each call takes the next
               // argument from the cursor.
               byte[] pscString = MessageParser.GetNextArgument(frame.Data, cursor);
               byte[] chCode = MessageParser.GetNextArgument(frame.Data, cursor);
               byte[] sirString = MessageParser.GetNextArgument(frame.Data, cursor);
               byte[] ciString = MessageParser.GetNextArgument(frame.Data, cursor);
               byte[] pichEcIo = MessageParser.GetNextArgument(frame.Data, cursor);
               byte[] sCpichEcIo = MessageParser.GetNextArgument(frame.Data, cursor);
               byte[] ocnsEst = MessageParser.GetNextArgument(frame.Data, cursor);
               // A group with any missing argument is skipped, but its reads have already moved
               // the cursor and the counter still advances, so one incomplete group leaves the
               // list one entry short of the count.
               if (pscString == null || chCode == null || sirString == null || ciString == null ||
                  pichEcIo == null || sCpichEcIo == null || ocnsEst == null)
               {
                  continue;
               }

               string s2 = Encoding.ASCII.GetString(pscString);
               // short.Parse throws an OverflowException for text outside the range -32768 to
               // 32767, for example 40000.
               short psc2 = short.Parse(s2, CultureInfo.InvariantCulture);

               string s = Encoding.ASCII.GetString(chCode);
               short ovsfCode;
               short scramblingCodeGroup;
               RendalorSlotFormat rendalorSlotFormat;
               short basicChannelType;
               // MessageParser splits the channel code text into four separate outputs, which
               // become four constructor arguments.
               MessageParser.ParseChannelCode(s, out ovsfCode, out scramblingCodeGroup, out rendalorSlotFormat, out basicChannelType);

               string s3 = Encoding.ASCII.GetString(sirString);
               double SIR2 = double.Parse(s3, CultureInfo.InvariantCulture);

               string s4 = Encoding.ASCII.GetString(ciString);
               double C_I2 = double.Parse(s4, CultureInfo.InvariantCulture);

               string s5 = Encoding.ASCII.GetString(pichEcIo);
               double EcIo2 = double.Parse(s5, CultureInfo.InvariantCulture);

               string s6 = Encoding.ASCII.GetString(sCpichEcIo);
               double sCpichEcIo3 = double.Parse(s6, CultureInfo.InvariantCulture);

               string s0 = Encoding.ASCII.GetString(ocnsEst);
               double ocnsEst3 = double.Parse(s0, CultureInfo.InvariantCulture);

               // The values are passed in the same order they were read from the frame, with the
               // channel code expanded into its four parts.
               this.channelMeasurementList.Add(new SchDataChannelMeasurement2(psc2,
                  ovsfCode,
                  scramblingCodeGroup,
                  rendalorSlotFormat,
                  basicChannelType,
                  SIR2,
                  C_I2,
                  EcIo2,
                  sCpichEcIo3,
                  ocnsEst3));
            }
         }
      }
   }
}
