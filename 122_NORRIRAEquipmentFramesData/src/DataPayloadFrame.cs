/*
 * Frame that carries a payload size from DataPeriodicFrame plus the IP transport protocol, the
 * packet direction and a service type number. Every constructor chains to one of the two full
 * constructors, which fill in (ProducerIdentity)0, TCP, Downlink and DataPayloadMessage for any
 * value not given. The variants without a UtcTime leave it at the base default. On the wire the
 * three fields follow the base fields and the payload as two unsigned 32-bit values and one signed
 * 32-bit value, which is 12 bytes more than the base size.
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
   public sealed class DataPayloadFrame : DataPeriodicFrame
   {
      private TransportType protocol;

      private IPPacketDirection direction;

      private int serviceType;

      /// <summary>
      /// The parameterless form is the empty frame that Deserialize fills in: no payload,
      /// IPPacketDirection.None, service type 0 and session 0.
      /// </summary>
      public DataPayloadFrame()
         : this(ProducerIdentity.None, null, TransportType.Tcp, IPPacketDirection.None, 0, 0)
      {
      }

      /// <summary>
      /// The short forms assume TCP traffic in the downlink direction.
      /// </summary>
      public DataPayloadFrame(FileSize payload, int serviceType, int sessionIdentity)
         : this((ProducerIdentity)0, payload, TransportType.Tcp, IPPacketDirection.Downlink, serviceType, sessionIdentity)
      {
      }

      public DataPayloadFrame(FileSize payload, int serviceType, int sessionIdentity, UtcTime utcTime)
         : this((ProducerIdentity)0, payload, TransportType.Tcp, IPPacketDirection.Downlink, serviceType, sessionIdentity, utcTime)
      {
      }

      public DataPayloadFrame(FileSize payload, TransportType protocol, IPPacketDirection direction, int serviceType, int sessionIdentity)
         : this((ProducerIdentity)0, payload, protocol, direction, serviceType, sessionIdentity)
      {
      }

      public DataPayloadFrame(FileSize payload, TransportType protocol, IPPacketDirection direction, int serviceType, int sessionIdentity, UtcTime utcTime)
         : this((ProducerIdentity)0, payload, protocol, direction, serviceType, sessionIdentity, utcTime)
      {
      }

      public DataPayloadFrame(ProducerIdentity producerIdentity, FileSize payload, TransportType protocol, IPPacketDirection direction, int serviceType, int sessionIdentity)
         : this(producerIdentity, MessageIdentity.DataPayloadMessage, payload, protocol, direction, serviceType, sessionIdentity)
      {
      }

      public DataPayloadFrame(ProducerIdentity producerIdentity, FileSize payload, TransportType protocol, IPPacketDirection direction, int serviceType, int sessionIdentity, UtcTime utcTime)
         : this(producerIdentity, MessageIdentity.DataPayloadMessage, payload, protocol, direction, serviceType, sessionIdentity, utcTime)
      {
      }

      public DataPayloadFrame(ProducerIdentity producerIdentity, MessageIdentity messageIdentity, FileSize payload, TransportType protocol, IPPacketDirection direction, int serviceType, int sessionIdentity)
         : base(producerIdentity, messageIdentity, payload)
      {
         this.Protocol = protocol;
         this.SessionIdentity = sessionIdentity;
         this.Direction = direction;
         this.ServiceType = serviceType;
      }

      public DataPayloadFrame(ProducerIdentity producerIdentity, MessageIdentity messageIdentity, FileSize payload, TransportType protocol, IPPacketDirection direction, int serviceType, int sessionIdentity, UtcTime utcTime)
         : base(producerIdentity, messageIdentity, payload)
      {
         this.Protocol = protocol;
         this.SessionIdentity = sessionIdentity;
         this.Direction = direction;
         this.ServiceType = serviceType;
         this.UtcTime = utcTime;
      }

      /// <summary>
      /// The IP protocol.
      /// </summary>
      public TransportType Protocol
      {
         get
         {
            return this.protocol;
         }
         private set
         {
            this.protocol = value;
         }
      }

      public IPPacketDirection Direction
      {
         get
         {
            return this.direction;
         }
         private set
         {
            this.direction = value;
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
         // If the stream ends right after the payload, the three fields are not read and keep the
         // values set by the constructor, so shorter frames still deserialize.
         if (input.Position >= input.Length)
         {
            return;
         }

         // Versions 1.0 to 1.3 share one layout; any other version throws, even though the base
         // parts have already been read.
         if (serializedVersion >= DataObjectFrame.Version1_0 && serializedVersion <= DataObjectFrame.Version1_3)
         {
            // The read order must match the write order in Serialize: protocol, direction, then
            // service type.
            this.Protocol = (TransportType)reader.ReadUInt32();
            this.Direction = (IPPacketDirection)reader.ReadUInt32();
            this.ServiceType = reader.ReadInt32();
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
         // The enums are written as unsigned 32-bit values and cast back when read, so their
         // numeric values must fit that range to round-trip.
         writer.Write((UInt32)this.Protocol);
         writer.Write((UInt32)this.Direction);
         writer.Write(this.ServiceType);
      }

      protected override int SerializeSize
      {
         get
         {
            // Adds 4 + 4 + 4 = 12 bytes to the base size; keep this sum equal to the bytes
            // Serialize writes.
            return base.SerializeSize 
               + sizeof(UInt32) // Protocol
               + sizeof(UInt32) // Direction
               + sizeof(Int32); // NBR of service type
         }
      }
   }
}
