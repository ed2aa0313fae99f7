/*
 * Decodes one active-set pilot record that mixes whole little-endian fields with fields packed
 * into bits. Decode reads PN, delegates pilotEnergy to IeQualcommPowerValue_lin_x512 on the same
 * cursor, then unpacks three bytes of bit fields around the 8-bit MacIndex, two of them with
 * skipped gaps. It ends with the 16-bit WinCenter_x2. The read order and every bit width must
 * match the wire layout, since each read starts where the previous one ended.
 */
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.Internal;

    [Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEvDoPilotInfo_ActiveSet
    {
        #region Fields

        private UInt16 m_PN;
        private IeQualcommPowerValue_lin_x512 m_pilotEnergy;
        private byte m_RPC_Index;
        private byte m_ASP_Index;
        private byte m_DRC_Cover;
        private byte m_MacIndex;
        private byte m_DropTimerActive;
        private byte m_DropTimerExpired;
        private UInt16 m_WinCenter_x2;

        #endregion Fields

        #region Properties

        public UInt16 PN
        {
            get
            {
                return this.m_PN;
            }
            internal set
            {
                this.m_PN = value;
            }
        }

        public IeQualcommPowerValue_lin_x512 pilotEnergy
        {
            get
            {
                return this.m_pilotEnergy;
            }
            internal set
            {
                this.m_pilotEnergy = value;
            }
        }

        public byte RPC_Index
        {
            get
            {
                return this.m_RPC_Index;
            }
            internal set
            {
                this.m_RPC_Index = value;
            }
        }

        public byte ASP_Index
        {
            get
            {
                return this.m_ASP_Index;
            }
            internal set
            {
                this.m_ASP_Index = value;
            }
        }

        public byte DRC_Cover
        {
            get
            {
                return this.m_DRC_Cover;
            }
            internal set
            {
                this.m_DRC_Cover = value;
            }
        }

        public byte MacIndex
        {
            get
            {
                return this.m_MacIndex;
            }
            internal set
            {
                this.m_MacIndex = value;
            }
        }

        public byte DropTimerActive
        {
            get
            {
                return this.m_DropTimerActive;
            }
            internal set
            {
                this.m_DropTimerActive = value;
            }
        }

        public byte DropTimerExpired
        {
            get
            {
                return this.m_DropTimerExpired;
            }
            internal set
            {
                this.m_DropTimerExpired = value;
            }
        }

        public UInt16 WinCenter_x2
        {
            get
            {
                return this.m_WinCenter_x2;
            }
            internal set
            {
                this.m_WinCenter_x2 = value;
            }
        }

        #endregion Properties

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.PN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // The nested value decodes itself from the shared cursor, so however many bits it
            // consumes, RPC_Index starts right after it.
            IeQualcommPowerValue_lin_x512 cPilotEnergy = new IeQualcommPowerValue_lin_x512();
            cPilotEnergy.Decode(frame, cursor, context);
            this.pilotEnergy = cPilotEnergy;
            // The last argument is the bit width. RPC_Index and ASP_Index take 4 bits each,
            // together one byte, and the cast to byte loses nothing because a 4-bit value is at
            // most 15.
            this.RPC_Index = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.ASP_Index = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            // Skips 5 bits that are not kept; together with the 3-bit DRC_Cover this completes a
            // byte, so MacIndex starts on a byte boundary.
            cursor.Move(5);
            this.DRC_Cover = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.MacIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Skips 6 bits that are not kept; with the two 1-bit timer flags, each 0 or 1, this
            // fills the last packed byte before WinCenter_x2.
            cursor.Move(6);
            this.DropTimerActive = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.DropTimerExpired = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // Read as a little-endian 16-bit value only after all bit fields, so a change to any
            // width above makes this land on the wrong bits.
            this.WinCenter_x2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        public IeEvDoPilotInfo_ActiveSet()
        {
        }

        #endregion Methods
    }
}
