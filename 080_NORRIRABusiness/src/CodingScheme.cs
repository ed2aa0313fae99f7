using System;

namespace NORRIRA.Business
{
    /// <summary>
    /// Provides information about a GSM CodingScheme and MCS value for the EGPRS coding schemes
    /// </summary>
    [Serializable]
    public class CodingScheme : BusinessEntity<CodingScheme>, NORRIRA.DataModel.ICloneable<CodingScheme>
    {
        /// <summary>
        /// Internal value to decide what kind of output format has to be used for McsString
        /// </summary>
        private bool m_mcs;

        /// <summary>
        /// Clones this instance to a new instance
        /// </summary>
        /// <returns>A clone of this instance</returns>
        public CodingScheme Clone()
        {
            return new CodingScheme(this.Value, this.IsMcs());
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CodingScheme" /> class.
        /// </summary>
        /// <param name="codingScheme">The between [0,13]</param>
        /// <param name="mcs">The value of the format flag. Mostly false, only in GSM MCS format it's true.</param>
        public CodingScheme(byte codingScheme, bool mcs)
        {
            m_mcs = mcs;
            Value = codingScheme;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CodingScheme" /> class.
        /// </summary>
        /// <param name="codingScheme">The between [0,13]</param>
        /// <param name="mcs">if set to <c>true</c> [MCS].</param>
        public CodingScheme(int codingScheme, bool mcs)
            : this((byte)codingScheme, mcs)
        {
        }

        /// <summary>
        /// Use McsString or CsString instead, CsString together with a valid
        /// format identifier is compiler checked and therefore preferred
        /// </summary>
        /// <returns>A string representation of this instance</returns>
        public override string ToString()
        {
            if (m_mcs)
            {
                return McsString;
            }
            else
            {
                return CsString;
            }
        }

        /// <summary>
        /// String representation
        /// </summary>
        /// <returns>A string representation of this instance</returns>
        public string McsString
        {
            get
            {
                if (Value <= 9)
                {
                    return "MCS" + Value.ToString();
                }

                switch (Value)
                {
                    case 10:
                        return "MCS-8";
                    case 11:
                        return "MCS-9";
                    case 12:
                        return "MCS-11";
                    case 13:
                        return "MCS-12";
                    default:
                        return ""; // Never happens
                }
            }
        }

        /// <summary>
        /// Standard string representation
        /// </summary>
        public string CsString
        {
            get
            {
                return "CS" + Value;
            }
        }

        /// <summary>
        /// Determines whether the instance uses MCS(true) or CS(false) notation
        /// </summary>
        /// <returns>Whether the instance uses MCS(true) or CS(false) notation</returns>
        public bool IsMcs()
        {
            return m_mcs;
        }

        /// <summary>
        /// Gets or sets the value. The value range is between and including 0 and 13.
        /// </summary>
        /// <value>The value.</value>
        public byte Value { get; private set; }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object" />.
        /// </returns>
        public override int GetHashCode()
        {
            return this.Value.GetHashCode();
        }

        /// <summary>
        /// Compares to entity in an abstract way.
        /// </summary>
        /// <param name="other">The other object.</param>
        /// <returns>
        /// 0 : They are equal.
        /// &gt; 0 : This object is greater as the other.
        /// &lt; 0 : This object is smaller as the other.
        /// </returns>
        protected override int OnCompareTo(CodingScheme other)
        {
            if (other == null)
            {
                return 1;
            }

            if (this.m_mcs != other.m_mcs)
            {
                return this.m_mcs.CompareTo(other.m_mcs);
            }

            return this.Value.CompareTo(other.Value);
        }
    }
}
