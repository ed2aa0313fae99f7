namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// The information element for RXFE CRS Relative Power
    /// </summary>
    [Serializable]
    [SuppressMessage(
        "StyleCop.CSharp.MaintainabilityRules",
        "SA1402:FileMayOnlyContainASingleClass",
        Justification = "Reviewed. Suppression is OK here.")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRxfeCrsRelativePowerEstimate
    {
        /// <summary>
        /// The CrsPower raw value
        /// </summary>
        private int crsPowerRaw;

        /// <summary>
        /// Gets the raw CrsPower
        /// </summary>
        public int CrsPowerRaw 
        {
            get
            {
                return this.crsPowerRaw;
            }

            internal set
            {
                this.crsPowerRaw = value;
            }
        }

        /// <inheritdoc/>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.CrsPowerRaw = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
        }

        /// <summary>
        /// Gets the optional decibel CrsPower
        /// </summary>
        public Nullable<double> OptionalValue
        {
            get
            {
                double? dB = null;
                if (this.CrsPowerRaw != 0)
                {
                    dB = 10.0 * Math.Log10(this.CrsPowerRaw / Math.Pow(2, 31));
                }

                return dB;
            }
        }
    }
}
