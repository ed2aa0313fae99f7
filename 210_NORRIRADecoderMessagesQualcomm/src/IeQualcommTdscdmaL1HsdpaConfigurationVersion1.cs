using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommTdscdmaL1HsdpaConfigurationVersion1
    {
        public byte Act_frame
        {
            get { return m_act_frame; }
            internal set { m_act_frame = value; }
        }

        public byte NumHarqProcess
        {
            get { return m_numHarqProcess; }
            internal set { m_numHarqProcess = value; }
        }

        public byte DrmbStorageDir
        {
            get { return m_drmbStorageDir; }
            internal set { m_drmbStorageDir = value; }
        }

        public byte DbIdx
        {
            get { return m_dbIdx; }
            internal set { m_dbIdx = value; }
        }

        public byte TfriTableType
        {
            get { return m_tfriTableType; }
            internal set { m_tfriTableType = value; }
        }

        public byte UeCategory
        {
            get { return m_ueCategory; }
            internal set { m_ueCategory = value; }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<Tdscdma_L1HsdpaCfg_V1_DataChCfgTag_DrmbElement> Tdscdma_L1HsdpaCfg_V1_DataChCfgTag_Drmb
        {
            get
            {
                if (m_tdscdma_L1HsdpaCfg_V1_DataChCfgTag_Drmb == null)
                    m_tdscdma_L1HsdpaCfg_V1_DataChCfgTag_Drmb = new System.Collections.ObjectModel.ReadOnlyCollection<Tdscdma_L1HsdpaCfg_V1_DataChCfgTag_DrmbElement>(new System.Collections.Generic.List<Tdscdma_L1HsdpaCfg_V1_DataChCfgTag_DrmbElement>());
                return m_tdscdma_L1HsdpaCfg_V1_DataChCfgTag_Drmb;
            }
            internal set { m_tdscdma_L1HsdpaCfg_V1_DataChCfgTag_Drmb = value; }
        }
        public byte IrFlush
        {
            get { return m_irFlush; }
            internal set { m_irFlush = value; }
        }

        public byte NumCtrlChannel
        {
            get { return m_numCtrlChannel; }
            internal set { m_numCtrlChannel = value; }
        }

        public ushort Hrnti
        {
            get { return m_hrnti; }
            internal set { m_hrnti = value; }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<InfoElement> Info
        {
            get
            {
                if (m_info == null)
                    m_info = new System.Collections.ObjectModel.ReadOnlyCollection<InfoElement>(new System.Collections.Generic.List<InfoElement>());
                return m_info;
            }
            internal set { m_info = value; }
        }

        public short AckNakPwrOffset
        {
            get { return m_ackNakPwrOffset; }
            internal set { m_ackNakPwrOffset = value; }
        }

        public short PrxHSSich
        {
            get { return m_prxHSSich; }
            internal set { m_prxHSSich = value; }
        }

        public ushort MaxPwrCtrlGap
        {
            get { return m_maxPwrCtrlGap; }
            internal set { m_maxPwrCtrlGap = value; }
        }

        public byte CompEnable
        {
            get { return m_compEnable; }
            internal set { m_compEnable = value; }
        }

        public byte TpcStep
        {
            get { return m_tpcStep; }
            internal set { m_tpcStep = value; }
        }

        public byte AlocMode
        {
            get { return m_alocMode; }
            internal set { m_alocMode = value; }
        }

        public byte ConfigK
        {
            get { return m_configK; }
            internal set { m_configK = value; }
        }

        public byte Shift
        {
            get { return m_shift; }
            internal set { m_shift = value; }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            Act_frame = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.Move(16);

            uint fourBytes = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] bytes = new byte[4];
            NORRIRA.DataModel.Cursor newCursor = new NORRIRA.DataModel.ReverseCursor(32, true);
            bytes[0] = (byte)((fourBytes >> 24) & 0xff);
            bytes[1] = (byte)((fourBytes >> 16) & 0xff);
            bytes[2] = (byte)((fourBytes >> 8) & 0xff);
            bytes[3] = (byte)((fourBytes) & 0xff);

            NumHarqProcess = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, newCursor, 4);

            bool validHarq = false;

            if (NumHarqProcess > 0)
            {
                if (NumHarqProcess >= 1 && NumHarqProcess <= 8)
                    validHarq = true;
            }
            else
                validHarq = true;

            if (!validHarq)
            {
                context.AddRangeFaultWarning("NumHarqProcess result out of range", NumHarqProcess, "Range should be bitwise from 1 to 8. ", cursor.BitPosition - 4, cursor.BitPosition - 1);
            }

            DrmbStorageDir = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, newCursor, 1);

            DbIdx = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, newCursor, 1);
            newCursor.Move(2);
            TfriTableType = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, newCursor, 1);
            UeCategory = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, newCursor, 5);

            bool valid = false;

            if (UeCategory > 0)
            {
                if ((UeCategory >= 1 && UeCategory <= 23))
                    valid = true;

            }
            else
                valid = true;

            if (!valid)
            {
                context.AddRangeFaultWarning("UeCategory result out of range", UeCategory, "Range should be bitwise from 1 to 23. ", cursor.BitPosition - 5, cursor.BitPosition - 1);
            }
            newCursor.Move(18);
            System.Collections.Generic.List<Tdscdma_L1HsdpaCfg_V1_DataChCfgTag_DrmbElement> myDrmbList = new System.Collections.Generic.List<Tdscdma_L1HsdpaCfg_V1_DataChCfgTag_DrmbElement>(8);
            for (int i = 0; i < 8; i++)
            {

                Tdscdma_L1HsdpaCfg_V1_DataChCfgTag_DrmbElement tdscdma_L1HsdpaCfg_V1_DataChCfgTag_DrmbElement = new Tdscdma_L1HsdpaCfg_V1_DataChCfgTag_DrmbElement();
                tdscdma_L1HsdpaCfg_V1_DataChCfgTag_DrmbElement.Decode(frame, cursor, context);
                myDrmbList.Add(tdscdma_L1HsdpaCfg_V1_DataChCfgTag_DrmbElement);


            }
            Tdscdma_L1HsdpaCfg_V1_DataChCfgTag_Drmb = new System.Collections.ObjectModel.ReadOnlyCollection<Tdscdma_L1HsdpaCfg_V1_DataChCfgTag_DrmbElement>(myDrmbList);

            uint twoBytes = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] bytes2 = new byte[2];
            NORRIRA.DataModel.Cursor newCursor2 = new NORRIRA.DataModel.ReverseCursor(16, true);
            bytes2[0] = (byte)((twoBytes >> 8) & 0xff);
            bytes2[1] = (byte)((twoBytes) & 0xff);

            IrFlush = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes2, newCursor2, 1);
            newCursor2.Move(7);
            NumCtrlChannel = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes2, newCursor2, 3);
            if (NumCtrlChannel >= 1 && NumCtrlChannel <= 4)
            {
                newCursor2.Move(5);
                Hrnti = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                System.Collections.Generic.List<InfoElement> myInfoList = new System.Collections.Generic.List<InfoElement>(4);
                for (int i = 0; i < 4; i++)
                {
                    InfoElement infoElement = new InfoElement();
                    infoElement.Decode(frame, cursor, context);
                    myInfoList.Add(infoElement);
                }
                Info = new System.Collections.ObjectModel.ReadOnlyCollection<InfoElement>(myInfoList);
            }
            else
            {
                context.AddRangeFaultWarning("NumCtrlChannel result out of range", NumCtrlChannel, "Range should be bitwise from 1 to 4. ", cursor.BitPosition - 3, cursor.BitPosition - 1);
                newCursor2.Move(5);
                Hrnti = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                System.Collections.Generic.List<InfoElement> myInfoList = new System.Collections.Generic.List<InfoElement>(4);
                for (int i = 0; i < 4; i++)
                {
                    InfoElement infoElement = new InfoElement();
                    infoElement.Decode(frame, cursor, context);
                    myInfoList.Add(infoElement);
                }
                Info = new System.Collections.ObjectModel.ReadOnlyCollection<InfoElement>(myInfoList);
            }
            AckNakPwrOffset = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            if (AckNakPwrOffset < -7 || AckNakPwrOffset > 8)
            {
                context.AddRangeFaultWarning("AckNakPwrOffset result out of range", AckNakPwrOffset, "Range should be bitwise from -7 to 8. ", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            PrxHSSich = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            if (PrxHSSich < -120 || PrxHSSich > -58)
            {
                context.AddRangeFaultWarning("PrxHSSich result out of range", PrxHSSich, "Range should be bitwise from -119 to -58. ", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            MaxPwrCtrlGap = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (MaxPwrCtrlGap > 255)
            {
                context.AddRangeFaultWarning("MaxPwrCtrlGap result out of range", MaxPwrCtrlGap, "Range should be bitwise from 4 to 150. ", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            CompEnable = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if (CompEnable > 1)
            {
                context.AddRangeFaultWarning("CompEnable result out of range", CompEnable, "Value of 1 spare bit. ", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            TpcStep = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if (TpcStep < 1 || TpcStep > 3)
            {
                context.AddRangeFaultWarning("TpcStep result out of range", TpcStep, "Range should be bitwise from 1 to 3. ", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            uint fourBytes2 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            byte[] bytes3 = new byte[1];
            NORRIRA.DataModel.Cursor newCursor3 = new NORRIRA.DataModel.ReverseCursor(8, true);
            bytes3[0] = (byte)((fourBytes2) & 0xff);

            AlocMode = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes3, newCursor3, 2);
            ConfigK = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes3, newCursor3, 5);

            bool isTrue = false;

            if (ConfigK == 2 || ConfigK == 4 || ConfigK == 6 || ConfigK == 8 || ConfigK == 10 || ConfigK == 12 || ConfigK == 14 || ConfigK == 16)
            {
                isTrue = true;
            }

            if (!isTrue)
            {
                context.AddRangeFaultWarning("ConfigK result out of range", ConfigK, "Range should be compressed mode period from 1 to 16 frames corresponding to (0,1,2,3,6,9,18,17,36).  ", cursor.BitPosition - 5, cursor.BitPosition - 1);
            }
            newCursor3.Move(1);
            Shift = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        private byte m_act_frame;
        private byte m_numHarqProcess;
        private byte m_drmbStorageDir;
        private byte m_dbIdx;
        private byte m_tfriTableType;
        private byte m_ueCategory;
        private System.Collections.ObjectModel.ReadOnlyCollection<Tdscdma_L1HsdpaCfg_V1_DataChCfgTag_DrmbElement> m_tdscdma_L1HsdpaCfg_V1_DataChCfgTag_Drmb;
        private byte m_irFlush;
        private byte m_numCtrlChannel;
        private ushort m_hrnti;
        private System.Collections.ObjectModel.ReadOnlyCollection<InfoElement> m_info;
        private short m_ackNakPwrOffset;
        private short m_prxHSSich;
        private ushort m_maxPwrCtrlGap;
        private byte m_compEnable;
        private byte m_tpcStep;
        private byte m_alocMode;
        private byte m_configK;
        private byte m_shift;

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tdscdma_L1HsdpaCfg_V1_DataChCfgTag_DrmbElement
        {
            public ushort HarqDrmbStartAddr
            {
                get { return m_harqDrmbStartAddr; }
                internal set { m_harqDrmbStartAddr = value; }
            }

            public ushort HarqDrmbSize
            {
                get { return m_harqDrmbSize; }
                internal set { m_harqDrmbSize = value; }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                HarqDrmbStartAddr = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                HarqDrmbSize = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }

            private ushort m_harqDrmbStartAddr;
            private ushort m_harqDrmbSize;
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class InfoElement
        {
            public byte ScchTimeSlot
            {
                get { return m_scchTimeSlot; }
                internal set { m_scchTimeSlot = value; }
            }

            public byte ScchCode1
            {
                get { return m_scchCode1; }
                internal set { m_scchCode1 = value; }
            }

            public byte ScchCode2
            {
                get { return m_scchCode2; }
                internal set { m_scchCode2 = value; }
            }

            public byte SichTimeSlot
            {
                get { return m_sichTimeSlot; }
                internal set { m_sichTimeSlot = value; }
            }

            public byte MidambleShift
            {
                get { return m_midambleShift; }
                internal set { m_midambleShift = value; }
            }

            public byte SichCode1
            {
                get { return m_sichCode1; }
                internal set { m_sichCode1 = value; }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                uint fourBytes = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] bytes = new byte[4];
                NORRIRA.DataModel.Cursor newCursor = new NORRIRA.DataModel.ReverseCursor(32, true);
                bytes[0] = (byte)((fourBytes >> 24) & 0xff);
                bytes[1] = (byte)((fourBytes >> 16) & 0xff);
                bytes[2] = (byte)((fourBytes >> 8) & 0xff);
                bytes[3] = (byte)((fourBytes) & 0xff);
                ScchTimeSlot = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, newCursor, 3);
                bool isTrue = false;
                if (ScchTimeSlot <= 0)
                {
                    isTrue = true;
                }
                else if (2 <= ScchTimeSlot && ScchTimeSlot <= 6)
                {
                    isTrue = true;
                }
                if (!isTrue)
                {
                    context.AddRangeFaultWarning("ScchTimeSlot result out of range", ScchTimeSlot, "Value of 3 spare bit. ", cursor.BitPosition - 3, cursor.BitPosition - 1);
                }

                ScchCode1 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, newCursor, 5);
                bool valid = false;

                if (ScchCode1 > 0)
                {
                    if ((ScchCode1 >= 1 && ScchCode1 <= 15))
                        valid = true;

                }
                else
                    valid = true;

                if (!valid)
                {
                    context.AddRangeFaultWarning("ScchCode1 result out of range", ScchCode1, "Range should be bitwise from 1 to 15. ", cursor.BitPosition - 5, cursor.BitPosition - 1);
                }
                ScchCode2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, newCursor, 5);
                bool valid2 = false;
                if (ScchCode2 > 0)
                {
                    if (ScchCode2 >= 2 && ScchCode2 <= 16)
                        valid2 = true;
                }
                else
                    valid2 = true;

                if (!valid2)
                {
                    context.AddRangeFaultWarning("ScchCode2 result out of range", ScchCode2, "Range should be bitwise from 1 to 15 and 16. ", cursor.BitPosition - 5, cursor.BitPosition - 1);
                }

                SichTimeSlot = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, newCursor, 3);
                MidambleShift = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(bytes, newCursor);
                SichCode1 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, newCursor, 5);
                bool valid3 = false;
                if (SichCode1 > 0)
                {
                    if (SichCode1 >= 1 && SichCode1 <= 16)
                        valid3 = true;

                }
                else
                    valid3 = true;

                if (!valid3)
                {
                    context.AddRangeFaultWarning("SichCode1 result out of range", SichCode1, "Range should be bitwise from 1 to 16. ", cursor.BitPosition - 5, cursor.BitPosition - 1);
                }
                newCursor.Move(3);
            }

            private byte m_scchTimeSlot;
            private byte m_scchCode1;
            private byte m_scchCode2;
            private byte m_sichTimeSlot;
            private byte m_midambleShift;
            private byte m_sichCode1;
        }

    }
}
