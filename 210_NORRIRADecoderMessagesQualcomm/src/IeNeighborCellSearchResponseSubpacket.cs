namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNeighborCellSearchResponseSubpacket
    {
        private byte neighBlackListIndex;
        private byte numDetectedCells;
        private uint energyEst0;
        private RxAntennaBitMask rxAntennaBitMask;
        private uint energyEst1;
        private SrchAbortFlag srchAbortFlag;
        private ReadOnlyCollection<IeDetectedCell> optionalDetectedCells;
        private IeDummyIE optionalUnknownVersion;

        public byte NeighBlackListIndex
        {
            get
            {
                return this.neighBlackListIndex;
            }

            internal set
            {
                this.neighBlackListIndex = value;
            }
        }

        public byte NumDetectedCells
        {
            get
            {
                return this.numDetectedCells;
            }

            internal set
            {
                this.numDetectedCells = value;
            }
        }

        public uint EnergyEst0
        {
            get
            {
                return this.energyEst0;
            }

            internal set
            {
                this.energyEst0 = value;
            }
        }

        public RxAntennaBitMask RxAntennaBitMask
        {
            get
            {
                return this.rxAntennaBitMask;
            }

            internal set
            {
                this.rxAntennaBitMask = value;
            }
        }

        public uint EnergyEst1
        {
            get
            {
                return this.energyEst1;
            }

            internal set
            {
                this.energyEst1 = value;
            }
        }

        public SrchAbortFlag SrchAbortFlag
        {
            get
            {
                return this.srchAbortFlag;
            }

            internal set
            {
                this.srchAbortFlag = value;
            }
        }

        public ReadOnlyCollection<IeDetectedCell> OptionalDetectedCells
        {
            get
            {
                return this.optionalDetectedCells;
            }

            internal set
            {
                this.optionalDetectedCells = value;
            }
        }

        public IeDummyIE OptionalUnknownVersion
        {
            get
            {
                return this.optionalUnknownVersion;
            }

            internal set
            {
                this.optionalUnknownVersion = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
        {
            if (SubpacketVersion == 1)
            {
                uint firstWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] firstBytes = new byte[4];
                ReverseCursor firstCursor = new ReverseCursor(32, true);
                firstBytes[0] = (byte) ((firstWord >> 24) & 0xFF);
                firstBytes[1] = (byte) ((firstWord >> 16) & 0xFF);
                firstBytes[2] = (byte) ((firstWord >> 8) & 0xFF);
                firstBytes[3] = (byte) (firstWord & 0xFF);
                this.NeighBlackListIndex = (byte) DataBitConverter.ToUInt32BigEndian(firstBytes, firstCursor, 2);
                if (this.NeighBlackListIndex > 3)
                {
                    context.AddRangeFaultWarning(gnga8s.qfuvok("¯ƹƮǀƪȐƳƦŔƧǓƪǟǇƮǙȓƯǈƨƷȎǔƹƦȚƹǅǖƨƠ", 46735), (object) this.NeighBlackListIndex, gnga8s.qfuvok("ºʋʌʀʋːʀʏÅʈːʔʆʙːʉʋʏʈʆʄʌʍÆ", 49928), cursor.BitPosition - 2, cursor.BitPosition - 1);
                }

                this.NumDetectedCells = (byte) DataBitConverter.ToUInt32BigEndian(firstBytes, firstCursor, 4);
                if (this.NumDetectedCells > 16)
                {
                    context.AddRangeFaultWarning(gnga8s.qfuvok("ƱƹƱǏƫȑƵƨŖƩǑƬǕǆƲ", 15518), (object) this.NumDetectedCells, gnga8s.qfuvok("ÂʀʍʂʍˆʂʗËʆˆːˎˏʂˍˋʏÆ", 63570), cursor.BitPosition - 4, cursor.BitPosition - 1);
                }

                firstCursor.Move(26);

                uint secondWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] secondBytes = new byte[4];
                ReverseCursor secondCursor = new ReverseCursor(32, true);
                secondBytes[0] = (byte) ((secondWord >> 24) & 0xFF);
                secondBytes[1] = (byte) ((secondWord >> 16) & 0xFF);
                secondBytes[2] = (byte) ((secondWord >> 8) & 0xFF);
                secondBytes[3] = (byte) (secondWord & 0xFF);
                this.EnergyEst0 = DataBitConverter.ToUInt32BigEndian(secondBytes, secondCursor, 31);
                int antennaValue = (int) DataBitConverter.ToUInt32BigEndian(secondBytes, secondCursor, 1);
                this.RxAntennaBitMask = (RxAntennaBitMask) antennaValue;

                uint thirdWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] thirdBytes = new byte[4];
                ReverseCursor thirdCursor = new ReverseCursor(32, true);
                thirdBytes[0] = (byte) ((thirdWord >> 24) & 0xFF);
                thirdBytes[1] = (byte) ((thirdWord >> 16) & 0xFF);
                thirdBytes[2] = (byte) ((thirdWord >> 8) & 0xFF);
                thirdBytes[3] = (byte) (thirdWord & 0xFF);
                this.EnergyEst1 = DataBitConverter.ToUInt32BigEndian(thirdBytes, thirdCursor, 31);
                int abortValue = (int) DataBitConverter.ToUInt32BigEndian(thirdBytes, thirdCursor, 1);
                this.SrchAbortFlag = (SrchAbortFlag) abortValue;

                int capacity = this.NumDetectedCells <= 16 ? (int) this.NumDetectedCells : 16;
                List<IeDetectedCell> detectedCells = new List<IeDetectedCell>(capacity);
                for (int index = 0; index < 16 && index < this.NumDetectedCells; index++)
                {
                    IeDetectedCell detectedCell = new IeDetectedCell();
                    detectedCell.Decode(frame, cursor, context);
                    detectedCells.Add(detectedCell);
                }

                this.OptionalDetectedCells = new ReadOnlyCollection<IeDetectedCell>(detectedCells);
                return;
            }

            IeDummyIE unknownVersion = new IeDummyIE();
            unknownVersion.Decode(frame, cursor, context);
            this.OptionalUnknownVersion = unknownVersion;
        }

        public IeNeighborCellSearchResponseSubpacket()
        {
        }
    }
}
