using System;
using System.Xml.Serialization;

using NORRIRA.Configuration;

namespace NORRIRA.Refinement.Settings
{
    /// <summary>
    /// Represents a sub range configuration. 
    /// </summary>
    /// <remarks>
    /// There is no enough elements to judge whether this is valid or not!
    /// </remarks>
    [Serializable]
    public class SubRangeSetting
    {
        private SettingsCollection<SubRangeCharacteristic> characteristics;
        private string lowerBound;
        private string upperBound;
        private string opers;

        /// <summary>
        /// Initializes a new instance of the see <see cref="SubRangeSetting"/> class.
        /// </summary>
        public SubRangeSetting()
        {
            Characteristics = new SettingsCollection<SubRangeCharacteristic>();
        }

        /// <summary>
        /// Initializes a new instance of the see <see cref="SubRangeSetting"/> class.
        /// </summary>
        /// <param name="lowerBound">The lower bound of the value range.</param>
        /// <param name="upperBound">The upper bound of the value range.</param>
        /// <param name="operators">The operators of the value range.</param>
        public SubRangeSetting( string lowerBound, string upperBound, string operators )
            : this()
        {
            LowerBound = lowerBound;
            UpperBound = upperBound;
            Operators = operators;
        }

        /// <summary>
        /// Gets and sets a list of characteristic used to describe the way in which
        /// process the value range var + lower bound+ operator.
        /// </summary>
        public SettingsCollection<SubRangeCharacteristic> Characteristics
        {
            get
            {
                return characteristics;
            }
            set
            {
                characteristics = value;
            }
        }

        /// <summary>
        /// Gets and sets the lower bound of the value range.
        /// </summary>
        [XmlAttribute]
        public string LowerBound
        {
            get
            {
                return lowerBound;
            }
            set
            {
                lowerBound = value;
            }
        }

        /// <summary>
        /// Gets and sets the upper bound of the value range.
        /// </summary>
        [XmlAttribute]
        public string UpperBound
        {
            get
            {
                return upperBound;
            }
            set
            {
                upperBound = value;
            }
        }

        /// <summary>
        /// Gets and sets the operators of the value range.
        /// </summary>
        [XmlAttribute]
        public string Operators
        {
            get
            {
                return opers;
            }
            set
            {
                opers = value;
            }
        }
    }
}
