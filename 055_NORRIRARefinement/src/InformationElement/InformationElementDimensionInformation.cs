/*
 * Holds the settings of one dimension of a multidimensional property, copied once from a
 * MultidimensionalPropertyAccessorAttribute. All the stored values have private setters and are
 * set only in the constructor, so an instance is read-only afterwards. The identity and name are
 * derived from DimensionType rather than stored. Instances sort by DimensionOrder.
 * ConversionMultiplicator is computed from the largest key.
 */
using System;

using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.InformationElement
{
    internal class InformationElementDimensionInformation : IInformationElementDimensionInformation, IComparable<InformationElementDimensionInformation>
    {
        public int CompareTo(InformationElementDimensionInformation other)
        {
            // A null other sorts before any instance.
            if (other == null)
                return 1;
            // Only DimensionOrder is compared, so two dimensions with the same order compare equal
            // even if their type or key range differs.
            return DimensionOrder.CompareTo(other.DimensionOrder);
        }

        #region Properties

        #region DimensionOrder
        private int dimensionOrder;

        public int DimensionOrder
        {
            get { return dimensionOrder; }
            private set { this.dimensionOrder = value; }
        }
        #endregion

        #region DimensionIdentity

        public int DimensionIdentity
        {
            // The numeric value of the DimensionType enumeration member.
            get { return (int)DimensionType; }
        }
        #endregion


        #region DimensionName

        public string DimensionName
        {
            // Looked up on each read through the Name helper instead of being stored.
            get { return ExtendsInformationElementDimensionIdentity.Name(DimensionType); }
        }
        #endregion

        #region MinDimensionKey
        private int minDimensionKey;

        public int MinDimensionKey
        {
            get { return minDimensionKey; }
            private set { this.minDimensionKey = value; }
        }
        #endregion
        #region MaxDimensionKey
        private int maxDimensionKey;

        public int MaxDimensionKey
        {
            get { return maxDimensionKey; }
            private set { this.maxDimensionKey = value; }
        }
        #endregion

        #region PropertyAccessorType
        private PropertyAccessorType propertyAccessorType;

        public PropertyAccessorType PropertyAccessorType
        {
            get { return propertyAccessorType; }
            private set { this.propertyAccessorType = value; }
        }
        #endregion

        public InformationElementDimensionInformation(MultidimensionalPropertyAccessorAttribute attribute)
        {
            // A null attribute throws NullReferenceException at this first access.
            PropertyAccessorType = attribute.PropertyAccessorType;
            DimensionOrder = attribute.DimensionOrder;
            DimensionType = attribute.DimensionType;
            MinDimensionKey = attribute.MinKey;
            MaxDimensionKey = attribute.MaxKey;
        }

        #region DimensionType
        private InformationElementDimensionIdentity dimensionType;

        public InformationElementDimensionIdentity DimensionType
        {
            get { return dimensionType; }
            private set { this.dimensionType = value; }
        }
        #endregion
        #region ConversionMultiplicator

        internal int ConversionMultiplicator
        {
            // One more than the largest key, so every key up to MaxDimensionKey is below it:
            // MaxKey 9 gives 10.
            get { return MaxDimensionKey + 1; }
        }
        #endregion

        #endregion
    }
}
