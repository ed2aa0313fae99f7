namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;

// <generated>
/// <summary>
/// IePhyChannelHsEagchDlDescription is the Decoder Model Class for the {IePhyChannelHsEagchDlDescription} Information Element.
/// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePhyChannelHsEagchDlDescription
    {
    /// <summary>
    /// Required Private Data Members forming the decoded information.
    /// </summary>
        private ushort _PrimaryScramblingCode;

        private byte _EagchChannelisationCode;

    /// <summary>
    /// Downlink primary scrambling code.
    /// </summary>
        /// <generated>
        public ushort PrimaryScramblingCode
        {
            get
            {
                return this._PrimaryScramblingCode;
            }

            internal set
            {
                this._PrimaryScramblingCode = value;
            }
        }

    /// <summary>
    /// Channelization code of the E-AGCH
    /// </summary>
        /// <generated>
        public byte EagchChannelisationCode
        {
            get
            {
                return this._EagchChannelisationCode;
            }

            internal set
            {
                this._EagchChannelisationCode = value;
            }
        }

    /// <summary>
    /// Decode Method for the IE - used to decode the actual instance of Information Element 
    /// as represented in the RFC, based on the PER-Unaligned Variant formatting
    /// </summary>
    /// <param name="frame">
    /// The Data Frame being decoded - may contain additional IEs and fields.
    /// </param>
    /// <param name="cursor">
    /// Current working position in the data frame, will be updated by the Decode method.
    /// </param>
    /// <param name="context">
    /// The context of the decoding operation, includes among other things refernce to the decoding message, 
    /// which the IE is a part of.
    /// </param>
    /// <exception cref="NORRIRA.Decoder.Framework.DecodeException">
    /// Decoding of this Info Elemnt has resulted in a fault - details are captured in the exception and it is 
    /// a standard NORRIRA Investigation fault
    /// </exception>
        /// <generated>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.PrimaryScramblingCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.PrimaryScramblingCode > 0x1FF)
            {
                context.AddRangeFaultWarning(StringDecryptor.Decrypt("˟Ϣϭ϶϶ϭϭ϶ϧ϶˞ϤϷϻϷϻϪϥϥ˧ϪϯϭϼϠˣϤϺϤϺϪ϶ϹϮϳˢϫϹψψ΍ϸϰϲ΍ϥϸϸ΍ϪϢЀн϶ϹϭϼϠˣЀϹϭ϶Ϸϳ˞ϰϸϪϠϦϤϦϣϯ˧ϢϳϲϯϧϪϸϦϤϦϦϥϯϮϮϳώϤϧϪ˞ϣϸϲϻϤˢϸϰϲˢϥ˧ϮϮϭϺˡϳ˞ϭϷϼϴˣϯϪϣϪϻϤϪϧϮϸ˞ϼϧϤ˞ϰϴυϣϢϳ˧ϣϰϦϦϥϯϰϮ΍ϣϸϼϤϭϰϤˣϸϸϭϼϠˣϳϷϲϮ", 49240), (object)this.PrimaryScramblingCode, StringDecryptor.Decrypt("Ⅵℎ℞ℓ℞ℋℏℏⅣ", 8510), cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            this.EagchChannelisationCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

    /// <summary>
    /// IePhyChannelHsEagchDlDescription is the IE default constructor
    /// </summary>
        /// <generated>
        public IePhyChannelHsEagchDlDescription()
        {
        }
    }
}
