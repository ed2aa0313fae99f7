/*
 * Defines a band descriptor that adds a center frequency step, a bandwidth and a technology to the
 * identity and name held by UniqueDescriptor. Construction routes values through the property
 * setters, so a null frequency is rejected with ArgumentNullException, while the parameterless and
 * three-argument constructors fill both frequencies with Frequency.InvalidValue. Ordering checks
 * identity and name first, then falls back to the base ordering and then the band's own fields in
 * turn. Serialization goes through BandDescriptorSurrogate, which rebuilds the object with the
 * five-argument constructor.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Core.Serialization;
using NORRIRA.Business.Properties;

namespace NORRIRA.Business
{
    [Serializable]
    [Surrogate(typeof(BandDescriptorSurrogate))]
    public class BandDescriptor : UniqueDescriptor, IComparable<BandDescriptor>
    {
        #region Public Methods

        /// <summary>
        /// Two descriptors with the same Identity and Name compare as 0 without looking at
        /// frequencies or technology. The full chain runs only when either of those differs, or
        /// when other is null: base ordering, then CenterFrequencyStep, Bandwidth and
        /// TechnologyDescriptor, each consulted only while the previous result is still 0.
        /// </summary>
        public int CompareTo(BandDescriptor other)
        {
            int result = 0;

            if (Object.ReferenceEquals(this, other) == false)
            {
                if ((object)other == null
                    || false == this.Identity.Equals(other.Identity)
                    || false == this.Name.Equals(other.Name))
                {
                    // A null other reaches this point and is handed to the base comparison as it
                    // is.
                    result = base.CompareTo((UniqueDescriptor)other);

                    if (result == 0)
                    {
                        result = this.CenterFrequencyStep.CompareTo(other.CenterFrequencyStep);
                    }

                    if (result == 0)
                    {
                        result = this.Bandwidth.CompareTo(other.Bandwidth);
                    }

                    if (result == 0)
                    {
                        // Reading TechnologyDescriptor on either side creates a default instance
                        // if none was set, so this call never gets null from the getter.
                        result = this.TechnologyDescriptor.CompareTo(other.TechnologyDescriptor);
                    }
                }
            }

            return result;
        }

        #endregion

        #region Constructor(s)

        public BandDescriptor(Guid identity, Name name, Frequency centerFrequencyStep, Frequency bandwidth, TechnologyDescriptor technology)
            : base(identity, name)
        {
            this.CenterFrequencyStep = centerFrequencyStep;
            this.Bandwidth = bandwidth;
            this.TechnologyDescriptor = technology;
        }

        /// <summary>
        /// A band whose center frequency step and bandwidth are not given (both invalid).
        /// </summary>
        public BandDescriptor(Guid identity, Name name, TechnologyDescriptor technology)
            : this(identity, name, Frequency.InvalidValue, Frequency.InvalidValue, technology)
        {
        }

        /// <summary>
        /// Leaves Identity at its default Guid.Empty, bypassing the Guid.Empty check that the
        /// identity-taking base constructor runs; the technology is created lazily on first read.
        /// </summary>
        public BandDescriptor()
        {
            this.CenterFrequencyStep = Frequency.InvalidValue;
            this.Bandwidth = Frequency.InvalidValue;
        }

        #endregion

        #region Property Declaration(s)

        public TechnologyDescriptor TechnologyDescriptor
        {
            get
            {
                // Lazy default: the setter accepts null, and the next read replaces it with a new
                // TechnologyDescriptor.
                if (m_technologyDescriptor == null)
                {
                    this.TechnologyDescriptor = new TechnologyDescriptor();
                }

                return m_technologyDescriptor;
            }

            set
            {
                m_technologyDescriptor = value;
            }
        }

        public Frequency CenterFrequencyStep
        {
            get
            {
                return m_centerFrequencyStep;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(Resources.ValueNotNull);
                }
                else
                {
                    m_centerFrequencyStep = value;
                }
            }
        }

        public Frequency Bandwidth
        {
            get
            {
                return m_bandwidth;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(Resources.ValueNotNull);
                }
                else
                {
                    m_bandwidth = value;
                }
            }
        }

        #endregion

        #region Public Overridden Methods

        /// <summary>
        /// Accepts null and instances whose exact runtime type is BandDescriptor; an instance of
        /// any derived type throws ArgumentException because the check compares exact types.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj != null && obj.GetType() != typeof(BandDescriptor))
            {
                throw new ArgumentException(Resources.WrongType, "obj");
            }

            return CompareTo(obj as BandDescriptor);
        }

        #endregion

        #region Private Field(s)

        private Frequency m_centerFrequencyStep;
        private Frequency m_bandwidth;
        private TechnologyDescriptor m_technologyDescriptor;

        #endregion
    }
}
