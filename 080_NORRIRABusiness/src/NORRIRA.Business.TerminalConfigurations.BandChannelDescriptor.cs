using System;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>Represents the class that encompasses data that details out a band channel behavior descriptor in the system.</summary>
    [Serializable]
    [Surrogate(typeof(BandChannelDescriptorSurrogate))]
    public class BandChannelDescriptor : Descriptor, IComparable<BandChannelDescriptor>
    {
        #region Methods
        #region Overridden Methods
        /// <summary>
        /// Compares the provided instance with this instance.
        /// </summary>
        /// <param name="other">The descriptor to compare.</param>
        /// <returns>Zero if the descriptor is equal to this instance; otherwise, a negative or positive value.</returns>
        public int CompareTo(BandChannelDescriptor other)
        {
            if (ReferenceEquals(this, other))
                return 0;

            //do the base comparison first:
            int diff = base.CompareTo(other);

            //if still all same, compare the channel number:
            if (diff == 0)
            {
                int channelNumber = ChannelNumber;
                diff = channelNumber.CompareTo(other.ChannelNumber);
            }

            //if still all same, compare the band:
            if (diff == 0)
                diff = BandDescriptor.CompareTo(other.BandDescriptor);

            return diff;
        }

        /// <summary>Returns a hash code for the current instance.</summary>
        /// <returns>The hash code of the current instance.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode() ^ ChannelNumber.GetHashCode() ^ BandDescriptor.GetHashCode();
        }

        /// <summary>Compares this instance with a specified <see cref="Object"/></summary>
        /// <param name="obj">The <see cref="Object"/> to compare to this instance.</param>
        /// <returns>A 32-bit signed integer that indicates whether this instance precedes, follows, or appears in 
        /// the same position in the sort order as the value. See the remarks section for details. </returns>
        public override int CompareTo(object obj)
        {
            if (obj != null && obj.GetType() == typeof(BandChannelDescriptor))
            {
                return CompareTo(obj as BandChannelDescriptor);
            }
            throw new ArgumentException(Properties.Resources.InvalidArgumentWrongType, "obj");
        }
        #endregion

        public BandChannelDescriptor(Name name, BandDescriptor band)
            : this(name, 0, band)
        {
        }

        public BandChannelDescriptor(Name name, int channelNumber, BandDescriptor band)
            : base(name)
        {
            ChannelNumber = channelNumber;
            BandDescriptor = band;
        }
        #endregion

        #region Properties
        public BandDescriptor BandDescriptor
        {
            get
            {
                if (m_bandDescriptor == null)
                {
                    BandDescriptor = new BandDescriptor();
                }

                return m_bandDescriptor;
            }
            set { m_bandDescriptor = value; }
        }

        public int ChannelNumber
        {
            get { return m_channelNumber; }
            set
            {
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException(Properties.Resources.StringNegativeValue);
                }
                m_channelNumber = value;
            }
        }

        public TechnologyDescriptor TechnologyDescriptor
        {
            get { return BandDescriptor.TechnologyDescriptor; }
        }
        #endregion

        #region Fields
        private int m_channelNumber;
        private BandDescriptor m_bandDescriptor;
        #endregion
    }
}
