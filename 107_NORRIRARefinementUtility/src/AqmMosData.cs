/*
 * Pairs a MOS value with the media bearer type it belongs to, and answers whether a MOS is
 * available for a requested bearer type. The int overloads cast the key to MediaBearerType and
 * then delegate. Clone goes through the copy constructor, which also clones the Mos.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility
{
    [Serializable]
    public sealed class AqmMosData : BusinessEntity<AqmMosData>, ICloneable<AqmMosData>
    {
        private Mos m_Mos;
        private MediaBearerType m_BearerType;

        public AqmMosData()
        {
        }

        /// <summary>
        /// The other argument must not be null, because its properties are read straight away. Its
        /// Mos is cloned so the copy does not share it, and a null Mos stays null.
        /// </summary>
        public AqmMosData(AqmMosData other)
        {
            this.MosValue = (other.MosValue != null) ? other.MosValue.Clone() : null;
            this.BearerType = other.BearerType;
        }

        public AqmMosData(Mos mosValue, MediaBearerType bearerType)
        {
            this.MosValue = mosValue;
            this.BearerType = bearerType;
        }

        public Mos MosValue
        {
            get { return m_Mos; }
            set { m_Mos = value; }
        }

        public MediaBearerType BearerType
        {
            get { return m_BearerType; }
            set { m_BearerType = value; }
        }

        public override int GetHashCode()
        {
            // The bearer type is shifted left 16 bits before the XOR, and a null Mos contributes
            // 0.
            return (this.MosValue != null ? this.MosValue.GetHashCode() : 0) ^ ((int)this.BearerType) << 16;
        }

        public bool HasMosValue(int key)
        {
            return HasMosValue((MediaBearerType)key);
        }

        /// <summary>
        /// With no stored MOS, every key gives false. The key WbAmrSpeech matches any stored MOS,
        /// whatever BearerType is. Any other key matches only when it equals BearerType.
        /// </summary>
        public bool HasMosValue(MediaBearerType key)
        {
            if (this.MosValue != null)
            {
                if (key == MediaBearerType.WbAmrSpeech)
                {
                    return true;
                }
                return key == BearerType;
            }
            else
            {
                return false;
            }
        }

        public bool TryGetMosValue(int key, out Mos mos)
        {
            return TryGetMosValue((MediaBearerType)key, out mos);
        }

        /// <summary>
        /// The out value is the stored Mos when HasMosValue accepts the key, and null otherwise.
        /// </summary>
        public bool TryGetMosValue(MediaBearerType key, out Mos mos)
        {
            bool result = false;
            if (HasMosValue(key))
            {
                mos = this.MosValue;
                result = true;
            }
            else
            {
                mos = null;
            }
            return result;
        }

        /// <summary>
        /// Items are ordered by Mos first and by bearer type second, and a null other gives -1.
        /// MosValue must be non-null here, because CompareTo is called on it.
        /// </summary>
        protected override int OnCompareTo(AqmMosData other)
        {
            if (other != null)
            {
                int result = this.MosValue.CompareTo(other.MosValue);
                if (result != 0)
                    return result;
                return this.BearerType.CompareTo(other.BearerType);
            }
            else
            {
                return -1;
            }
        }

        #region ICloneable<AqmMosData> Members

        public AqmMosData Clone()
        {
            return new AqmMosData(this);
        }

        #endregion
    }
}
