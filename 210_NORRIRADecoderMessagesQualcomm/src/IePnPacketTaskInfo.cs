using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IePnPacketTaskInfo
    {
        private byte ncInt; // byte - The integer value semantically corresponds is NcInt.
        private byte noncInt; // byte - The integer value semantically corresponds is NoncInt.
        private byte sttd; // byte - The integer value semantically corresponds is STTD.
        private byte pdMode; // byte - The integer value semantically corresponds is PD_MODE.
        private byte antennaRxdInfo; // byte - The integer value semantically corresponds is ANTENNA_RXD_INFO.
        private byte ovsf; // byte - The integer value semantically corresponds is OVSF.
        private ushort winStPnPos; // ushort - The integer value semantically corresponds is WinStPnPos.
        private ushort scrCode; // ushort - The integer value semantically corresponds is SCR_CODE.
        private ushort winSize; // ushort - The integer value semantically corresponds is WIN_SIZE.
        private byte antennaIndicator; // byte - The integer value semantically corresponds is AntennaIndicator.
        private TaskCellMbmsSetPnPacket mbmsSet; // TaskCellMbmsSetPnPacket - The integer value semantically corresponds is MbmsSet.
        private TaskCellSetType setType; // TaskCellSetType - The integer value semantically corresponds is SetType.

        /// <summary>
        /// Represents the IE NcInt "No. of Cells" of the type byte.
        /// </summary>
        public byte NcInt
        {
            get { return ncInt; }
            internal set { ncInt = value; }
        }

        /// <summary>
        /// Represents the IE NoncInt "No. of non-compressed Cells" of the type byte.
        /// </summary>
        public byte NoncInt
        {
            get { return noncInt; }
            internal set { noncInt = value; }
        }
        /// <summary>
        /// Represents the IE STTD "STTD Indicato; false: No STTD, or mode unknown; true: STTD;" of the type byte.
        /// </summary>
        public byte STTD
        {
            get { return sttd; }
            internal set { sttd = value; }
        }
        /// <summary>
        /// Represents the IE PD_MODE "Peak (PN) Detector Mode; false: Non-coh over 1 slot mode; true: Non-coh over 2 slot mode;" of the type byte.
        /// </summary>
        public byte PD_MODE
        {
            get { return pdMode; }
            internal set { pdMode = value; }
        }
        /// <summary>
        /// Represents the IE ANTENNA_RXD_INFO "Antenna RX Info; false: Ant RX0 - Diversity/Ant RX0 - Non-Diversity [2 Antenna Case]/Ant RX0 - Primary [4 Antennas Case]; true: Ant RX1 - MIMO/Ant RX1 - Primary [2 Antennas Case]/Ant RX1 - MIMO[4 Antennas Case]; Ant RX2 - Diversity/Ant RX2 - Non-Diversity [4 Antennas Case]; Ant RX3 - MIMO [4 Antennas Case]" of the type byte.
        /// </summary>
        public byte ANTENNA_RXD_INFO
        {
            get { return antennaRxdInfo; }
            internal set { antennaRxdInfo = value; }
        }
        /// <summary>
        /// Represents the IE OVSF "OVSF/D-SCCH" of the type byte.
        /// </summary>
        public byte OVSF
        {
            get { return ovsf; }
            internal set { ovsf = value; }
        }
        /// <summary>
        /// Represents the IE WinStPnPos "Window Start Position OffsetNumber of PN Chips" of the type ushort.
        /// </summary>
        public ushort WinStPnPos
        {
            get { return winStPnPos; }
            internal set { winStPnPos = value; }
        }
        /// <summary>
        /// Represents the IE SCR_CODE "UE Scrambling Code" of the type ushort.
        /// </summary>
        public ushort SCR_CODE
        {
            get { return scrCode; }
            internal set { scrCode = value; }
        }
        /// <summary>
        /// Represents the IE WIN_SIZE of the type ushort.
        /// </summary>
        public ushort WIN_SIZE
        {
            get { return winSize; }
            internal set { winSize = value; }
        }
        /// <summary>
        /// Represents the IE AntennaIndicator "Indicates which antenna path the Task Cell was measured on" of the type byte.
        /// </summary>
        public byte AntennaIndicator
        {
            get { return antennaIndicator; }
            internal set { antennaIndicator = value; }
        }
        /// <summary>
        /// Represents the IE MbmsSet "This field indicates if the accompanying Task Cell set is MBMS or not for Multi-carrier IMbg tasks" of the type TaskCellMbmsSetPnPacket.
        /// </summary>
        public TaskCellMbmsSetPnPacket MbmsSet
        {
            get { return mbmsSet; }
            internal set { mbmsSet = value; }
        }
        /// <summary>
        /// Represents the IE SetType "Indicates whether this set is an IMG, MON, or non-MON non-IMG Task Cell set" of the type TaskCellSetType.
        /// </summary>
        public TaskCellSetType SetType
        {
            get { return setType; }
            internal set { setType = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context,ushort logCode)
        {
            // NcInt - 8 bits
            // RANGE_MIN: 0 RANGE_MAX: 255
            NcInt = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // NoncInt - 8 bits
            // RANGE_MIN: 0 RANGE_MAX: 255
            NoncInt = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // STTD - 4 bits
            // RANGE_MIN: 0 RANGE_MAX: 15
            STTD = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

            // PD_MODE - 2 bits
            // RANGE_MIN: 0 RANGE_MAX: 3

            PD_MODE = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

            // ANTENNA_RXD_INFO - 2 bits
            // RANGE_MIN: 0 RANGE_MAX: 3
            ANTENNA_RXD_INFO = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

            // OVSF - 8 bits
            // RANGE_MIN: 0 RANGE_MAX: 255
            OVSF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // WinStPnPos - 16 bits
            // RANGE_MIN: 0 RANGE_MAX: 32767
            WinStPnPos = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // SCR_CODE
            // Bits per Chip = 16                    - 16 bits
            // ScramblingCode = 0 ~ 262143 C 18 bits
            // Padding kept to add UINT16 type.      - 2  bits

            var scrCodeArr = new byte[2];
            var scrCodeCursorObj = new Cursor<byte>(16, true);
            
            var value = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

            scrCodeArr[0] = (byte) ((value >> 8) & 0xFF);

            scrCodeCursorObj.Move(3);

            scrCodeArr[1] = (byte) (value & 0xFF);

            SCR_CODE = (ushort) DataBitConverter.ToUInt32BigEndian(scrCodeArr, scrCodeCursorObj, 13);

            // WIN_SIZE  - 16 bits
            // RANGE_MIN: 0 RANGE_MAX: 32767
            WIN_SIZE = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            cursor.Move(2); // skip - 2 bits

            // AntennaIndicator - 1 bit
            AntennaIndicator = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            // MbmsSet - 2 bits

            var mbmsSet = (TaskCellMbmsSetPnPacket) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            MbmsSet = mbmsSet;

            // SetType - 3 bits
            var setTypeVal = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            SetType = (TaskCellSetType) setTypeVal;
            cursor.Move(96);
        }
    }
}
