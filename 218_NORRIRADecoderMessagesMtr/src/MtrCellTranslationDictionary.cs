/*
 * Keeps a sorted, cloneable table that maps a cell key (a 16-bit pointer value plus an external
 * flag) to four 16-bit cell values. CellTranslation wraps that table as a decoder historical
 * value, so reads go straight to the table. Each write first calls the base OnUpdate hook and then
 * stores the entry. MakeUnique swaps in a fresh or copied table, so the old table is left
 * unchanged. Equality between tables compares their keys and checks that each key points to the
 * same CellInformation instance.
 */
using System;
using System.Collections.Generic;
using System.Text;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Mtr
{
    [Serializable]
    public class CellPointer : BusinessEntity<CellPointer>, ICloneable<CellPointer>
    {
        private UInt16 m_cellPointerValue;
        private byte m_external;
        /// <summary>
        /// Returns a separate key with the same pointer value and external flag, through the copy
        /// constructor.
        /// </summary>
        public CellPointer Clone()
        {
            return new CellPointer(this);
        }

        public UInt16 CellPointerValue
        {
			get { return m_cellPointerValue; }
			private set { m_cellPointerValue = value; }
        }

        public byte External
        {
			get { return m_external; }
			private set { m_external = value; }
        }

        public CellPointer(UInt16 value, byte external)
        {
            this.CellPointerValue = value;
            this.External = external;
        }

        public CellPointer(CellPointer source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            this.CellPointerValue = source.CellPointerValue;
            this.External = source.External;
        }

        /// <summary>
        /// Builds the key from a decoded element, taking its pointer value and its external-cell
        /// indicator.
        /// </summary>
        public CellPointer(IeCellPointer ie)
        {
            this.CellPointerValue = ie.CellPointerValue;
            this.External = ie.ExternalCellIndicator;
        }

        /// <summary>
        /// Equal keys give equal hashes because both fields are XORed, e.g. value 5 with external 1
        /// gives 5 ^ 1 = 4.
        /// </summary>
        public override int GetHashCode()
        {
            return CellPointerValue.GetHashCode() ^ External.GetHashCode();
        }

        /// <summary>
        /// Sorts by pointer value first and uses the external flag only on ties. The UInt16
        /// operands widen to Int32, so the difference cannot overflow: 3 against 10 gives -7,
        /// putting 3 first.
        /// </summary>
        protected override int OnCompareTo(CellPointer other)
        {
            Int32 value = this.CellPointerValue - other.CellPointerValue;

            if (value != 0)
            {
                return value;
            }
            
            return this.External - other.External;
        }
    }

    public class CellTranslation : DecoderHistoricalValueBase
    {
        private CellTranslationDictionary m_cellTranslationDictionary;
        public CellTranslation()
        {
            this.CellTranslationDictionary = new CellTranslationDictionary();
        }

        public CellTranslation(CellTranslationDictionary container)
        {
            this.CellTranslationDictionary = container;
        }

        public bool TryGetCellInformation(CellPointer cellPointer, out CellInformation cellInformation)
        {
            return this.CellTranslationDictionary.TryGetValue(cellPointer, out cellInformation);
        }

        public void SetCellInformation(CellPointer cellPointer, CellInformation cellInformation)
        {
            // The hook runs before the indexer assignment, so the entry lands in whichever table
            // is current once the hook returns. An existing key has its value replaced, not
            // duplicated.
            this.OnUpdate();
            this.CellTranslationDictionary[cellPointer] = cellInformation;
        }

        public override IDecoderHistoricalValueContainer CurrentValueContainer
        {
            get { return this.CellTranslationDictionary; }
        }

        /// <summary>
        /// A null table becomes a new empty one. Otherwise the table is replaced by a copy that
        /// holds the same CellInformation references, so later writes leave the previous table
        /// untouched.
        /// </summary>
        protected override void MakeUnique()
        {
            if (this.CellTranslationDictionary == null)
            {
                this.CellTranslationDictionary = new CellTranslationDictionary();
            }
            else
            {
                this.CellTranslationDictionary = (CellTranslationDictionary)this.CellTranslationDictionary.Clone();
            }
        }

        private CellTranslationDictionary CellTranslationDictionary
        {
			get { return m_cellTranslationDictionary; }
			set { m_cellTranslationDictionary = value; }
        }
    }

    public class CellTranslationDictionary : SortedDictionary<CellPointer, CellInformation>, 
                                             IDecoderHistoricalValueContainer, IEquatable<IDecoderHistoricalValue>, ICloneable
    {
        public CellTranslationDictionary() { }

        public CellTranslationDictionary(CellTranslationDictionary table)
            : base(table) { }

        /// <summary>
        /// A null table or a different count gives false. Values must be the very same instances,
        /// so two separately built but identical CellInformation objects count as different.
        /// </summary>
        private bool ElementEquals(CellTranslationDictionary container)
        {
            if (container == null || container.Count != this.Count)
            {
                return false;
            }

            Boolean verdict = true;

            foreach (var entry in this)
            {
                CellInformation value;

                if (!container.TryGetValue(entry.Key, out value) || !object.ReferenceEquals(value, entry.Value))
                {
                    verdict = false;
                    break;
                }
            }

            return verdict;
        }

        public object Clone()
        {
            return new CellTranslationDictionary(this);
        }

        /// <summary>
        /// Matches only a CellTranslation wrapper, and compares against the table it currently
        /// holds.
        /// </summary>
        public bool Equals(IDecoderHistoricalValue other)
        {
            var o = other as CellTranslation;
            return null != o && this.Equals(o.CurrentValueContainer);
        }

        /// <summary>
        /// A container that is not a CellTranslationDictionary casts to null, and ElementEquals
        /// then returns false.
        /// </summary>
        public bool Equals(IDecoderHistoricalValueContainer other)
        {
            CellTranslationDictionary other2 = other as CellTranslationDictionary;

            if (object.ReferenceEquals(this, other2))
            {
                return true;
            }

            return this.ElementEquals(other2);
        }

        /// <summary>
        /// Wraps this very table rather than a copy; any separation comes later, through
        /// MakeUnique.
        /// </summary>
        public IDecoderHistoricalValue CreateCopyOnWriteWrapper()
        {
            return new CellTranslation(this);
        }
    }

    /// <summary>
    /// All four values are set once in the constructor and cannot be changed afterwards through
    /// their private setters.
    /// </summary>
    public class CellInformation
    {
        private UInt16 m_galsaren;
        private UInt16 m_mnc;
        private UInt16 m_lac;
        private UInt16 m_cellId;
        public UInt16 Galsaren
        {
			get { return m_galsaren; }
			private set { m_galsaren = value; }
        }

        public UInt16 Mnc
        {
			get { return m_mnc; }
			private set { m_mnc = value; }
        }

        public UInt16 Lac
        {
			get { return m_lac; }
			private set { m_lac = value; }
        }

        public UInt16 CellId
        {
			get { return m_cellId; }
			private set { m_cellId = value; }
        }

        public CellInformation(UInt16 galsaren, UInt16 mnc, UInt16 lac, UInt16 cellId)
        {
            this.Galsaren = galsaren;
            this.Mnc = mnc;
            this.Lac = lac;
            this.CellId = cellId;
        }
    }
}
