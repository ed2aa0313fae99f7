/*
 * Packs three values into one header byte bound to a DataFrame: a one-bit header version, a
 * two-bit direction and a two-bit message structure start. Each getter loads the byte into a
 * BitVector32 and extracts its section. Each setter changes only its own section and writes the
 * byte back, so the three values can be set in any order without overwriting each other.
 */
using System;
using System.Collections.Specialized;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Quavilor.Messages
{
    [Serializable]
    class NorriraHeader
    {
        private ByteField m_norriraHeader;
        const byte CurrentHeaderVersion = 0;
        private static BitVector32.Section VersionSec;
        private static BitVector32.Section DirectionSec;
        private static BitVector32.Section QuavilorMessageVersionSec;

        internal NorriraHeader(DataFrame frame, Enum.Direction direction, Enum.MessageStructureStart messageStructureStart)
        {
            m_norriraHeader = new ByteField(frame);
            HeaderVersion = CurrentHeaderVersion;
            Direction = direction;
            MessageStructureStart = messageStructureStart;
        }

        /// <summary>
        /// Sections are laid out from bit 0: version takes bit 0 (maximum 1), direction takes bits
        /// 1-2 and structure start takes bits 3-4 (maximum 3 each), leaving bits 5-7 unused.
        /// </summary>
        static NorriraHeader()
        {
            VersionSec = BitVector32.CreateSection(1);
            DirectionSec = BitVector32.CreateSection(3, VersionSec);
            QuavilorMessageVersionSec = BitVector32.CreateSection(3, DirectionSec);
        }

        internal static int SizeOfFields
        {
            get { return ByteField.SizeOf; }
        }

        internal Enum.Direction Direction
        {
            get
            {
                BitVector32 flag = new BitVector32(m_norriraHeader.Value);
                return (Enum.Direction)Convert.ToByte(flag[DirectionSec]);
            }

            private set
            {
                // For example, version 0, direction 1 and structure start 2 give 1<<1 | 2<<3 =
                // 0x12, and the byte cast keeps all five used bits.
                BitVector32 flag = new BitVector32(m_norriraHeader.Value);
                flag[DirectionSec] = (int) value;
                m_norriraHeader.Value = (byte)flag.Data;
            }
        }

        internal byte HeaderVersion
        {
            get
            {
                BitVector32 flag = new BitVector32(m_norriraHeader.Value);
                return Convert.ToByte(flag[VersionSec]);
            }

            private set
            {
                BitVector32 flag = new BitVector32(m_norriraHeader.Value);
                flag[VersionSec] = (int) value;
                m_norriraHeader.Value = (byte)flag.Data;
            }
        }

        internal Enum.MessageStructureStart MessageStructureStart
        {
            get
            {
                BitVector32 flag = new BitVector32(m_norriraHeader.Value);
                return (Enum.MessageStructureStart)Convert.ToByte(flag[QuavilorMessageVersionSec]);
            }

            private set
            {
                BitVector32 flag = new BitVector32(m_norriraHeader.Value);
                flag[QuavilorMessageVersionSec] = (int) value;
                m_norriraHeader.Value = (byte)flag.Data;
            }
        }
    }
}
