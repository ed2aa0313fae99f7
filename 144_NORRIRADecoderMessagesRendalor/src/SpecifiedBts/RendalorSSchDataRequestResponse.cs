/*
 * Decodes a response carrying a time, a latitude and a longitude displacement, one floating-point
 * value and a variable number of six-field channel measurement groups. The class is tied to a
 * parent response type by a four-byte prefix, and the static IdentifyMessage and CreateMessage
 * hooks build instances from a raw frame. Every getter calls the inherited DecodeMessage first.
 * OnDecodeMessage then reads arguments in turn from a shared cursor: five header fields, followed
 * by one group per counted channel.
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
   [Message(RendalorMessageIdentity.RENDALOR_S_SCH_DATA_REQUEST_RESPONSE)]
   [System.ComponentModel.DisplayName("Specified Sch Data Request Response")]
   [ParentMessage(new byte[] { (byte)'S', (byte)'O', (byte)'L', (byte)'Y' }, typeof(RendalorResponse))]
   [Serializable]
   public class RendalorSSchDataRequestResponse : RendalorResponse
   {
      // Holds the count as sent in the frame; the list may hold fewer entries, because incomplete
      // groups are skipped.
      private short numberOfMeasuredChannels;
      private NORRIRA.DataModel.UtcTime time;
      private NORRIRA.Business.Positioning.Latitude latitudeDisplacement;
      private NORRIRA.Business.Positioning.Longitude longitudeDisplacement;
      // Read from the fifth header argument and parsed as an invariant-culture double.
      private double no;
      // Set to an empty list by the constructor and replaced by a new list when the header decodes
      // successfully.
      private List<SchDataChannelMeasurement> channelMeasurementList;

      public short NumberOfMeasuredChannels
      {
         get
         {
            // DecodeMessage runs before each read; the internal setters bypass it and write the
            // fields directly.
            DecodeMessage();
            return this.numberOfMeasuredChannels;
         }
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

      public double No
      {
         get
         {
            DecodeMessage();
            return this.no;
         }
         internal set
         {
            this.no = value;
         }
      }

      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002", Justification = "List<T> is used, recomended Colloeciton<T>, ReadOnlyCollection<T>")]
      public List<SchDataChannelMeasurement> ChannelMeasurementList
      {
         get
         {
            DecodeMessage();
            // Returns the list itself, so any change a caller makes alters the message's stored
            // measurements.
            return this.channelMeasurementList;
         }
         internal set
         {
            this.channelMeasurementList = value;
         }
      }

      protected RendalorSSchDataRequestResponse(MessageIdentity identity, Frame data)
         : base(identity, data)
      {
         // Uses the setter, not the getter, so no decode is triggered here. Because the list
         // starts empty, ChannelMeasurementList is never null, even when the header check below
         // fails.
         this.ChannelMeasurementList = new List<SchDataChannelMeasurement>();
      }


      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
      protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
      {
         // The cursor and context go unused; the type argument decides which message class is
         // built.
         return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorSSchDataRequestResponse));
      }

      protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
      {
         // Factory that creates the message without parsing its frame.
         return new RendalorSSchDataRequestResponse(identity, data);
      }

      protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
      {
         // The base decode runs first on the same cursor, and the header reads continue from the
         // position it leaves.
         base.OnDecodeMessage(frame, cursor);
         // parse the frame
         byte[] chCount = MessageParser.GetNextArgument(frame.Data, cursor);
         byte[] time= MessageParser.GetNextArgument(frame.Data, cursor);
         byte[] latDisp = MessageParser.GetNextArgument(frame.Data, cursor);
         byte[] lonDisp = MessageParser.GetNextArgument(frame.Data, cursor);
         byte[] noFreq = MessageParser.GetNextArgument(frame.Data, cursor);

         // All five header arguments have already been consumed from the cursor. If any of them is
         // null, no field is set and the list keeps the empty instance from the constructor.
         if (chCount != null && time != null &&
             latDisp != null && lonDisp != null &&
             noFreq != null)
         {
            // parse all message parameters
            this.numberOfMeasuredChannels = short.Parse(Encoding.ASCII.GetString(chCount), CultureInfo.InvariantCulture);
            // MessageParser turns the raw bytes into the time and position types.
            this.time = MessageParser.ToUtcTime(time);
            this.latitudeDisplacement = MessageParser.ToLatitude(latDisp);
            this.longitudeDisplacement  = MessageParser.ToLongitude(lonDisp);
            // Invariant culture means the text -3.5 parses to -3.5 on any locale; malformed text
            // throws out of the decode.
            this.no = double.Parse(Encoding.ASCII.GetString(noFreq), CultureInfo.InvariantCulture);

            // Set up channel measurement lists
            this.channelMeasurementList = new List<SchDataChannelMeasurement>();
            // A count of 2 reads two groups of six arguments, 12 in total; zero or a negative
            // count leaves the new list empty.
            for (int i = 0; i < this.numberOfMeasuredChannels; ++i)
            {
               // These reads must keep this order, because each call consumes the next argument
               // from the shared cursor.
               byte[] chCode = MessageParser.GetNextArgument(frame.Data, cursor);
               byte[] SIR = MessageParser.GetNextArgument(frame.Data, cursor);
               byte[] CIOr = MessageParser.GetNextArgument(frame.Data, cursor);
               byte[] ecIo = MessageParser.GetNextArgument(frame.Data, cursor);
               byte[] rscpSch = MessageParser.GetNextArgument(frame.Data, cursor);
               byte[] ocnsEst = MessageParser.GetNextArgument(frame.Data, cursor);
               // A group with a missing argument is dropped after its reads have advanced the
               // cursor, and the loop counter still advances, so the list ends up shorter than the
               // count.
               if (chCode == null || SIR == null || CIOr == null ||
                  ecIo == null || rscpSch == null || ocnsEst == null)
               {
                  continue;
               }

               // parse all message parameters
               string s = Encoding.ASCII.GetString(chCode);
               short ovsfCode;
               short scramblingCodeGroup;
               RendalorSlotFormat rendalorSlotFormat;
               short basicChannelType;
               // MessageParser splits the channel code text into four outputs that feed the first
               // four constructor arguments.
               MessageParser.ParseChannelCode(s, out ovsfCode, out scramblingCodeGroup, out rendalorSlotFormat, out basicChannelType);

               string s3 = Encoding.ASCII.GetString(SIR);
               double SIR2 = double.Parse(s3, CultureInfo.InvariantCulture);

               string s4 = Encoding.ASCII.GetString(CIOr);
               double C_I2 = double.Parse(s4, CultureInfo.InvariantCulture);

               string s5 = Encoding.ASCII.GetString(ecIo);
               double EcIo2 = double.Parse(s5, CultureInfo.InvariantCulture);

               string s7 = Encoding.ASCII.GetString(rscpSch);
               double rscpSch2 = double.Parse(s7, CultureInfo.InvariantCulture);

               string s8 = Encoding.ASCII.GetString(ocnsEst);
               double ocnsEst2 = double.Parse(s8, CultureInfo.InvariantCulture);

               // Unlike the second response variant, there is no leading code per channel, and
               // rscpSch takes the slot that sCpichEcIo holds there.
               this.channelMeasurementList.Add(new SchDataChannelMeasurement(ovsfCode,
                                                                             scramblingCodeGroup,
                                                                             rendalorSlotFormat,
                                                                             basicChannelType,
                                                                             SIR2,
                                                                             C_I2,
                                                                             EcIo2,
                                                                             rscpSch2,
                                                                             ocnsEst2));
            }
         }
      }
   }
}
