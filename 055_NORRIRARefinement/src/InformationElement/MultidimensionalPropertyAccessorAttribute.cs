/*
 * Maps a tuple of dimension keys to one flat index and back, treating an ordered array of these
 * attributes as a mixed-radix number whose first attribute is the most significant digit. Each
 * attribute spans MinKey..MaxKey, taken from its dimension type. MaxSize multiplies an attribute's
 * span by the MaxSize of the attribute after it and caches the product. The static Value and
 * Dimensions methods start the recursion at the first attribute and pass the whole array down with
 * an index, so every call must receive the attributes in the same order.
 */
namespace NORRIRA.Refinement.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Domain.Refinement;

    /// <summary>
    /// AllowMultiple lets one class carry one attribute per dimension. The encoding methods here
    /// use the array order they are given, not DimensionOrder.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple=true, Inherited=true)]
    public sealed class MultidimensionalPropertyAccessorAttribute : PropertyAccessorAttribute
    {
        /// <summary>
        /// -1 means not yet computed. Once set, MaxSize returns this value whatever list is passed,
        /// so an attribute keeps the size from the first array it was sized against.
        /// </summary>
        private int maxSize = -1;

        /// <summary>
        /// One dimension of a multidimensional information element: its keys run over the dimension's index range.
        /// </summary>
        public MultidimensionalPropertyAccessorAttribute(PropertyAccessorType propertyAccessorType, int dimensionOrder, InformationElementDimensionIdentity dimensionType)
            : base(dimensionType.Name(), propertyAccessorType)
        {
            DimensionOrder = dimensionOrder;
            DimensionType = dimensionType;
            MinKey = dimensionType.MinIndex();
            MaxKey = dimensionType.MaxIndex();
        }

        public int MinKey { get; private set; }

        public int MaxKey { get; private set; }

        public InformationElementDimensionIdentity DimensionType { get; private set; }

        public int DimensionOrder { get; private set; }

        public static int MaxSize(params MultidimensionalPropertyAccessorAttribute[] propertyAccessors)
        {
            // An empty array gives 0; otherwise the result is the product of all spans. For
            // example, keys 1..3 and 0..4 give 3 * 5 = 15.
            return ((propertyAccessors.Length != 0) ? propertyAccessors[0].MaxSize(propertyAccessors, 1) : 0);
        }

        public static int Value(MultidimensionalPropertyAccessorAttribute[] propertyAccessors, params int[] dimensions)
        {
            // Keys beyond the number of attributes are ignored, but fewer keys than attributes
            // throw.
            if (propertyAccessors.Length > dimensions.Length)
            {
                throw new ArgumentException("Insufficient number of dimensions", "dimensions");
            }
            if (propertyAccessors.Length == 0)
            {
                return -1;
            }
            var index = 0;
            // index++ runs once per element, in array order, as ToArray enumerates, pairing the
            // i-th attribute with the i-th key.
            var propertyAccessorsAndDimensions = (from propertyAccessor in propertyAccessors.Take(dimensions.Length)
                                                  select Tuple.Create(propertyAccessor, dimensions[index++])).ToArray();
            // The recursion starts at index 1 because pair 0 is the first attribute itself. With
            // spans 1..3 and 0..4, keys (2, 3) give (2 - 1) * 5 + 3 = 8.
            return propertyAccessorsAndDimensions[0].Item1.Value(propertyAccessorsAndDimensions[0].Item2, propertyAccessorsAndDimensions,
                                                                    propertyAccessors, 1);
        }

        public int Value(int dimension, params Tuple<MultidimensionalPropertyAccessorAttribute, int>[] subPropertyAccessorsAndDimensions)
        {
            // Here the pairs list only the dimensions after this attribute, so the recursion
            // starts at index 0.
            return Value(dimension, subPropertyAccessorsAndDimensions,
                                (from s in subPropertyAccessorsAndDimensions
                                select s.Item1).ToArray(), 0);
        }

        public static IList<int> Dimensions(int value, params MultidimensionalPropertyAccessorAttribute[] propertyAccessors)
        {
            if (propertyAccessors.Length == 0)
            {
                return new List<int>();
            }

            var dimensions = new List<int>(propertyAccessors.Length + 1);

            // This is the inverse of Value. With spans 1..3 and 0..4, the value 8 gives 8 / 5 = 1,
            // plus MinKey 1 = 2, then remainder 3, plus MinKey 0 = 3, so the result is [2, 3].
            Dimensions(propertyAccessors[0], value, propertyAccessors, dimensions, 1);

            return dimensions;
        }

        private int MaxSize(IList<MultidimensionalPropertyAccessorAttribute> subPropertyAccessors, int index)
        {
            if (maxSize == -1)
            {
                var subMaxSize = 1;
                if ((subPropertyAccessors.Count - index) > 0)
                {
                    var subPropertyAccessor = subPropertyAccessors[index];
                    subMaxSize *= subPropertyAccessor.MaxSize(subPropertyAccessors, index + 1);
                }
                var size = MaxKey - MinKey + 1;

                maxSize = size * subMaxSize;
            }
            return maxSize;
        }

        private static void Dimensions(MultidimensionalPropertyAccessorAttribute propertyAccessor,
                                        int value, IList<MultidimensionalPropertyAccessorAttribute> subPropertyAccessors,
                                        ICollection<int> dimensions, int index)
        {
            MultidimensionalPropertyAccessorAttribute subPropertyAccessor = null;
            var dimension = value;

            if ((subPropertyAccessors.Count - index) > 0)
            {
                subPropertyAccessor = subPropertyAccessors[index];
                var subMaxSize = subPropertyAccessor.MaxSize(subPropertyAccessors, index + 1);
                dimension = value / subMaxSize;

                value %= subMaxSize;
            }

            dimension += propertyAccessor.MinKey;
            // A value below 0 or at least the total MaxSize falls outside some level's range and
            // throws there, either at this level or at a deeper one.
            if (dimension < propertyAccessor.MinKey || dimension > propertyAccessor.MaxKey)
                throw new ArgumentOutOfRangeException("value");
            dimensions.Add(dimension);

            if (subPropertyAccessor != null)
            {
                Dimensions(subPropertyAccessor, value, subPropertyAccessors, dimensions, index + 1);
            }
        }

        private int Value(int dimension,
                            IList<Tuple<MultidimensionalPropertyAccessorAttribute, int>> subPropertyAccessorAndDimensions,
                            IList<MultidimensionalPropertyAccessorAttribute> subPropertyAccessors, int index)
        {
            // An out-of-range key returns -1, and that -1 is passed straight up through every
            // level instead of a partial sum.
            if (dimension < MinKey || dimension > MaxKey)
            {
                return -1;
            }

            var value = dimension - MinKey;

            if ((subPropertyAccessorAndDimensions.Count - index) > 0)
            {
                var subPropertyAccessorAndDimension = subPropertyAccessorAndDimensions[index];

                var subPropertyAccessor = subPropertyAccessorAndDimension.Item1;
                var subDimension = subPropertyAccessorAndDimension.Item2;

                var subMaxSize = subPropertyAccessor.MaxSize(subPropertyAccessors, index + 1);
                // Scaling by the size of all later dimensions leaves room for their combined
                // offset, which is added next.
                value *= subMaxSize;

                var subValue = subPropertyAccessor.Value(subDimension, subPropertyAccessorAndDimensions, subPropertyAccessors, index + 1);
                if (subValue != -1)
                {
                    value += subValue;

                    return value;
                }

                return subValue;
            }

            return value;
        }
    }
}
