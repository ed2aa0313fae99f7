namespace NORRIRA.Business
{
    using System;
    using System.Diagnostics;

    [Serializable]
    [DebuggerDisplay("ARFCN = {ToString()}")]
    public sealed class GsmArfcn : BusinessEntity<GsmArfcn>, NORRIRA.DataModel.ICloneable<GsmArfcn>
    {
        private const short MinChannelNumber = 0;
        private const short MaxChannelNumber = 1023;

        private readonly short? arfcn;
        
        private static readonly GsmArfcn InvalidGsmArfcnObject;

        public GsmArfcn Clone()
        {
            return new GsmArfcn(this);
        }

        public GsmArfcn(Int16 arfcn)
        {
            if (!IsValidValue(arfcn))
            {
                return;
            }

            this.arfcn = arfcn;
        }
        
        public static bool IsValidValue(Int16 arfcn)
        {
            if (arfcn < MinChannelNumber)
            {
                return false;
            }
    
            return arfcn <= MaxChannelNumber;
        }

        /// <summary>
        ///     Guesses a GSM frequency band from ARFCN. 
        /// </summary>
        /// <param name="include1800">
        /// <c>true</c> to include 1800-MHz bands; otherwise <c>false</c>.
        /// </param>
        /// <param name="include1900">
        /// <c>true</c> to include 1900-MHz bands; otherwise <c>false</c>.
        /// </param>
        /// <returns>
        ///     A PairedBand that contains the enabled GSM frequency band depending
        /// on the interval within which the ARFCN lies.
        /// </returns>
        public PairedBand GuessFrequencyBand(bool include1800, bool include1900)
        {
            PairedBand band = null;

            if (this.arfcn.HasValue)
            {
                band = Gsm.GuessFrequencyBand(this.arfcn.Value, include1800, include1900);
            }

            return band;
        }

        /// <summary>
        ///     Converts the value of an ARFCN to its 16-bit signed integer equivalent.
        /// </summary>
        /// <returns>
        ///     A value of type <see cref="Nullable{Int16}"/>.
        /// </returns>
        public Int16? ToInt16()
        {
            return this.arfcn;
        }

        public bool IsValid
        {
            get
            {
                return this.arfcn != null;
            }
        }

        public static GsmArfcn MinValue
        {
            get
            {
                return new GsmArfcn(MinChannelNumber);
            }
        }

        public static GsmArfcn MaxValue
        {
            get
            {
                return new GsmArfcn(MaxChannelNumber);
            }
        }

        public static GsmArfcn InvalidValue
        {
            get
            {
                return InvalidGsmArfcnObject;
            }
        }

        public override int GetHashCode()
        {
            return this.IsValid ? this.arfcn.GetHashCode() : -1;
        }
        
        public override string ToString()
        {
            return this.arfcn.ToString();
        }

        /// <summary>
        ///     Compares the current instance with a <paramref name="other" />.
        /// </summary>
        /// <param name="other">
        ///     An object to compare with this instance.
        /// </param>
        /// <returns>
        ///     A value that indicates the relative order of the objects being compared.
        ///     The return value has the following meanings: Value Meaning Less than zero
        ///     This instance is less than <paramref name="other" />.
        /// </returns>
        protected override int OnCompareTo(GsmArfcn other)
        {
            if (other == null)
            {
                // This instance sorts after a null reference.
                return 1;
            }
            
            int comparisonResult;
            Int16? localValue = this.arfcn;
            Int16? otherValue = other.arfcn;

            if (localValue == null)
            {
                if (otherValue == null)
                {
                    // Both instances are logical nulls, they are equal.
                    comparisonResult = 0;
                }
                else
                {
                    /*
                     * This instance is a logical null, it sorts prior to any
                     * valid non-null integer.
                     */
                    comparisonResult = -1;
                }
            }
            else
            {
                if (otherValue == null)
                {
                    /*
                     * Other instance is a logical null, this instance sorts
                     * after the logical null instance.
                     */
                    comparisonResult = 1;
                }
                else
                {
                    comparisonResult =
                        localValue.Value.CompareTo(otherValue.Value);
                }
            }
            
            return comparisonResult;
        }
        
        private GsmArfcn()
        {
        }

        private GsmArfcn(GsmArfcn source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            this.arfcn = source.arfcn;
        }
        
        static GsmArfcn()
        {
            InvalidGsmArfcnObject = new GsmArfcn();
        }
    }
}
