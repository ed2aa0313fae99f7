/*
 * Models the typed elements of an enhanced message. Each element has a header made of an
 * identifier word and a short length, followed by its own fields, and every field is a field
 * object created against the same parent EnhancedMessage. The abstract Element decodes the
 * identifier word with BitVector32 sections: the low 15 bits give the element identifier and bit
 * 15 is the flag read by IsLast. Each subclass takes an identifier field that already exists, lets
 * the base create the length field, and then creates its own fields in a fixed sequence, including
 * reserved byte arrays held only in locals. The SizeOfFields members give byte counts for an
 * element.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.PCTEL.Application
{
   #region Element

   [Serializable]
   [CLSCompliant(false)]
   public abstract class Element
   {
      #region Private Fields
      /// <summary>
      /// Covers the low 15 bits of the identifier word, from mask 0x7FFF, and is set once by the
      /// static constructor.
      /// </summary>
      static BitVector32.Section IdentifierSec; // Section for reading the Message identifier
      /// <summary>
      /// Covers the single bit just above IdentifierSec, bit 15 of the identifier word.
      /// </summary>
      static BitVector32.Section LastElementSec; // Section for reading the Last element flag
      UShortField m_identifier;
      ShortField m_length;
      EnhancedMessage m_parent;
      #endregion
      #region Public Properties
      public ushort Identifier
      {
         get
         {
            // Masks off the flag bit, so a raw word of 0x8019 reads as identifier 0x19.
            return GetIdentifier(m_identifier);
         }
         // Stores the whole raw word with no masking, so a caller of the first constructor sets
         // both the identifier bits and the flag bit through this value.
         private set
         {
            m_identifier.Value = value;
         }
      }

      public bool IsLast
      {
         get
         {
            // BitVector32 widens the 16-bit raw word to 32 bits, and the sections only look at
            // bits 0 to 15.
            BitVector32 bits = new BitVector32(m_identifier.Value);

            // A clear bit 15 means last: raw 0x000C gives IsLast true, while raw 0x800C gives
            // IsLast false with the same identifier 0x0C.
            return !Convert.ToBoolean(bits[LastElementSec]);
         }
      }
      #endregion

      #region virtual properties

      public short Length
      {
         get
         {
            return m_length.Value;
         }
         set
         {
            m_length.Value = value;
         }
      }

      #endregion
      #region Protected Methods
      /// <summary>
      /// Builds a new element by creating both header fields on the parent before assigning the
      /// identifier and length values, because the setters write through those fields.
      /// </summary>
      [CLSCompliant(false)]
      protected Element(ushort identifier, short length, EnhancedMessage parent)
      {
         Parent = parent;
         m_identifier = new UShortField(parent);
         m_length = new ShortField(parent);

         // Goes through the private setter, so the full ushort, flag bit included, lands in the
         // identifier field.
         Identifier = identifier;
         Length = length;
      }

      /// <summary>
      /// Wraps an identifier field the caller already holds; Length is never assigned here, so it
      /// reports whatever the newly created ShortField holds.
      /// </summary>
      [CLSCompliant(false)]
      protected Element(UShortField identifier, EnhancedMessage parent)
      {
         // Parent is set before the fields are created; subclass SetupFields methods then add
         // their own fields to the same parent after this constructor returns.
         Parent = parent;
         m_identifier = identifier;
         m_length = new ShortField(parent);
      }
      #endregion
      /// <summary>
      /// The name of the element, the parameter name its range checks report (written: it stood nowhere).
      /// </summary>
      protected string Name
      {
         get { return GetType().Name; }
      }

      protected EnhancedMessage Parent
      {
         get
         {
            return m_parent;
         }
         private set
         {
            m_parent = value;
         }
      }
      #region Internal Properties
      /// <summary>
      /// Returns the undecoded word, flag bit included, unlike Identifier.
      /// </summary>
      internal ushort RawIdentifier
      {
         get
         {
            return m_identifier.Value;
         }
      }
      /// <summary>
      /// Header size only, as the sum of ShortField.SizeOf and UShortField.SizeOf; the subclass
      /// SizeOfFields members add this to their own counts.
      /// </summary>
      internal static int SizeOfFields
      {
         get
         {
            return ShortField.SizeOf + UShortField.SizeOf;
         }
      }
      /// <summary>
      /// Static so that an identifier field can be decoded without an Element instance; it applies
      /// the same 15-bit section as the Identifier property.
      /// </summary>
      internal static ushort GetIdentifier(UShortField identifier)
      {
         BitVector32 bits = new BitVector32(identifier.Value);
         return Convert.ToUInt16(bits[IdentifierSec]);
      }

      /// <summary>
      /// Length plus the header size; with two-byte header fields, a Length of 16 gives 20. The sum
      /// is cast back to short.
      /// </summary>
      internal short TotalLength
      {
         get
         {
            return (short)(m_length.Value + SizeOfFields);
         }
      }
      #endregion

      #region constructor

      /// <summary>
      /// Creates the sections in this order because CreateSection(1, IdentifierSec) places the flag
      /// bit directly after the 15 identifier bits.
      /// </summary>
      static Element()
      {
         IdentifierSec = BitVector32.CreateSection(0x7FFF);
         LastElementSec = BitVector32.CreateSection(1, IdentifierSec);
      }

      #endregion
   }
   #endregion
}

namespace NORRIRA.Equipment.PCTEL.Application.Elements
{
   #region AbsoluteTimestamp

   [Serializable]
   [CLSCompliant(false)]
   public class AbsoluteTimestamp : Element
   {
      #region Public Constants
      /// <summary>
      /// Compared against the decoded 15-bit identifier, not the raw word.
      /// </summary>
      public const ushort AbsoluteTimestampId = 0x0C;
      #endregion
      #region Private Fields
      IntField m_gpsTime;
      ShortField m_highResolutionTimeStamp;
      ShortField m_extendedHighResolutionTimeStamp;
      ByteField m_reservedLoopCount;
      #endregion
      #region Public Methods

      /// <summary>
      /// Counts the header plus payload: 4 + IntField.SizeOf + 2 + 2 + 8 when the short and ushort
      /// fields are two bytes and ByteField is one byte.
      /// </summary>
      public static int SizeOfFields
      {
         get
         {
            int sizeOfFields = 0;

            sizeOfFields += Element.SizeOfFields;
            sizeOfFields += IntField.SizeOf; // GpsTime
            sizeOfFields += ShortField.SizeOf; // HighResolutionTimeStamp
            sizeOfFields += ShortField.SizeOf; // ExtendedHighResolutionTimeStamp
            // These eight bytes match the ByteField and the 7-byte reserved array created in
            // SetupFields.
            sizeOfFields += ByteField.SizeOf * 8;  // ReservedLoopCount(1) + Reserved(7)

            return sizeOfFields;
         }
      }

      public int GpsTime
      {
         get
         {
            return m_gpsTime.Value;
         }
      }
      public short HighResolutionTimestamp
      {
         get
         {
            return m_highResolutionTimeStamp.Value;
         }
      }
      public short ExtendedHighResolutionTimestamp
      {
         get
         {
            return m_extendedHighResolutionTimeStamp.Value;
         }
      }
      #endregion
      #region Private methods
      /// <summary>
      /// The creation order, GPS time, two short timestamps, loop count and then 7 reserved bytes,
      /// follows the sequence counted in SizeOfFields; the reserved array is kept only in a local.
      /// </summary>
      private void SetupFields(EnhancedMessage parent)
      {
         m_gpsTime = new IntField(parent);
         m_highResolutionTimeStamp = new ShortField(parent);
         m_extendedHighResolutionTimeStamp = new ShortField(parent);
         m_reservedLoopCount = new ByteField(parent);
         ByteArrayField reserved = new ByteArrayField(7, parent);
      }
      #endregion
      #region Internal Constructors
      internal AbsoluteTimestamp(UShortField identifier, EnhancedMessage parent)
         : base(identifier, parent)
      {
         SetupFields(parent);
      }
      #endregion
   }
   #endregion


   [Serializable]
   [CLSCompliant(false)]
   public class EnhancedReferenceSignal : Element
   {
      ShortField measurementThreshold;
      ShortField dataMode;
      ByteField operationalMode;
      ByteField subBandStart;
      ByteField numberOfSubBands;
      ByteField subBandSize;

      public short MeasurementThreshold
      {
         get
         {
            return measurementThreshold.Value;
         }
         set
         {
            measurementThreshold.Value = value;
         }
      }
      public Services.Scan.Enums.EnhancedSignalScanReferenceSignalMeasurementMode DataMode
      {
         get
         {
            // Casts the stored short straight to the enum; a value with no matching member is
            // still returned as that number.
            return (Services.Scan.Enums.EnhancedSignalScanReferenceSignalMeasurementMode) dataMode.Value;
         }
         set
         {
            dataMode.Value = (short)value;
         }
      }
      public Enums.EnhancedReferenceSignalOperationalMode OperationalMode
      {
         get
         {
            return (Enums.EnhancedReferenceSignalOperationalMode)operationalMode.Value;
         }
         set
         {
            operationalMode.Value = (byte)value;
         }
      }
      public byte SubBandStart
      {
         get
         {
            return subBandStart.Value;
         }
         set
         {
            subBandStart.Value = value;
         }
      }
      public byte NumberOfSubBands
      {
         get
         {
            return numberOfSubBands.Value;
         }
         set
         {
            numberOfSubBands.Value = value;
         }
      }
      public byte SubBandSize
      {
         get
         {
            return subBandSize.Value;
         }
         set
         {
            subBandSize.Value = value;
         }
      }

      public static int SizeOfFields
      {
         get
         {
            int size = 0;
            // Counts 2+2 for the two shorts, 4 single bytes and 8 reserved bytes, which is 16
            // payload bytes, plus the 4 header bytes.
            size += 20 * ByteField.SizeOf; // 16 bytes of fields + 4 bytes identifier and length
            return size;
         }
      }
      public const ushort EnhancedReferenceSignalId = 0x0029;
      internal EnhancedReferenceSignal(UShortField identifier, EnhancedMessage parent)
         : base(identifier, parent)
      {
         SetupFields(parent);
      }
      /// <summary>
      /// Threshold, data mode, operational mode and the three sub-band bytes are created in that
      /// order, followed by 8 reserved bytes that are held only in a local.
      /// </summary>
      void SetupFields(EnhancedMessage parent)
      {

         measurementThreshold = new ShortField(parent);
         dataMode = new ShortField(parent);
         operationalMode = new ByteField(parent);
         subBandStart = new ByteField(parent);
         numberOfSubBands = new ByteField(parent);
         subBandSize = new ByteField(parent);
         ByteArrayField reserved = new ByteArrayField(8, parent);
      }
   }

   [Serializable]
   [CLSCompliant(false)]
   public class EnhancedReferenceSignalDataBlock : Element
   {
      public const ushort EnhancedReferenceSignalDataBlockId = 0x0028;
      /// <summary>
      /// An instance member, unlike the static SizeOfFields of the other elements, and it returns
      /// Length alone, with no header bytes added.
      /// </summary>
      public int SizeOfFields
      {
         get
         {
            return this.Length;
         }
      }
      internal EnhancedReferenceSignalDataBlock(UShortField identifier, EnhancedMessage parent)
         : base(identifier, parent)
      {
         SetupFields(parent);
      }
      /// <summary>
      /// Sizes one raw byte array by Length as it stands when the constructor runs; the contents
      /// are not stored in any member.
      /// </summary>
      void SetupFields(EnhancedMessage parent)
      {
         ByteArrayField allDataBlocks = new ByteArrayField(this.Length, parent);
      }
   }

   [Serializable]
   [CLSCompliant(false)]
   public class EnhancedTopNSignalMeasurementResponse : Element
   {
      ShortField carrierRssi;
      ByteField numberOfSignals;
      ByteField numberOfTxAntenna;
      ByteField numberOfRxAntenna;
      ByteField cyclicPrefix;

      public byte NumberOfSignals
      {
         get
         {
            return numberOfSignals.Value;
         }
         set
         {
            // A byte is never negative, so only values above 16 are rejected; for example, 17
            // throws ArgumentOutOfRangeException.
            if (value < 0 || value > 16)
               throw new ArgumentOutOfRangeException("value", "Must be within 0 - 16");

            numberOfSignals.Value = value;
         }
      }

      public Services.Scan.Enums.NumberOfAntennaPort NumberOfTxAntenna
      {
         get
         {
            return (Services.Scan.Enums.NumberOfAntennaPort)numberOfTxAntenna.Value;
         }
         set
         {
            numberOfTxAntenna.Value = (byte)value;
         }
      }

      public Services.Scan.Enums.CyclicPrefix CyclicPrefix
      {
         get
         {
            return (Services.Scan.Enums.CyclicPrefix)cyclicPrefix.Value;
         }
         set
         {
            cyclicPrefix.Value = (byte)value;
         }
      }

      public Services.Scan.Enums.NumberOfAntennaPort NumberOfRxAntenna
      {
         get
         {
            return (Services.Scan.Enums.NumberOfAntennaPort)numberOfRxAntenna.Value;
         }
         set
         {
            numberOfRxAntenna.Value = (byte)value;
         }
      }

      public short CarrierRssi
      {
         get
         {
            return carrierRssi.Value;
         }
         set
         {
            carrierRssi.Value = value;
         }
      }

      public static int SizeOfFields
      {
         get
         {
            int size = 0;
            size += Element.SizeOfFields;
            size += ShortField.SizeOf;
            size += 17*ByteField.SizeOf;
            return size;
         }
      }

      public const ushort EnhancedTopNSignalMeasurementResponseId = 0x002A;
      internal EnhancedTopNSignalMeasurementResponse(UShortField identifier, EnhancedMessage parent)
         : base(identifier, parent)
      {
         SetupFields(parent);
      }

      /// <summary>
      /// The layout begins with 2 reserved bytes, then the signal count, the TX antenna count and
      /// the cyclic prefix, then 10 reserved bytes, the RX antenna count and finally the carrier
      /// RSSI, so the property order does not follow the field order.
      /// </summary>
      void SetupFields(EnhancedMessage parent)
      {
         ByteArrayField reserved = new ByteArrayField(2, parent);
         numberOfSignals = new ByteField(parent);
         numberOfTxAntenna = new ByteField(parent);
         cyclicPrefix = new ByteField(parent);
         ByteArrayField reserved2 = new ByteArrayField(10, parent);
         numberOfRxAntenna = new ByteField(parent);
         carrierRssi = new ShortField(parent);
      }
   }

   [Serializable]
   [CLSCompliant(false)]
   public class SchedulerMode : Element
   {
      ByteField schedulerMode;
      ByteField schedulerRunTimes;
      public Enums.SchedulerMode SchedulerModes
      {
         get
         {
            return (Enums.SchedulerMode)schedulerMode.Value;
         }
         set
         {
            schedulerMode.Value = (byte)value;
         }
      }
      public byte SchedulerRunTimes
      {
         get
         {
            return schedulerRunTimes.Value;
         }
         set
         {
            schedulerRunTimes.Value = value;
         }
      }
      public static int SizeOfFields
      {
         get
         {
            int size = Element.SizeOfFields;
            // Counts 14 bytes after the header for the mode byte, the run-times byte and the
            // reserved bytes.
            size += 14 * ByteField.SizeOf;//schedulerMode, schedulerRunTimes, reserved
            return size;
         }
      }
      public const ushort SchedulerModeId = 0x0025;
      internal SchedulerMode(UShortField identifier, EnhancedMessage parent)
         : base(identifier, parent)
      {
         SetupFields(parent);
      }
      /// <summary>
      /// Mode and run-times are single bytes created ahead of a 10-byte reserved array that is held
      /// only in a local.
      /// </summary>
      void SetupFields(EnhancedMessage parent)
      {
         schedulerMode = new ByteField(parent);
         schedulerRunTimes = new ByteField(parent);
         ByteArrayField reserved = new ByteArrayField(10, parent);
      }
   }

   [Serializable]
   [CLSCompliant(false)]
   public class TwoByteDataBlock : Element
   {
      #region Public Constants
      public const ushort TwoByteDataBlockId = 0x0019;
      #endregion
      public short ElementStatus
      {
         get
         {
            return m_elementStatus.Value;
         }
         set
         {
            m_elementStatus.Value = value;
         }
      }

      public short NumberOfDataBlocks
      {
         get
         {
            return m_numberOfDataBlocks.Value;
         }
         set
         {
            m_numberOfDataBlocks.Value = value;
         }
      }

      /// <summary>
      /// Grows by ShortField.SizeOf for each block; with two-byte shorts, 3 blocks give 4 + 2 + 4 +
      /// 2 + 6 = 18. Zero or a negative count adds nothing beyond the fixed 12.
      /// </summary>
      public static int SizeOfFields(int numberOfDataBlocks)
      {
         int sizeOfFields = 0;

         sizeOfFields += Element.SizeOfFields;
         sizeOfFields += ShortField.SizeOf;     // ElementStatus
         sizeOfFields += ByteField.SizeOf * 4;  // Reserved(4)
         sizeOfFields += ShortField.SizeOf;     // NumberOfDataBlocks

         for (int i = 0; i < numberOfDataBlocks; i++) sizeOfFields += ShortField.SizeOf;

         return sizeOfFields;
      }

      /// <summary>
      /// Holds plain copies of the block values read during construction, so changing this list
      /// does not touch the parent's fields.
      /// </summary>
      List<short> m_dataBlocks;
      ShortField m_elementStatus;
      ShortField m_numberOfDataBlocks;
      public IEnumerable<short> DataBlocks
      {
         get
         {
            // Returns the live list typed as IEnumerable, so callers read it without a copy being
            // made.
            return m_dataBlocks;
         }
      }
      #region Private methods
      /// <summary>
      /// Writes the block count first and then one ShortField per value, in order, mirroring the
      /// layout that the other overload reads.
      /// </summary>
      private void SetupFields(EnhancedMessage parent, IEnumerable<short> dataBlockList)
      {
         m_elementStatus = new ShortField(parent);
         ByteArrayField reserved = new ByteArrayField(4, parent);
         m_numberOfDataBlocks = new ShortField(parent);
         NumberOfDataBlocks = (short)dataBlockList.Count();

         foreach (short i in dataBlockList)
         {
            short block = i;
            ShortField blockField = new ShortField(parent)
                                    {
                                       Value = block
                                    };

            m_dataBlocks.Add(block);
         }
      }

      /// <summary>
      /// Reads the element status, skips 4 reserved bytes, and then reads the block count, which
      /// drives how many ShortFields are created next.
      /// </summary>
      private void SetupFields(EnhancedMessage parent)
      {
         m_elementStatus = new ShortField(parent);
         ByteArrayField reserved = new ByteArrayField(4, parent);
         m_numberOfDataBlocks = new ShortField(parent);
         NumberOfDataBlocks = m_numberOfDataBlocks.Value;

         // Each ShortField created on the parent yields one block value; a count of zero or less
         // leaves the list empty.
         for (short i = 0; i < NumberOfDataBlocks; i++)
         {
            ShortField dataBlock = new ShortField(parent);

            m_dataBlocks.Add(dataBlock.Value);
         }
      }
      #endregion
      #region Internal Constructors
      internal TwoByteDataBlock(UShortField identifier, EnhancedMessage parent)
         : base(identifier, parent)
      {
         // The list must exist before SetupFields runs, because SetupFields adds each block value
         // to it.
         m_dataBlocks = new List<short>();
         SetupFields(parent);
      }
      #endregion
   }
}
