#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Collections.ObjectModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommTdscdmaL1UlRandomAccessCfgContentsVersion1
    {
        private ReadOnlyCollection<UlAscCfgElement> m_ulAscCfg;
        private byte m_cctrchID;
        public byte cctrchID
        {
            get { return m_cctrchID; }
            internal set { m_cctrchID = value; }
        }
        private byte m_syncUlcodeBitmap;
        public byte syncUlcodeBitmap
        {
            get { return m_syncUlcodeBitmap; }
            internal set { m_syncUlcodeBitmap = value; }
        }
        private byte m_syncUlCodePwrRampStep;
        public byte syncUlCodePwrRampStep
        {
            get { return m_syncUlCodePwrRampStep; }
            internal set { m_syncUlCodePwrRampStep = value; }
        }
        private byte m_maxSyncUlTxTime;
        public byte maxSyncUlTxTime
        {
            get { return m_maxSyncUlTxTime; }
            internal set { m_maxSyncUlTxTime = value; }
        }
        private sbyte m_desUppchRcvPwr;
        public sbyte desUppchRcvPwr
        {
            get { return m_desUppchRcvPwr; }
            internal set { m_desUppchRcvPwr = value; }
        }
        private byte m_uppchShift;
        public byte uppchShift
        {
            get { return m_uppchShift; }
            internal set { m_uppchShift = value; }
        }
        private byte m_pccpchTxPwr;
        public byte pccpchTxPwr
        {
            get { return m_pccpchTxPwr; }
            internal set { m_pccpchTxPwr = value; }
        }
        private byte m_numAsc;
        public byte numAsc
        {
            get { return m_numAsc; }
            internal set { m_numAsc = value; }
        }
        public ReadOnlyCollection<UlAscCfgElement> UlAscCfg
        {
            get { return m_ulAscCfg ?? (m_ulAscCfg = new ReadOnlyCollection<UlAscCfgElement>(new List<UlAscCfgElement>())); }
            internal set { m_ulAscCfg = value; }
        }


        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "The parameters are checked in the base class.")]
        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.Convert.ToDouble(System.String)", Justification = "The exceptions are handled by the base class.")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            UInt32 cctrchIDDataTemp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
            Byte[] cctrchIDData = new Byte[3];
            cctrchIDData[0] = (Byte)((cctrchIDDataTemp >> 16) & 0xFF);
            cctrchIDData[1] = (Byte)((cctrchIDDataTemp >> 8) & 0xFF);
            cctrchIDData[2] = (Byte)(cctrchIDDataTemp & 0xFF);
            Cursor localCursor = new ReverseCursor(24, true);
            cctrchID = (Byte)DataBitConverter.ToUInt32BigEndian(cctrchIDData, localCursor, 4);
            syncUlcodeBitmap = DataBitConverter.ToByteBigEndian(cctrchIDData, localCursor);
            syncUlCodePwrRampStep = (Byte)DataBitConverter.ToUInt32BigEndian(cctrchIDData, localCursor, 2);
            if (syncUlCodePwrRampStep > 3)
            {
                context.AddRangeFaultWarning("Illegal syncUlCodePwrRampStep [{0}] detected.", syncUlCodePwrRampStep, "syncUlCodePwrRampStep bits", cursor.BitPosition - 2, cursor.BitPosition - 1);
            }
            maxSyncUlTxTime = (Byte)DataBitConverter.ToUInt32BigEndian(cctrchIDData, localCursor, 4);
            Boolean validPresent = false;
            if (maxSyncUlTxTime >= 1 && maxSyncUlTxTime <= 1)
            {
                validPresent = true;
            }
            else if (maxSyncUlTxTime >= 2 && maxSyncUlTxTime <= 2)
            {
                validPresent = true;
            }
            else if (maxSyncUlTxTime >= 4 && maxSyncUlTxTime <= 4)
            {
                validPresent = true;
            }
            else if (maxSyncUlTxTime >= 8 && maxSyncUlTxTime <= 8)
            {
                validPresent = true;
            }
            if (!validPresent)
            {
                context.AddRangeFaultWarning("Illegal maxSyncUlTxTime [{0}] detected.", maxSyncUlTxTime, "bits 37 to 34", cursor.BitPosition - 4, cursor.BitPosition - 1);
            }
            localCursor.Move(6);
            desUppchRcvPwr = DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
            if (-120 <= desUppchRcvPwr && desUppchRcvPwr <= -58)
            {
            }
            else
            {
                context.AddRangeFaultWarning("Illegal desUppchRcvPwr [{0}] detected.", desUppchRcvPwr, "bits 98 to 91", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            uppchShift = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if (uppchShift >= 0 && uppchShift <= 127)
            {
            }
            else
            {
                context.AddRangeFaultWarning("Illegal uppchShift [{0}] detected.", uppchShift, "bits 106 to 99", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            pccpchTxPwr = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if (6 <= pccpchTxPwr && pccpchTxPwr <= 43)
            {
            }
            else
            {
                context.AddRangeFaultWarning("Illegal pccpchTxPwr [{0}] detected.", pccpchTxPwr, "bits 114 to 107", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            numAsc = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if (1 <= numAsc && numAsc <= 8)
            {
            }
            else
            {
                context.AddRangeFaultWarning("Illegal numAsc [{0}] detected.", numAsc, "bits 122 to 115", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            Int32 capacity = 8;
            if (numAsc <= 8)
            {
                capacity = numAsc;
            }
            List<UlAscCfgElement> ulAscCfgTemp = new List<UlAscCfgElement>(capacity);
            for (Int32 i = 0; i < 8 && i < numAsc; i++)
            {
                UlAscCfgElement asc = new UlAscCfgElement();
                asc.Decode(frame, cursor, context);
                ulAscCfgTemp.Add(asc);
            }
            UlAscCfg = new ReadOnlyCollection<UlAscCfgElement>(ulAscCfgTemp);
        }


        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class UlAscCfgElement
        {
            private byte m_syncUlCodeMask;
            public byte syncUlCodeMask
            {
                get { return m_syncUlCodeMask; }
                internal set { m_syncUlCodeMask = value; }
            }
            private byte m_subChanSize;
            public byte subChanSize
            {
                get { return m_subChanSize; }
                internal set { m_subChanSize = value; }

            }
            private byte m_subChanMask;
            public byte subChanMask
            {
                get { return m_subChanMask; }
                internal set { m_subChanMask = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                UInt32 tempData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                Byte[] data = new Byte[4];
                data[0] = (Byte)((tempData >> 24) & 0xFF);
                data[1] = (Byte)((tempData >> 16) & 0xFF);
                data[2] = (Byte)((tempData >> 8) & 0xFF);
                data[3] = (Byte)(tempData & 0xFF);
                Cursor localCursor = new ReverseCursor(32, true);
                syncUlCodeMask = DataBitConverter.ToByteBigEndian(data, localCursor);
                subChanSize = (Byte)DataBitConverter.ToUInt32BigEndian(data, localCursor, 4);
                Boolean validPresent = false;
                if (subChanSize >= 1 && subChanSize <= 1)
                {
                    validPresent = true;
                }
                else if (subChanSize >= 2 && subChanSize <= 2)
                {
                    validPresent = true;
                }
                else if (subChanSize >= 4 && subChanSize <= 4)
                {
                    validPresent = true;
                }
                else if (subChanSize >= 8 && subChanSize <= 8)
                {
                    validPresent = true;
                }
                if (!validPresent)
                {
                    context.AddRangeFaultWarning("Illegal subChanSize [{0}] detected.", subChanSize, "bits 91 to 88", cursor.BitPosition - 4, cursor.BitPosition - 1);
                }

                subChanMask = DataBitConverter.ToByteBigEndian(data, localCursor);
                localCursor.Move(12);
            }
        }
    }
}
