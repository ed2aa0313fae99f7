/*
 * Describes a video codec by its Name, with ordering and equality based on that name's text.
 * CompareTo is the single rule that Equals, == and != build on. Three shared codec instances are
 * created on first use, and one lock guards all three creations.
 */
#pragma warning disable 1591

namespace NORRIRA.Business
{
    using System;

    using NORRIRA.DataModel;

    [Serializable]
    public class VideoCodec : IComparable<VideoCodec>
    {
        /// <summary>
        /// One lock object guards the first creation of all three shared codecs, so those creations
        /// run one at a time.
        /// </summary>
        private static readonly object m_padlock = new object();
        private static VideoCodec m_codecMpeg4;
        private static readonly Name NameMpeg4 = new Name("Mpeg-4");

        private static VideoCodec m_codecH263;
        private static readonly Name NameH263 = new Name("H263");

        private static VideoCodec m_codecH264;
        private static readonly Name NameH264 = new Name("H264");

        private Name m_name;

        /// <summary>
        /// The name is stored without a null check. A null name would make later calls that use
        /// Name.ToString() or Name.GetHashCode() throw.
        /// </summary>
        public VideoCodec(Name name)
        {
            this.Name = name;
        }

        public override string ToString()
        {
            return this.Name.ToString();
        }

        ///////////////////////////////////////////////////////////////////////////////
        //
        // Properties
        //
        ///////////////////////////////////////////////////////////////////////////////

        public Name Name
        {
            get
            {
                return this.m_name;
            }

            private set
            {
                this.m_name = value;
            }
        }

        ///////////////////////////////////////////////////////////////////////////////
        //
        // Implementation of IComparable
        //

        public int CompareTo(VideoCodec other)
        {
            // The same reference gives 0, and a null other gives 1, so null sorts before any
            // codec. Otherwise the name texts are compared ignoring case in the current culture,
            // so "h264" against "H264" gives 0.
            return ReferenceEquals(this, other)
                       ? 0
                       : (other == null
                              ? 1 :
                             string.Compare(this.Name.ToString(), other.Name.ToString(), StringComparison.CurrentCultureIgnoreCase));
        }

        public override bool Equals(object obj)
        {
            // Equality comes from CompareTo, so two codecs whose names differ only in letter case
            // are equal.
            return ReferenceEquals(this, obj) || (obj is VideoCodec && this.CompareTo(obj as VideoCodec) == 0);
        }

        public static bool operator ==(VideoCodec left, VideoCodec right)
        {
            // Two nulls are equal through ReferenceEquals. A null left with a non-null right falls
            // to false without calling Equals on null.
            return ReferenceEquals(left, right) || (!ReferenceEquals(left, null) && left.Equals(right));
        }

        public static bool operator !=(VideoCodec left, VideoCodec right)
        {
            // This mirrors ==: the same reference, including two nulls, is not unequal, and a null
            // left against a non-null right is unequal.
            return ReferenceEquals(left, right) ? false : (ReferenceEquals(left, null) || !left.Equals(right));
        }

        public override int GetHashCode()
        {
            return this.Name.GetHashCode();
        }

        public static VideoCodec CodecMpeg4
        {
            get
            {
                // The outer check skips the lock once the instance exists. The inner check under
                // the lock stops two threads that both saw null from each creating an instance.
                if (m_codecMpeg4 == null)
                {
                    lock (m_padlock)
                    {
                        if (m_codecMpeg4 == null)
                        {
                            m_codecMpeg4 = new VideoCodec(NameMpeg4);
                        }
                    }
                }

                return m_codecMpeg4;
            }
        }

        public static VideoCodec CodecH263
        {
            get
            {
                // This uses the same double-checked creation as CodecMpeg4 and shares the same
                // lock.
                if (m_codecH263 == null)
                {
                    lock (m_padlock)
                    {
                        if (m_codecH263 == null)
                        {
                            m_codecH263 = new VideoCodec(NameH263);
                        }
                    }
                }

                return m_codecH263;
            }
        }

        public static VideoCodec CodecH264
        {
            get
            {
                // This uses the same double-checked creation as the other two codecs, so each
                // property returns one shared instance once it has been created.
                if (m_codecH264 == null)
                {
                    lock (m_padlock)
                    {
                        if (m_codecH264 == null)
                        {
                            m_codecH264 = new VideoCodec(NameH264);
                        }
                    }
                }

                return m_codecH264;
            }
        }
    }
}
