using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommEvDoFingerInfo
    {
        private ushort m_pilotPN;

        public ushort PilotPN
        {
            get => m_pilotPN; internal set => m_pilotPN = value;
        }

        private IeQualcommEvDoFingerInfo.TagVALID m_optionalVALID;

        public IeQualcommEvDoFingerInfo.TagVALID OptionalVALID
        {
            get => m_optionalVALID; internal set => m_optionalVALID = value;
        }

        private IeQualcommEvDoFingerInfo.TagINVALID m_optionalINVALID;

        public IeQualcommEvDoFingerInfo.TagINVALID OptionalINVALID
        {
            get => m_optionalINVALID; internal set => m_optionalINVALID = value;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVALID
        {
            private int m_rTC_Offset_x8;

            public int RTC_Offset_x8
            {
                get => m_rTC_Offset_x8; internal set => m_rTC_Offset_x8 = value;
            }

            private IeQualcommPowerValue_lin_x512 m_c2I;

            public IeQualcommPowerValue_lin_x512 C2I
            {
                get => m_c2I; internal set => m_c2I = value;
            }

            private byte m_fingerIndex;

            public byte FingerIndex
            {
                get => m_fingerIndex; internal set => m_fingerIndex = value;
            }

            private byte m_diversity;

            public byte Diversity
            {
                get => m_diversity; internal set => m_diversity = value;
            }

            private byte m_antenna;

            public byte Antenna
            {
                get => m_antenna; internal set => m_antenna = value;
            }

            private byte m_lockFlag;

            public byte LockFlag
            {
                get => m_lockFlag; internal set => m_lockFlag = value;
            }

            private byte m_aspIndex;

            public byte AspIndex
            {
                get => m_aspIndex; internal set => m_aspIndex = value;
            }

            private byte m_rpcCellIndex;

            public byte RpcCellIndex
            {
                get => m_rpcCellIndex; internal set => m_rpcCellIndex = value;
            }

            private IeQualcommEvDoFingerInfo.TagVALID.TagDIVERSITY m_optionalDIVERSITY;

            public IeQualcommEvDoFingerInfo.TagVALID.TagDIVERSITY OptionalDIVERSITY
            {
                get => m_optionalDIVERSITY; internal set => m_optionalDIVERSITY = value;
            }

            private IeQualcommEvDoFingerInfo.TagVALID.TagNO_DIVERSITY m_optionalNO_DIVERSITY;

            public IeQualcommEvDoFingerInfo.TagVALID.TagNO_DIVERSITY OptionalNO_DIVERSITY
            {
                get => m_optionalNO_DIVERSITY; internal set => m_optionalNO_DIVERSITY = value;
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagDIVERSITY
            {
                private IeQualcommPowerValue_lin_x512 m_c2I_Antenna0;

                public IeQualcommPowerValue_lin_x512 C2I_Antenna0
                {
                    get => m_c2I_Antenna0; internal set => m_c2I_Antenna0 = value;
                }

                private IeQualcommPowerValue_lin_x512 m_c2I_Antenna1;

                public IeQualcommPowerValue_lin_x512 C2I_Antenna1
                {
                    get => m_c2I_Antenna1; internal set => m_c2I_Antenna1 = value;
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeQualcommPowerValue_lin_x512 c2I_Antenna0 = new IeQualcommPowerValue_lin_x512();
                    c2I_Antenna0.Decode(frame, cursor, context);
                    C2I_Antenna0 = c2I_Antenna0;
                    IeQualcommPowerValue_lin_x512 c2I_Antenna1 = new IeQualcommPowerValue_lin_x512();
                    c2I_Antenna1.Decode(frame, cursor, context);
                    C2I_Antenna1 = c2I_Antenna1;
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagNO_DIVERSITY
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    cursor.Move(32);
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                RTC_Offset_x8 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                IeQualcommPowerValue_lin_x512 c2I = new IeQualcommPowerValue_lin_x512();
                c2I.Decode(frame, cursor, context);
                C2I = c2I;
                cursor.Move(1);
                FingerIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                Diversity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Antenna = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                LockFlag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                cursor.Move(2);
                AspIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                RpcCellIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                if (Diversity == 1)
                {
                    IeQualcommEvDoFingerInfo.TagVALID.TagDIVERSITY oPTION_TAG_DIVERSITY = new IeQualcommEvDoFingerInfo.TagVALID.TagDIVERSITY();
                    oPTION_TAG_DIVERSITY.Decode(frame, cursor, context);
                    OptionalDIVERSITY = oPTION_TAG_DIVERSITY;
                }
                else
                {
                    IeQualcommEvDoFingerInfo.TagVALID.TagNO_DIVERSITY oPTION_TAG_NO_DIVERSITY = new IeQualcommEvDoFingerInfo.TagVALID.TagNO_DIVERSITY();
                    oPTION_TAG_NO_DIVERSITY.Decode(frame, cursor, context);
                    OptionalNO_DIVERSITY = oPTION_TAG_NO_DIVERSITY;
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINVALID
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(96);
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            PilotPN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (PilotPN != 65535)
            {
                IeQualcommEvDoFingerInfo.TagVALID oPTION_TAG_VALID = new IeQualcommEvDoFingerInfo.TagVALID();
                oPTION_TAG_VALID.Decode(frame, cursor, context);
                OptionalVALID = oPTION_TAG_VALID;

            }
            else
            {
                IeQualcommEvDoFingerInfo.TagINVALID oPTION_TAG_INVALID = new IeQualcommEvDoFingerInfo.TagINVALID();
                oPTION_TAG_INVALID.Decode(frame, cursor, context);
                OptionalINVALID = oPTION_TAG_INVALID;

            }

        }
    }
}
