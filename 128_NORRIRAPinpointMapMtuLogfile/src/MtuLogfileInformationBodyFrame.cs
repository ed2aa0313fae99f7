/*
 * Parses and writes the logfile information frame, whose byte layout depends on the frame version
 * fixed at construction. Read and Write test the same version conditions in the same order, so a
 * frame read at one version writes back the same sequence of fields. Fields that an older version
 * lacks get 0xff placeholders on Read, and Write skips them. Equals compares every field,
 * including array contents, while GetHashCode uses only the scalar fields. MtuLogfileReader takes
 * LogfileSize from the first such frame as the divisor for its progress percentage, and passes
 * StartDate on to the mobile-log and GPS frame classes.
 */
using System;
using System.IO;
using System.Linq;

namespace NORRIRA.PinpointMap.MtuLogfile
{
    public class MtuLogfileInformationBodyFrame : IFrame
    {
        /// <summary>
        /// Read and Write both set their local to Gsm, so the serial number is read or written only
        /// under the GSM rule, which requires version 8 or later.
        /// </summary>
        private enum LogfileType
        {
            Gsm = 0,
            Cdma = 1,
            Tdma = 2
        }

        /// <summary>
        /// Set only by the constructor; it decides which fields Read consumes and Write emits.
        /// </summary>
        private int m_frameVersion;
        private uint m_logfileSize;
        private byte[] m_serialNumber;
        private char[] m_softwareVersion;
        private uint m_workOrderId;
        /// <summary>
        /// Present only in versions below 4.
        /// </summary>
        private uint m_workOrderPriority;
        private char[] m_voicePhone;
        private ushort m_logIndex;
        private uint m_dtmfTime;
        private byte m_band;
        private byte m_speechEncoder;
        private byte m_psqm;
        private byte m_ca;
        private byte m_measurementType;
        private byte m_c2I;
        private byte m_gprsPrediction;
        private byte m_lockOnRat;
        private byte m_pagingGroup;
        private byte m_improvedIdleMode;
        private ushort m_startYear;
        private byte m_startMonth;
        private byte m_startDay;
        private uint m_startTime;
        private ushort m_stopYear;
        private byte m_stopMonth;
        private byte m_stopDay;
        private uint m_stopTime;
        private float m_minLatitude;
        private float m_maxLatitude;
        private float m_minLongitude;
        private float m_maxLongitude;
        private char[] m_actionDescription;
        private char m_indoorFlag;
        private byte m_buildingNameLength;
        private char[] m_buildingName;
        private byte m_floorPlanNameLength;
        private char[] m_floorPlanName;
        private byte m_radioCapability;


        /// <summary>
        /// The Constructor
        /// </summary>
        /// <param name="frameVersion"></param>
        public MtuLogfileInformationBodyFrame(int frameVersion)
        {
            // Starting every array empty keeps Equals' SequenceEqual and Write from meeting null
            // when a version never reads that field. Write on an empty array emits nothing.
            m_serialNumber = new byte[0];
            m_softwareVersion = new char[0];
            m_voicePhone = new char[0];
            m_actionDescription = new char[0];
            m_buildingName = new char[0];
            m_floorPlanName = new char[0];
            m_frameVersion = frameVersion;
        }


        /// <summary>
        /// Reads body frame member variables from stream
        /// </summary>
        /// <param name="reader"></param>
        public void Read(BinaryReader reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException(Resources.TA_ARG_ERR);
            }

            //Logfile Type
            var logFileType = LogfileType.Gsm;
            // The logfile size comes first in every version.
            m_logfileSize = (reader.ReadUInt32());

            if (logFileType == LogfileType.Gsm)
            {
                // For example, version 8 takes an 8-byte serial number, while version 7 keeps the
                // empty array and consumes no bytes here.
                if (m_frameVersion >= 8)
                    m_serialNumber = reader.ReadBytes(8);
            }
            else if (logFileType == LogfileType.Cdma && m_frameVersion >= 4)
            {
                m_serialNumber = reader.ReadBytes(8);
            }

            // Versions 5, 7, 8 and later read 8 characters. Version 6 and versions 4 or below read
            // none. ReadChars counts characters in the reader's encoding, so the number of bytes
            // it consumes depends on that encoding.
            if (m_frameVersion > 4 && m_frameVersion != 6)
            {
                m_softwareVersion = reader.ReadChars(8);
            }

            // The work order id is read in every version; it sits between the software version and
            // the optional priority.
            m_workOrderId = reader.ReadUInt32();

            if (m_frameVersion < 4)
            {
                m_workOrderPriority = reader.ReadUInt32();
            }

            // This whole block of call settings exists only from version 2 on. The voice phone is
            // a fixed 30 characters.
            if (m_frameVersion >= 2)
            {
                m_voicePhone = reader.ReadChars(30);
                m_logIndex = reader.ReadUInt16();
                m_dtmfTime = reader.ReadUInt32();
                m_band = reader.ReadByte();
                m_speechEncoder = reader.ReadByte();
                m_psqm = reader.ReadByte();

                // From version 3 on this byte is read; earlier versions get the 0xff placeholder.
                if (m_frameVersion >= 3)
                    m_ca = reader.ReadByte();
                else
                    m_ca = 0xff;

                // The measurement type is read for every version from 2 on, between the
                // version-dependent ca and c2I bytes.
                m_measurementType = reader.ReadByte();

                if (m_frameVersion >= 4)
                {
                    m_c2I = reader.ReadByte();
                }
                else
                {
                    m_c2I = 0xff;
                }

                // GPRS prediction exists only in versions 4 to 6. For example, version 7 reads
                // lockOnRat below instead and leaves this byte at 0xff.
                if (m_frameVersion >= 4 && m_frameVersion < 7)
                    m_gprsPrediction = reader.ReadByte();
                else
                    m_gprsPrediction = 0xff;

                if (m_frameVersion >= 7)
                    m_lockOnRat = reader.ReadByte();
                else
                    m_lockOnRat = 0xff;

                // The paging group and improved idle mode bytes are read as a pair from version 4
                // on.
                if (m_frameVersion >= 4)
                {
                    m_pagingGroup = reader.ReadByte();
                    m_improvedIdleMode = reader.ReadByte();
                }
                else
                {
                    m_pagingGroup = 0xff;
                    m_improvedIdleMode = 0xff;
                }
            }
            else
            {
                // Versions below 2 carry none of these fields, so they get placeholders: a single
                // '0' character and all-ones integers. Write never emits any of them for such
                // versions.
                m_voicePhone = new[] { '0' };
                m_logIndex = 0xffff;
                m_dtmfTime = 0xffffffff;
                m_band = 0xff;
                m_speechEncoder = 0xff;
                m_psqm = 0xff;
                m_ca = 0xff;
                m_measurementType = 0xff;
                m_c2I = 0xff;
                m_gprsPrediction = 0xff;
                m_lockOnRat = 0xff;
                m_pagingGroup = 0xff;
                m_improvedIdleMode = 0xff;
            }

            // The start and stop dates and times and the lat/long bounds appear in every version.
            // Two 2+1+1+4-byte date/time groups and four 4-byte floats make 32 bytes.
            m_startYear = reader.ReadUInt16();
            m_startMonth = reader.ReadByte();
            m_startDay = reader.ReadByte();
            m_startTime = reader.ReadUInt32();
            m_stopYear = reader.ReadUInt16();
            m_stopMonth = reader.ReadByte();
            m_stopDay = reader.ReadByte();
            m_stopTime = reader.ReadUInt32();
            m_minLatitude = reader.ReadSingle();
            m_maxLatitude = reader.ReadSingle();
            m_minLongitude = reader.ReadSingle();
            m_maxLongitude = reader.ReadSingle();

            // The action description is a fixed 64 characters from version 2 on; otherwise the
            // empty array from the constructor stays.
            if (m_frameVersion >= 2)
                m_actionDescription = reader.ReadChars(64);

            // Radio capability appears only from version 9 on.
            if (m_frameVersion >= 9)
                m_radioCapability = reader.ReadByte();
            else
                m_radioCapability = 0xff;

            // Only version 6 ends with the indoor block. Each name is prefixed by a one-byte
            // character count from 0 to 255. For example, a length byte of 3 reads three
            // characters. This placement after the radio capability check is why version 6 also
            // skips the software version above.
            if (m_frameVersion == 6)
            {
                // ReadChar decodes one character in the reader's encoding, which may span more
                // than one byte.
                m_indoorFlag = reader.ReadChar();
                m_buildingNameLength = reader.ReadByte();
                m_buildingName = reader.ReadChars(m_buildingNameLength);
                m_floorPlanNameLength = reader.ReadByte();
                m_floorPlanName = reader.ReadChars(m_floorPlanNameLength);
            }
        }


        /// <summary>
        /// Writes Frame member variables to stream
        /// </summary>
        /// <param name="writer"></param>
        public void Write(BinaryWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException(Resources.TA_ARG_ERR);
            }

            //Logfile Type
            var logFileType = LogfileType.Gsm;

            // The size is written first, mirroring Read.
            writer.Write(m_logfileSize);

            // A byte array is written raw with no length prefix, so the serial number occupies
            // exactly as many bytes as Read took for it.
            if (logFileType == LogfileType.Gsm && m_frameVersion >= 8)
                writer.Write(m_serialNumber);
            else if (logFileType == LogfileType.Cdma && m_frameVersion >= 4)
                writer.Write(m_serialNumber);

            // Char arrays are written encoded and without a length prefix. Their size on disk
            // therefore follows from the array as filled by Read or the constructor.
            if (m_frameVersion > 4 && m_frameVersion != 6)
                writer.Write(m_softwareVersion);

            writer.Write(m_workOrderId);
            
            if (m_frameVersion < 4)
                writer.Write(m_workOrderPriority);

            if (m_frameVersion >= 2)
            {
                writer.Write(m_voicePhone);
                writer.Write(m_logIndex);
                writer.Write(m_dtmfTime);
                writer.Write(m_band);
                writer.Write(m_speechEncoder);
                writer.Write(m_psqm);

                // Each optional field is written only under the same version test Read used. This
                // keeps the output layout aligned with what Read expects and keeps the 0xff
                // placeholders out of the file.
                if (m_frameVersion >= 3)
                    writer.Write(m_ca);

                writer.Write(m_measurementType);

                if (m_frameVersion >= 4)
                    writer.Write(m_c2I);

                if (m_frameVersion >= 4 && m_frameVersion < 7)
                    writer.Write(m_gprsPrediction);

                if (m_frameVersion >= 7)
                    writer.Write(m_lockOnRat);

                if (m_frameVersion >= 4)
                {
                    writer.Write(m_pagingGroup);
                    writer.Write(m_improvedIdleMode);
                }
            }

            writer.Write(m_startYear);
            writer.Write(m_startMonth);
            writer.Write(m_startDay);
            writer.Write(m_startTime);
            writer.Write(m_stopYear);
            writer.Write(m_stopMonth);
            writer.Write(m_stopDay);
            writer.Write(m_stopTime);
            writer.Write(m_minLatitude);
            writer.Write(m_maxLatitude);
            writer.Write(m_minLongitude);
            writer.Write(m_maxLongitude);

            // The action description is written under the same version 2 test Read used.
            if (m_frameVersion >= 2)
                writer.Write(m_actionDescription);

            // The radio capability byte is emitted only from version 9 on, matching Read.
            if (m_frameVersion >= 9)
                writer.Write(m_radioCapability);

            // The length bytes are written from the stored fields, not from the arrays' lengths,
            // followed by the encoded names.
            if (m_frameVersion == 6)
            {
                writer.Write(m_indoorFlag);
                writer.Write(m_buildingNameLength);
                writer.Write(m_buildingName);
                writer.Write(m_floorPlanNameLength);
                writer.Write(m_floorPlanName);
            }
        }


        /// <summary>
        /// Compares the two MtuLogfileInformationFrame fields for equality
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // An exact type check means an instance of a derived class never equals this type.
            if (ReferenceEquals(null, obj)) return false;
            if (obj.GetType() != typeof (MtuLogfileInformationBodyFrame)) return false;

            var other = (MtuLogfileInformationBodyFrame) obj;

            // Arrays are compared element by element. They are never null, because the constructor
            // and Read both assign arrays.
            return m_band == other.m_band
                   && m_buildingNameLength == other.m_buildingNameLength
                   && m_c2I == other.m_c2I
                   && m_ca == other.m_ca
                   && m_dtmfTime == other.m_dtmfTime
                   && m_floorPlanNameLength == other.m_floorPlanNameLength
                   && m_frameVersion == other.m_frameVersion
                   && m_gprsPrediction == other.m_gprsPrediction
                   && m_improvedIdleMode == other.m_improvedIdleMode
                   && m_indoorFlag == other.m_indoorFlag
                   && m_lockOnRat == other.m_lockOnRat
                   && m_logfileSize == other.m_logfileSize
                   && m_logIndex == other.m_logIndex
                   && m_maxLatitude == other.m_maxLatitude
                   && m_maxLongitude == other.m_maxLongitude
                   && m_measurementType == other.m_measurementType
                   && m_minLatitude == other.m_minLatitude
                   && m_minLongitude == other.m_minLongitude
                   && m_pagingGroup == other.m_pagingGroup
                   && m_psqm == other.m_psqm
                   && m_radioCapability == other.m_radioCapability
                   && m_speechEncoder == other.m_speechEncoder
                   && m_startDay == other.m_startDay
                   && m_startMonth == other.m_startMonth
                   && m_startTime == other.m_startTime
                   && m_startYear == other.m_startYear
                   && m_stopDay == other.m_stopDay
                   && m_stopMonth == other.m_stopMonth
                   && m_stopTime == other.m_stopTime
                   && m_stopYear == other.m_stopYear
                   && m_workOrderId == other.m_workOrderId
                   && m_workOrderPriority == other.m_workOrderPriority
                   && m_actionDescription.SequenceEqual(other.m_actionDescription)
                   && m_buildingName.SequenceEqual(other.m_buildingName)
                   && m_floorPlanName.SequenceEqual(other.m_floorPlanName)
                   && m_serialNumber.SequenceEqual(other.m_serialNumber)
                   && m_softwareVersion.SequenceEqual(other.m_softwareVersion)
                   && m_voicePhone.SequenceEqual(other.m_voicePhone);
        }


        /// <summary>
        /// Returns the HashCode
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // XORs only the scalar fields and leaves out the arrays. Equal objects still get equal
            // hashes, because Equals also requires every scalar to match. The char indoor flag
            // widens to its int code without a GetHashCode call.
            return (m_band.GetHashCode()
                    ^ m_buildingNameLength.GetHashCode()
                    ^ m_c2I.GetHashCode()
                    ^ m_ca.GetHashCode()
                    ^ m_dtmfTime.GetHashCode()
                    ^ m_floorPlanNameLength.GetHashCode()
                    ^ m_frameVersion.GetHashCode()
                    ^ m_gprsPrediction.GetHashCode()
                    ^ m_improvedIdleMode.GetHashCode()
                    ^ m_indoorFlag
                    ^ m_lockOnRat.GetHashCode()
                    ^ m_logfileSize.GetHashCode()
                    ^ m_logIndex.GetHashCode()
                    ^ m_maxLatitude.GetHashCode()
                    ^ m_maxLongitude.GetHashCode()
                    ^ m_measurementType.GetHashCode()
                    ^ m_minLatitude.GetHashCode()
                    ^ m_minLongitude.GetHashCode()
                    ^ m_pagingGroup.GetHashCode()
                    ^ m_psqm.GetHashCode()
                    ^ m_radioCapability.GetHashCode()
                    ^ m_speechEncoder.GetHashCode()
                    ^ m_startDay.GetHashCode()
                    ^ m_startMonth.GetHashCode()
                    ^ m_startTime.GetHashCode()
                    ^ m_startYear.GetHashCode()
                    ^ m_stopDay.GetHashCode()
                    ^ m_stopMonth.GetHashCode()
                    ^ m_stopTime.GetHashCode()
                    ^ m_stopYear.GetHashCode()
                    ^ m_workOrderId.GetHashCode()
                    ^ m_workOrderPriority.GetHashCode());
        }

        /// <summary>
        /// The getter widens the stored uint. The setter narrows to uint, so in the default
        /// unchecked context any bits above 32 are lost.
        /// </summary>
        public long LogfileSize
        {
            get { return m_logfileSize; }
            set { m_logfileSize = (uint) value; }
        }

        /// <summary>
        /// Built from the stored year, month and day only, with the start time left out. DateTime
        /// throws ArgumentOutOfRangeException for an invalid date, so a frame not yet read, with
        /// year 0, throws here.
        /// </summary>
        public DateTime StartDate { get { return new DateTime(m_startYear, m_startMonth, m_startDay); } }
    }
}
