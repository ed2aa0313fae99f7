using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeInquiryExResponseMsgContents
    {
        private ReadOnlyCollection<uint> m_optionCodes;
        private PctelStatus m_status;
        private ushort m_messageLength;
        private ushort m_initialInq;
        private ushort m_initialInqEleLength;
        private byte m_dtiIdentifier;
        private byte m_eICDVersion1;
        private byte m_eICDVersion2;
        private byte m_eICDVersion3;
        private byte m_eICDVersion4;
        private ushort m_esn1;
        private ushort m_esn2;
        private ushort m_digitalEsn1;
        private ushort m_digitalEsn2;
        private byte m_bootloadSwVer1;
        private byte m_bootloadSwVer2;
        private byte m_bootloadSwVer3;
        private byte m_bootloadSwVer4;
        private byte m_embSwVer1;
        private byte m_embSwVer2;
        private byte m_embSwVer3;
        private byte m_embSwVer4;
        private ushort m_availableInterfaces;
        private ushort m_gpsCardId;
        private ushort m_clockCardEmbeddedSW;
        private ushort m_dspSwType;
        private byte m_dspSwVer1;
        private byte m_dspSwVer2;
        private byte m_dspSwVer3;
        private byte m_dspSwVer4;
        private byte m_boardHwVer1;
        private byte m_boardHwVer2;
        private byte m_boardHwVer3;
        private byte m_boardHwVer4;
        private ushort m_digitalLogicDeviceId;
        private ushort m_digitalLogicVersion;
        private PctelBandCodes m_rfDevBand1;
        private PctelBandCodes m_rfDevBand2;
        private PctelBandCodes m_rfDevBand3;
        private PctelBandCodes m_rfDevBand4;
        private ushort m_rf1Esn1;
        private ushort m_rf1Esn2;
        private byte m_rf1BoardHwVer1;
        private byte m_rf1BoardHwVer2;
        private byte m_rf1BoardHwVer3;
        private byte m_rf1BoardHwVer4;
        private ushort m_rf2Esn1;
        private ushort m_rf2Esn2;
        private byte m_rf2BoardHwVer1;
        private byte m_rf2BoardHwVer2;
        private byte m_rf2BoardHwVer3;
        private byte m_rf2BoardHwVer4;
        private uint? m_optionalNiosId;
        private byte? m_optionalNiosVer1;
        private byte? m_optionalNiosVer2;
        private byte? m_optionalNiosVer3;
        private byte? m_optionalNiosVer4;
        private uint? m_optionalFpgaId;
        private byte? m_optionalFpgaVer1;
        private byte? m_optionalFpgaVer2;
        private byte? m_optionalFpgaVer3;
        private byte? m_optionalFpgaVer4;
        private ushort m_inqOpt;
        private ushort m_inqOptLength;
        private ushort m_numbOptions;

        public PctelStatus Status
        {
            get
            {
                return m_status;
            }
            internal set
            {
                m_status = value;
            }
        }

        public ushort MessageLength
        {
            get
            {
                return m_messageLength;
            }
            internal set
            {
                m_messageLength = value;
            }
        }

        public ushort InitialInq
        {
            get
            {
                return m_initialInq;
            }
            internal set
            {
                m_initialInq = value;
            }
        }

        public ushort InitialInqEleLength
        {
            get
            {
                return m_initialInqEleLength;
            }
            internal set
            {
                m_initialInqEleLength = value;
            }
        }

        public byte DtiIdentifier
        {
            get
            {
                return m_dtiIdentifier;
            }
            internal set
            {
                m_dtiIdentifier = value;
            }
        }

        public byte eICDVersion1
        {
            get
            {
                return m_eICDVersion1;
            }
            internal set
            {
                m_eICDVersion1 = value;
            }
        }

        public byte eICDVersion2
        {
            get
            {
                return m_eICDVersion2;
            }
            internal set
            {
                m_eICDVersion2 = value;
            }
        }

        public byte eICDVersion3
        {
            get
            {
                return m_eICDVersion3;
            }
            internal set
            {
                m_eICDVersion3 = value;
            }
        }

        public byte eICDVersion4
        {
            get
            {
                return m_eICDVersion4;
            }
            internal set
            {
                m_eICDVersion4 = value;
            }
        }

        public ushort ESN1
        {
            get
            {
                return m_esn1;
            }
            internal set
            {
                m_esn1 = value;
            }
        }

        public ushort ESN2
        {
            get
            {
                return m_esn2;
            }
            internal set
            {
                m_esn2 = value;
            }
        }

        public ushort DigitalESN1
        {
            get
            {
                return m_digitalEsn1;
            }
            internal set
            {
                m_digitalEsn1 = value;
            }
        }

        public ushort DigitalESN2
        {
            get
            {
                return m_digitalEsn2;
            }
            internal set
            {
                m_digitalEsn2 = value;
            }
        }

        public byte BootloadSwVer1
        {
            get
            {
                return m_bootloadSwVer1;
            }
            internal set
            {
                m_bootloadSwVer1 = value;
            }
        }

        public byte BootloadSwVer2
        {
            get
            {
                return m_bootloadSwVer2;
            }
            internal set
            {
                m_bootloadSwVer2 = value;
            }
        }

        public byte BootloadSwVer3
        {
            get
            {
                return m_bootloadSwVer3;
            }
            internal set
            {
                m_bootloadSwVer3 = value;
            }
        }

        public byte BootloadSwVer4
        {
            get
            {
                return m_bootloadSwVer4;
            }
            internal set
            {
                m_bootloadSwVer4 = value;
            }
        }

        public byte EmbSwVer1
        {
            get
            {
                return m_embSwVer1;
            }
            internal set
            {
                m_embSwVer1 = value;
            }
        }

        public byte EmbSwVer2
        {
            get
            {
                return m_embSwVer2;
            }
            internal set
            {
                m_embSwVer2 = value;
            }
        }

        public byte EmbSwVer3
        {
            get
            {
                return m_embSwVer3;
            }
            internal set
            {
                m_embSwVer3 = value;
            }
        }

        public byte EmbSwVer4
        {
            get
            {
                return m_embSwVer4;
            }
            internal set
            {
                m_embSwVer4 = value;
            }
        }

        public ushort AvailableInterfaces
        {
            get
            {
                return m_availableInterfaces;
            }
            internal set
            {
                m_availableInterfaces = value;
            }
        }

        public ushort GpsCardId
        {
            get
            {
                return m_gpsCardId;
            }
            internal set
            {
                m_gpsCardId = value;
            }
        }

        public ushort ClockCardEmbeddedSW
        {
            get
            {
                return m_clockCardEmbeddedSW;
            }
            internal set
            {
                m_clockCardEmbeddedSW = value;
            }
        }

        public ushort DspSwType
        {
            get
            {
                return m_dspSwType;
            }
            internal set
            {
                m_dspSwType = value;
            }
        }

        public byte DspSwVer1
        {
            get
            {
                return m_dspSwVer1;
            }
            internal set
            {
                m_dspSwVer1 = value;
            }
        }

        public byte DspSwVer2
        {
            get
            {
                return m_dspSwVer2;
            }
            internal set
            {
                m_dspSwVer2 = value;
            }
        }

        public byte DspSwVer3
        {
            get
            {
                return m_dspSwVer3;
            }
            internal set
            {
                m_dspSwVer3 = value;
            }
        }

        public byte DspSwVer4
        {
            get
            {
                return m_dspSwVer4;
            }
            internal set
            {
                m_dspSwVer4 = value;
            }
        }

        public byte BoardHwVer1
        {
            get
            {
                return m_boardHwVer1;
            }
            internal set
            {
                m_boardHwVer1 = value;
            }
        }

        public byte BoardHwVer2
        {
            get
            {
                return m_boardHwVer2;
            }
            internal set
            {
                m_boardHwVer2 = value;
            }
        }

        public byte BoardHwVer3
        {
            get
            {
                return m_boardHwVer3;
            }
            internal set
            {
                m_boardHwVer3 = value;
            }
        }

        public byte BoardHwVer4
        {
            get
            {
                return m_boardHwVer4;
            }
            internal set
            {
                m_boardHwVer4 = value;
            }
        }

        public ushort DigitalLogicDeviceId
        {
            get
            {
                return m_digitalLogicDeviceId;
            }
            internal set
            {
                m_digitalLogicDeviceId = value;
            }
        }

        public ushort DigitalLogicVersion
        {
            get
            {
                return m_digitalLogicVersion;
            }
            internal set
            {
                m_digitalLogicVersion = value;
            }
        }

        public PctelBandCodes RfDevBand1
        {
            get
            {
                return m_rfDevBand1;
            }
            internal set
            {
                m_rfDevBand1 = value;
            }
        }

        public PctelBandCodes RfDevBand2
        {
            get
            {
                return m_rfDevBand2;
            }
            internal set
            {
                m_rfDevBand2 = value;
            }
        }

        public PctelBandCodes RfDevBand3
        {
            get
            {
                return m_rfDevBand3;
            }
            internal set
            {
                m_rfDevBand3 = value;
            }
        }

        public PctelBandCodes RfDevBand4
        {
            get
            {
                return m_rfDevBand4;
            }
            internal set
            {
                m_rfDevBand4 = value;
            }
        }

        public ushort RF1ESN1
        {
            get
            {
                return m_rf1Esn1;
            }
            internal set
            {
                m_rf1Esn1 = value;
            }
        }

        public ushort RF1ESN2
        {
            get
            {
                return m_rf1Esn2;
            }
            internal set
            {
                m_rf1Esn2 = value;
            }
        }

        public byte RF1BoardHwVer1
        {
            get
            {
                return m_rf1BoardHwVer1;
            }
            internal set
            {
                m_rf1BoardHwVer1 = value;
            }
        }

        public byte RF1BoardHwVer2
        {
            get
            {
                return m_rf1BoardHwVer2;
            }
            internal set
            {
                m_rf1BoardHwVer2 = value;
            }
        }

        public byte RF1BoardHwVer3
        {
            get
            {
                return m_rf1BoardHwVer3;
            }
            internal set
            {
                m_rf1BoardHwVer3 = value;
            }
        }

        public byte RF1BoardHwVer4
        {
            get
            {
                return m_rf1BoardHwVer4;
            }
            internal set
            {
                m_rf1BoardHwVer4 = value;
            }
        }

        public ushort RF2ESN1
        {
            get
            {
                return m_rf2Esn1;
            }
            internal set
            {
                m_rf2Esn1 = value;
            }
        }

        public ushort RF2ESN2
        {
            get
            {
                return m_rf2Esn2;
            }
            internal set
            {
                m_rf2Esn2 = value;
            }
        }

        public byte RF2BoardHwVer1
        {
            get
            {
                return m_rf2BoardHwVer1;
            }
            internal set
            {
                m_rf2BoardHwVer1 = value;
            }
        }

        public byte RF2BoardHwVer2
        {
            get
            {
                return m_rf2BoardHwVer2;
            }
            internal set
            {
                m_rf2BoardHwVer2 = value;
            }
        }

        public byte RF2BoardHwVer3
        {
            get
            {
                return m_rf2BoardHwVer3;
            }
            internal set
            {
                m_rf2BoardHwVer3 = value;
            }
        }

        public byte RF2BoardHwVer4
        {
            get
            {
                return m_rf2BoardHwVer4;
            }
            internal set
            {
                m_rf2BoardHwVer4 = value;
            }
        }

        public uint? OptionalNiosId
        {
            get
            {
                return m_optionalNiosId;
            }
            internal set
            {
                m_optionalNiosId = value;
            }
        }

        public byte? OptionalNiosVer1
        {
            get
            {
                return m_optionalNiosVer1;
            }
            internal set
            {
                m_optionalNiosVer1 = value;
            }
        }

        public byte? OptionalNiosVer2
        {
            get
            {
                return m_optionalNiosVer2;
            }
            internal set
            {
                m_optionalNiosVer2 = value;
            }
        }

        public byte? OptionalNiosVer3
        {
            get
            {
                return m_optionalNiosVer3;
            }
            internal set
            {
                m_optionalNiosVer3 = value;
            }
        }

        public byte? OptionalNiosVer4
        {
            get
            {
                return m_optionalNiosVer4;
            }
            internal set
            {
                m_optionalNiosVer4 = value;
            }
        }

        public uint? OptionalFpgaId
        {
            get
            {
                return m_optionalFpgaId;
            }
            internal set
            {
                m_optionalFpgaId = value;
            }
        }

        public byte? OptionalFpgaVer1
        {
            get
            {
                return m_optionalFpgaVer1;
            }
            internal set
            {
                m_optionalFpgaVer1 = value;
            }
        }

        public byte? OptionalFpgaVer2
        {
            get
            {
                return m_optionalFpgaVer2;
            }
            internal set
            {
                m_optionalFpgaVer2 = value;
            }
        }

        public byte? OptionalFpgaVer3
        {
            get
            {
                return m_optionalFpgaVer3;
            }
            internal set
            {
                m_optionalFpgaVer3 = value;
            }
        }

        public byte? OptionalFpgaVer4
        {
            get
            {
                return m_optionalFpgaVer4;
            }
            internal set
            {
                m_optionalFpgaVer4 = value;
            }
        }

        public ushort Inq_Opt
        {
            get
            {
                return m_inqOpt;
            }
            internal set
            {
                m_inqOpt = value;
            }
        }

        public ushort Inq_OptLength
        {
            get
            {
                return m_inqOptLength;
            }
            internal set
            {
                m_inqOptLength = value;
            }
        }

        public ushort NumbOptions
        {
            get
            {
                return m_numbOptions;
            }
            internal set
            {
                m_numbOptions = value;
            }
        }

        public ReadOnlyCollection<uint> OptionCodes
        {
            get
            {
                if (m_optionCodes == null)
                {
                    m_optionCodes = new ReadOnlyCollection<uint>(new List<uint>());
                }

                return m_optionCodes;
            }
            internal set
            {
                m_optionCodes = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int status = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            Status = (PctelStatus)status;
            cursor.Move(16);
            MessageLength = DataBitConverter
                .ToUInt16LittleEndian(frame.Data, cursor);
            InitialInq =
                DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            InitialInqEleLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DtiIdentifier = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            cursor.Move(24);
            eICDVersion1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            eICDVersion2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            eICDVersion3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            eICDVersion4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            ESN1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ESN2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DigitalESN1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DigitalESN2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            BootloadSwVer1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            BootloadSwVer2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            BootloadSwVer3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            BootloadSwVer4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            EmbSwVer1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            EmbSwVer2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            EmbSwVer3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            EmbSwVer4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            AvailableInterfaces =
                DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            GpsCardId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ClockCardEmbeddedSW = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DspSwType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DspSwVer1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            DspSwVer2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            DspSwVer3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            DspSwVer4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            BoardHwVer1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            BoardHwVer2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            BoardHwVer3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            BoardHwVer4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            DigitalLogicDeviceId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DigitalLogicVersion = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int band1 = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            RfDevBand1 = (PctelBandCodes)band1;
            int band2 = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            RfDevBand2 = (PctelBandCodes)band2;
            int band3 = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            RfDevBand3 = (PctelBandCodes)band3;
            int band4 = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            RfDevBand4 = (PctelBandCodes)band4;
            RF1ESN1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            RF1ESN2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            RF1BoardHwVer1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RF1BoardHwVer2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RF1BoardHwVer3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RF1BoardHwVer4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RF2ESN1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            RF2ESN2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            RF2BoardHwVer1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RF2BoardHwVer2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RF2BoardHwVer3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RF2BoardHwVer4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (DtiIdentifier == 243)
            {
                OptionalNiosId =
                    DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                OptionalNiosVer1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                OptionalNiosVer2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                OptionalNiosVer3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                OptionalNiosVer4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                OptionalFpgaId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                OptionalFpgaVer1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                OptionalFpgaVer2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                OptionalFpgaVer3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                OptionalFpgaVer4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            Inq_Opt = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Inq_OptLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumbOptions =
                DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            if (NumbOptions > 1024)
            {
                context.AddRangeFaultWarning(
                    "Excessive number of IE options found in IE inquiry extended response",
                    NumbOptions, "bytes", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }

            cursor.Move(16);

            int capacity = NumbOptions > 1024 ? 1024 : NumbOptions;
            List<uint> list =
                new List<uint>(capacity);
            for (int index = 0; index < 1024 && index < NumbOptions; index++)
            {
                list.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }

            OptionCodes = new ReadOnlyCollection<uint>(list);
        }
    }
}
