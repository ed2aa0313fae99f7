using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUlInfo
	{
        private byte length;
        public byte Length
        {
            get
            {
                return length;
            }
            internal set
            {
                length = value;
            }
        }

        private ushort grantExistFlag;
        public ushort GrantExistFlag
        {
            get
            {
                return grantExistFlag;
            }
            internal set
            {
                grantExistFlag = value;
            }
        }

        private ushort rbAllocationHoppingFlag;
        public ushort RbAllocationHoppingFlag
        {
            get
            {
                return rbAllocationHoppingFlag;
            }
            internal set
            {
                rbAllocationHoppingFlag = value;
            }
        }

        private ushort rbAllocationHoppingInfo;
        public ushort RbAllocationHoppingInfo
        {
            get
            {
                return rbAllocationHoppingInfo;
            }
            internal set
            {
                rbAllocationHoppingInfo = value;
            }
        }

        private ushort rbAllocationStart;
        public ushort RbAllocationStart
        {
            get
            {
                return rbAllocationStart;
            }
            internal set
            {
                rbAllocationStart = value;
            }
        }

        private ushort rbAllocationLength;
        public ushort RbAllocationLength
        {
            get
            {
                return rbAllocationLength;
            }
            internal set
            {
                rbAllocationLength = value;
            }
        }

        private ushort ulTbSize;
        public ushort UlTbSize
        {
            get
            {
                return ulTbSize;
            }
            internal set
            {
                ulTbSize = value;
            }
        }

        private ushort numOfPuschSymbolsPerSubframe;
        public ushort NumOfPuschSymbolsPerSubframe
        {
            get
            {
                return numOfPuschSymbolsPerSubframe;
            }
            internal set
            {
                numOfPuschSymbolsPerSubframe = value;
            }
        }

        private ushort modulationOrder;
        public ushort ModulationOrder
        {
            get
            {
                return modulationOrder;
            }
            internal set
            {
                modulationOrder = value;
            }
        }

        private ushort redundancyVersion;
        public ushort RedundancyVersion
        {
            get
            {
                return redundancyVersion;
            }
            internal set
            {
                redundancyVersion = value;
            }
        }

        private ushort ulNdi;
        public ushort UlNdi
        {
            get
            {
                return ulNdi;
            }
            internal set
            {
                ulNdi = value;
            }
        }

        private ushort macError;
        public ushort MacError
        {
            get
            {
                return macError;
            }
            internal set
            {
                macError = value;
            }
        }

        private ushort harqStatus;
        public ushort HarqStatus
        {
            get
            {
                return harqStatus;
            }
            internal set
            {
                harqStatus = value;
            }
        }

        private ushort schedReqTransmitted;
        public ushort SchedReqTransmitted
        {
            get
            {
                return schedReqTransmitted;
            }
            internal set
            {
                schedReqTransmitted = value;
            }
        }

        private ushort dci0RntiType;
        public ushort Dci0RntiType
        {
            get
            {
                return dci0RntiType;
            }
            internal set
            {
                dci0RntiType = value;
            }
        }

        private ushort powerHeadroomValidFlag;
        public ushort PowerHeadroomValidFlag
        {
            get
            {
                return powerHeadroomValidFlag;
            }
            internal set
            {
                powerHeadroomValidFlag = value;
            }
        }

        private ushort powerHeadroom;
        public ushort PowerHeadroom
        {
            get
            {
                return powerHeadroom;
            }
            internal set
            {
                powerHeadroom = value;
            }
        }

        private ushort dlPathloss;
        public ushort DlPathloss
        {
            get
            {
                return dlPathloss;
            }
            internal set
            {
                dlPathloss = value;
            }
        }



        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			GrantExistFlag = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			RbAllocationHoppingFlag = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			RbAllocationHoppingInfo = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			RbAllocationStart = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			RbAllocationLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			UlTbSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NumOfPuschSymbolsPerSubframe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			ModulationOrder = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			RedundancyVersion = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			UlNdi = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			MacError = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			HarqStatus = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SchedReqTransmitted = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Dci0RntiType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			PowerHeadroomValidFlag = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			PowerHeadroom = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			DlPathloss = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
