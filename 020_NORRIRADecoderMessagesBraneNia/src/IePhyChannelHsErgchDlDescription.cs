namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePhyChannelHsErgchDlDescription
    {
        private ushort primaryScramblingCode;
        private byte signatureSequence;
        private byte rgCombinationIndex;

        public ushort PrimaryScramblingCode
        {
            get
            {
                return this.primaryScramblingCode;
            }
            internal set
            {
                this.primaryScramblingCode = value;
            }
        }

        public byte SignatureSequence
        {
            get
            {
                return this.signatureSequence;
            }
            internal set
            {
                this.signatureSequence = value;
            }
        }

        public byte RgCombinationIndex
        {
            get
            {
                return this.rgCombinationIndex;
            }
            internal set
            {
                this.rgCombinationIndex = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.PrimaryScramblingCode = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.PrimaryScramblingCode > 511)
            {
                context.AddRangeFaultWarning("restriction << END OF RANGE COMMENT(min 0, max 511) >>", this.PrimaryScramblingCode, "defaultDisplay()", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            this.SignatureSequence = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.RgCombinationIndex = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        public IePhyChannelHsErgchDlDescription()
        {
        }
    }
}
