/*
 * Parses and writes the mobile definition frame as a fixed layout with no version dependence. The
 * layout is four 2-byte ids, an 8-byte IMSI, an 8-byte IMEI and a 64-character description. Write
 * emits the fields in the order Read takes them, so a frame read from a file writes back the same
 * sequence. Equals compares all the fields, while GetHashCode combines only the four ids.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;

namespace NORRIRA.PinpointMap.MtuLogfile
{
    public class MtuMobileDefinitionBodyFrame : IFrame
    {
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors",
            MessageId = "System.Array.Resize``1(``0[]@,System.Int32)",
            Justification = "Required due to early implementation."),
         SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors",
             MessageId = "System.Array.Resize``1(``0[]@,System.Int32)",
             Justification = "Required due to early implementation.")]
        public MtuMobileDefinitionBodyFrame()
        {
            // Empty arrays let Write and Equals run before Read: Write then emits only the 8 bytes
            // of ids.
            m_imsi = new byte[0];
            m_imei = new byte[0];
            m_descriptionText = new char[0];
        }

        private ushort m_mobileId;
        private ushort m_mobileType;
        private ushort m_galsaren;
        private ushort m_mnc;
        private byte[] m_imsi;
        private byte[] m_imei;
        private char[] m_descriptionText;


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

            // The four 16-bit fields come first, in this order, taking 8 bytes in total.
            m_mobileId = reader.ReadUInt16();
            m_mobileType = reader.ReadUInt16();
            m_galsaren = reader.ReadUInt16();
            m_mnc = reader.ReadUInt16();
            // ReadBytes returns fewer than 8 bytes if the stream ends early, and the shorter array
            // is kept as is.
            m_imsi = reader.ReadBytes(8);
            m_imei = reader.ReadBytes(8);

            // Reads 64 characters in the reader's encoding, so the bytes consumed depend on that
            // encoding.
            m_descriptionText = reader.ReadChars(64);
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

            writer.Write(m_mobileId);
            writer.Write(m_mobileType);
            writer.Write(m_galsaren);
            writer.Write(m_mnc);
            // Arrays are written raw with no length prefix; their stored lengths decide how many
            // bytes follow.
            writer.Write(m_imsi);
            writer.Write(m_imei);
            writer.Write(m_descriptionText);
        }


        /// <summary>
        /// Compares the two MtuMobileDefinitionFrame fields for equality
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            // Only this exact type can compare equal.
            if (obj.GetType() != typeof (MtuMobileDefinitionBodyFrame)) return false;

            var other = (MtuMobileDefinitionBodyFrame) obj;

            // Scalars are compared first; the arrays are then compared by content, not by
            // reference.
            return m_galsaren == other.m_galsaren
                   && m_mnc == other.m_mnc
                   && m_mobileId == other.m_mobileId
                   && m_mobileType == other.m_mobileType
                   && m_descriptionText.SequenceEqual(other.m_descriptionText)
                   && m_imei.SequenceEqual(other.m_imei)
                   && m_imsi.SequenceEqual(other.m_imsi);
        }


        /// <summary>
        /// Returns the HashCode
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Only the four ids feed the hash. This still agrees with Equals, since equal frames
            // share those ids.
            return (m_galsaren.GetHashCode()
                    ^ m_mnc.GetHashCode()
                    ^ m_mobileId.GetHashCode()
                    ^ m_mobileType.GetHashCode());
        }
    }
}
