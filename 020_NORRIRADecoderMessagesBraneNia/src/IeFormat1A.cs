namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFormat1A
    {
        public byte LocalizedOrDistributedVRBAssignment { get; internal set; }

        public UInt16 resourceBlockAssignment { get; internal set; }

        public byte? OptionalPreambleIndex { get; internal set; }
        public byte? OptionalPRACHMaskIndex { get; internal set; }

        public byte? OptionalGapValue { get; internal set; }

        public byte? OptionalModulationAndCodingScheme { get; internal set; }

        public byte? OptionalHARQProcessNumber { get; internal set; }

        public byte? OptionalNewDataIndicator { get; internal set; }

        public byte? OptionalRedundancyVersion { get; internal set; }

        public byte? OptionalTPCCommandForPUCCH { get; internal set; }

        public byte? OptionalDownlinkAssignmentIndex { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte RadioNetworkTemporaryIdentifierType)
        {
            this.LocalizedOrDistributedVRBAssignment = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            int sizeBlockAssignment = TagAndValueHelper.getResourceBlockAssignmentSize(context, NORRIRA.Decoder.Framework.DecoderHistoricalValueType.PdcchInformation_SystemInformation);

            var currentBitPosition = cursor.BitPosition;
            do
            {
                this.resourceBlockAssignment = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, sizeBlockAssignment);

                uint tmp = UInt32.MaxValue >> (32 - sizeBlockAssignment);
                if (tmp == this.resourceBlockAssignment)
                {
                    this.OptionalPreambleIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                    this.OptionalPRACHMaskIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    return;
                }

                if (TagAndValueHelper.getN_RB(context, NORRIRA.Decoder.Framework.DecoderHistoricalValueType.PdcchInformation_SystemInformation) < 50)
                {
                    break;
                }

                if (this.LocalizedOrDistributedVRBAssignment != 1)
                {
                    break;
                }

                // Re-read the assignment with the first bit taken as the gap value.
                cursor.BitPosition = currentBitPosition;
                this.OptionalGapValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.resourceBlockAssignment = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, sizeBlockAssignment - 1);
            }
            while (false);

            this.OptionalModulationAndCodingScheme = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

            int mSystemType = context.GetHistoricalValueOrDefault(NORRIRA.Decoder.Framework.DecoderHistoricalValueType.PdcchInformation_SystemType, -1);
            if (mSystemType == -1)
            {
                throw new InvalidOperationException("SystemType is not set");
            }
            int mAssignmentSize = (mSystemType == 1) ? 3 : 4;

            if (CRCscrambledCheck(RadioNetworkTemporaryIdentifierType))
            {
                cursor.BitPosition += mAssignmentSize;
            }
            else
            {
                this.OptionalHARQProcessNumber = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, mAssignmentSize);
            }

            if (CRCscrambledCheck(RadioNetworkTemporaryIdentifierType))
            {
                if (TagAndValueHelper.getN_RB(context, NORRIRA.Decoder.Framework.DecoderHistoricalValueType.PdcchInformation_SystemInformation) >= 50
                    && this.LocalizedOrDistributedVRBAssignment == 1)
                {
                    this.OptionalGapValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                else
                {
                    cursor.BitPosition += 1;
                }
            }
            else
            {
                this.OptionalNewDataIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }

            if (CRCscrambledCheck(RadioNetworkTemporaryIdentifierType))
            {
                cursor.BitPosition += 1;
                this.OptionalRedundancyVersion = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            else
            {
                this.OptionalRedundancyVersion = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }

            this.OptionalTPCCommandForPUCCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

            if (CRCscrambledCheck(RadioNetworkTemporaryIdentifierType) && mSystemType == 1)
            {
                return;
            }

            this.OptionalDownlinkAssignmentIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        }

        /// <summary>
        /// Scrambled DCI formats are for C-RNTI(3), Semi persistent C-RNTI(4) and Temporary C-RNTI(5). Possible Radio Network Temporary Identifier Types are: P-RNTI(1), RA-RNTI(2), C-RNTI(3), Semi Persistent C-RNTI(4), Temporary C-RNTI(5)
        /// </summary>
        /// <returns><b>True</b> if scrambled otherwise <b>false</b>.</returns>
        private bool CRCscrambledCheck(byte RadioNetworkTemporaryIdentifierType)
        {
            bool isScrambled = false;
            switch (RadioNetworkTemporaryIdentifierType)
            {
                case 3:
                case 4:
                case 5:
                    {
                        isScrambled = true;
                        break;
                    }
                default:
                    isScrambled = false;
                    break;
            }

            return isScrambled;
        }
    }
}
