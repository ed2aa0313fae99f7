using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeMulticarrierActiveSetPilotData
    {
        public UInt16 PnOffset
        {
            get
            {
                return pnOffset;
            }
            internal set
            {
                pnOffset = value;
            }
        }
        private UInt16 pnOffset;
        public IeQualcommPowerValue_lin_x512 TotalEnergy
        {
            get
            {
                return totalEnergy;
            }
            internal set
            {
                totalEnergy = value;
            }
        }
        private IeQualcommPowerValue_lin_x512 totalEnergy;
        public IeQualcommPowerValue_lin_x512 OfsConditionEnergy
        {
            get
            {
                return ofsConditionEnergy;
            }
            internal set
            {
                ofsConditionEnergy = value;
            }
        }
        private IeQualcommPowerValue_lin_x512 ofsConditionEnergy;
        public Byte PilotGroupId
        {
            get
            {
                return pilotGroupId;
            }
            internal set
            {
                pilotGroupId = value;
            }
        }
        private Byte pilotGroupId;
        public IeQualcommCdmaChannelWithBand ActiveChannel
        {
            get
            {
                return activeChannel;
            }
            internal set
            {
                activeChannel = value;
            }
        }
        private IeQualcommCdmaChannelWithBand activeChannel;
        public Byte LinkId
        {
            get
            {
                return linkId;
            }
            internal set
            {
                linkId = value;
            }
        }
        private Byte linkId;
        public Byte DemodCarrierIndex
        {
            get
            {
                return demodCarrierIndex;
            }
            internal set
            {
                demodCarrierIndex = value;
            }
        }
        private Byte demodCarrierIndex;
        public Byte Reportable
        {
            get
            {
                return reportable;
            }
            internal set
            {
                reportable = value;
            }
        }
        private Byte reportable;
        public Byte SubActiveSetIndex
        {
            get
            {
                return subActiveSetIndex;
            }
            internal set
            {
                subActiveSetIndex = value;
            }
        }
        private Byte subActiveSetIndex;
        public Byte SchedulerTag
        {
            get
            {
                return schedulerTag;
            }
            internal set
            {
                schedulerTag = value;
            }
        }
        private Byte schedulerTag;
        public Byte AspIndex
        {
            get
            {
                return aspIndex;
            }
            internal set
            {
                aspIndex = value;
            }
        }
        private Byte aspIndex;
        public Byte RpcIndex
        {
            get
            {
                return rpcIndex;
            }
            internal set
            {
                rpcIndex = value;
            }
        }
        private Byte rpcIndex;
        public Byte DrcCover
        {
            get
            {
                return drcCover;
            }
            internal set
            {
                drcCover = value;
            }
        }
        private Byte drcCover;
        public Byte DropTimerExpired
        {
            get
            {
                return dropTimerExpired;
            }
            internal set
            {
                dropTimerExpired = value;
            }
        }
        private Byte dropTimerExpired;
        public Byte DropTimerActive
        {
            get
            {
                return dropTimerActive;
            }
            internal set
            {
                dropTimerActive = value;
            }
        }
        private Byte dropTimerActive;
        public UInt16 ForwardLinkMacIndex
        {
            get
            {
                return forwardLinkMacIndex;
            }
            internal set
            {
                forwardLinkMacIndex = value;
            }
        }
        private UInt16 forwardLinkMacIndex;
        public Byte DscValue
        {
            get
            {
                return dscValue;
            }
            internal set
            {
                dscValue = value;
            }
        }
        private Byte dscValue;
        public Byte AuxiliaryDrcCover
        {
            get
            {
                return auxiliaryDrcCover;
            }
            internal set
            {
                auxiliaryDrcCover = value;
            }
        }
        private Byte auxiliaryDrcCover;
        public Byte RabMacIndex
        {
            get
            {
                return rabMacIndex;
            }
            internal set
            {
                rabMacIndex = value;
            }
        }
        private Byte rabMacIndex;
        public UInt16 RlMacIndex
        {
            get
            {
                return rlMacIndex;
            }
            internal set
            {
                rlMacIndex = value;
            }
        }
        private UInt16 rlMacIndex;
        public UInt16 SearchWindowCenter_x8
        {
            get
            {
                return searchWindowCenter_x8;
            }
            internal set
            {
                searchWindowCenter_x8 = value;
            }
        }
        private UInt16 searchWindowCenter_x8;
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            PnOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeQualcommPowerValue_lin_x512 _TE = new IeQualcommPowerValue_lin_x512();
            _TE.Decode(frame, cursor, context);
            TotalEnergy = _TE;
            IeQualcommPowerValue_lin_x512 _OCE = new IeQualcommPowerValue_lin_x512();
            _OCE.Decode(frame, cursor, context);
            OfsConditionEnergy = _OCE;
            PilotGroupId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeQualcommCdmaChannelWithBand _AC = new IeQualcommCdmaChannelWithBand();
            _AC.Decode(frame, cursor, context);
            ActiveChannel = _AC;
            Byte[] byteArray74 = new Byte[4];
            UInt32 uint32Raw75 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byteArray74[0] = (Byte)((uint32Raw75 & 0xff000000) >> 24);
            byteArray74[1] = (Byte)((uint32Raw75 & 0xff0000) >> 16);
            byteArray74[2] = (Byte)((uint32Raw75 & 0xff00) >> 8);
            byteArray74[3] = (Byte)((uint32Raw75 & 0xff) >> 0);
            Cursor byteArrayCursor76 = new ReverseCursor(32, true);
            LinkId = (Byte)(DataBitConverter.ToByteBigEndian(byteArray74, byteArrayCursor76));
            DemodCarrierIndex = (Byte)(DataBitConverter.ToUInt32BigEndian(byteArray74, byteArrayCursor76, 2));
            Reportable = (Byte)(DataBitConverter.ToUInt32BigEndian(byteArray74, byteArrayCursor76, 1));
            SubActiveSetIndex = (Byte)(DataBitConverter.ToUInt32BigEndian(byteArray74, byteArrayCursor76, 2));
            SchedulerTag = (Byte)(DataBitConverter.ToUInt32BigEndian(byteArray74, byteArrayCursor76, 3));
            AspIndex = (Byte)(DataBitConverter.ToUInt32BigEndian(byteArray74, byteArrayCursor76, 4));
            RpcIndex = (Byte)(DataBitConverter.ToUInt32BigEndian(byteArray74, byteArrayCursor76, 4));
            DrcCover = (Byte)(DataBitConverter.ToUInt32BigEndian(byteArray74, byteArrayCursor76, 3));
            DropTimerExpired = (Byte)(DataBitConverter.ToUInt32BigEndian(byteArray74, byteArrayCursor76, 1));
            DropTimerActive = (Byte)(DataBitConverter.ToUInt32BigEndian(byteArray74, byteArrayCursor76, 1));
            byteArrayCursor76.Move(3);
            UInt32 uint32Raw77 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            Byte[] byteArray112 = new Byte[4];
            byteArray112[0] = (Byte)((uint32Raw77 & 0xff000000) >> 24);
            byteArray112[1] = (Byte)((uint32Raw77 & 0xff0000) >> 16);
            byteArray112[2] = (Byte)((uint32Raw77 & 0xff00) >> 8);
            byteArray112[3] = (Byte)((uint32Raw77 & 0xff) >> 0);
            Cursor byteArrayCursor114 = new ReverseCursor(32, true);
            ForwardLinkMacIndex = (UInt16)(DataBitConverter.ToUInt32BigEndian(byteArray112, byteArrayCursor114, 10));
            DscValue = (Byte)(DataBitConverter.ToUInt32BigEndian(byteArray112, byteArrayCursor114, 3));
            AuxiliaryDrcCover = (Byte)(DataBitConverter.ToUInt32BigEndian(byteArray112, byteArrayCursor114, 3));
            RabMacIndex = (Byte)(DataBitConverter.ToUInt32BigEndian(byteArray112, byteArrayCursor114, 7));
            RlMacIndex = (UInt16)(DataBitConverter.ToUInt32BigEndian(byteArray112, byteArrayCursor114, 9));
            SearchWindowCenter_x8 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
        
    }

}
