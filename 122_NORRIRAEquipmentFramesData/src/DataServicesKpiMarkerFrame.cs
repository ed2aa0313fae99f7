/*
 * Frame that records one KPI marker for a data service, with the service type number, the session
 * and the source IP address, at a given UTC time. After the base fields it writes the marker as a
 * single byte, the service type as a 32-bit integer and the address through
 * ObjectFrameSerializationHelper. Deserialize reads them back in that order, and SerializeSize
 * adds up the same parts.
 */
namespace NORRIRA.Equipment.Frames.Data
{
   using System;
   using System.IO;
   using System.Net;
   using System.Net.Sockets;

   using NORRIRA.DataModel;
   using NORRIRA.IdentityRepository;
   using Properties;
   using NORRIRA.Business;
   
   [Serializable]
   public class DataServicesKpiMarkerFrame : DataObjectFrame
   {
      private IPAddress sourceAddress;
      
      private DataServicesKpiMarker kpiMarker;

      private int serviceType;

      /// <summary>
      /// An empty frame, to be read from a serialized frame.
      /// </summary>
      public DataServicesKpiMarkerFrame()
         : base(ProducerIdentity.None, MessageIdentity.DataServicesKpiMarkerMessage)
      {
      }

      /// <summary>
      /// A KPI marker seen at the given time in the given session, from the given source address.
      /// </summary>
      public DataServicesKpiMarkerFrame(ProducerIdentity producerIdentity, UtcTime utcTime, DataServicesKpiMarker kpiMarker, int serviceType, int sessionIdentity, IPAddress sourceAddress)
         : base(producerIdentity, MessageIdentity.DataServicesKpiMarkerMessage)
      {
         this.UtcTime = utcTime;
         this.KpiMarker = kpiMarker;
         this.ServiceType = serviceType;
         this.SessionIdentity = sessionIdentity;
         this.SourceAddress = sourceAddress;
      }

      public IPAddress SourceAddress
      {
         get
         {
            return this.sourceAddress;
         }
         private set
         {
            this.sourceAddress = value;
         }
      }

      public DataServicesKpiMarker KpiMarker
      {
         get
         {
            return this.kpiMarker;
         }
         private set
         {
            this.kpiMarker = value;
         }
      }

      public int ServiceType
      {
         get
         {
            return this.serviceType;
         }
         private set
         {
            this.serviceType = value;
         }
      }
      
      protected override void Deserialize(Stream input, Version serializedVersion)
      {
         base.Deserialize(input, serializedVersion);
         BinaryReader reader = new BinaryReader(input);
         // Unlike the other frames in this namespace, this one accepts any version from 1.0
         // upward, with no upper limit.
         if (serializedVersion >= DataObjectFrame.Version1_0)
         {
            // The marker takes one byte, so only marker values 0 to 255 survive the round trip;
            // the byte cast would write a value of 300 as 44.
            this.KpiMarker = (DataServicesKpiMarker)reader.ReadByte();
            this.ServiceType = reader.ReadInt32();
            this.SourceAddress = ObjectFrameSerializationHelper.DeserializeIPAddress(input);
         }
         else
         {
            throw new ArgumentOutOfRangeException("serializedVersion", serializedVersion, Resources.SerializedVersionNotSupported);
         }
      }
        
      protected override void Serialize(Stream output)
      {
         base.Serialize(output);
         BinaryWriter writer = new BinaryWriter(output);
         writer.Write((byte)this.KpiMarker);
         writer.Write(this.ServiceType);
         ObjectFrameSerializationHelper.Serialize(output, this.SourceAddress);
      }

      protected override int SerializeSize
      {
         get
         {
            // One byte for the marker, four for the service type and whatever the helper reports
            // for the address; this must match what Serialize writes.
            return
               base.SerializeSize +
               sizeof(byte) +
               sizeof(Int32) + // ServiceType
               ObjectFrameSerializationHelper.SerializeSize(this.SourceAddress);
         }
      }
   }   
}
