/*
 * Describes a typed information element: the units its values can be given in, the value range
 * held per unit, and how integer keys map onto the property accessor attributes declared on the
 * derived class. A derived class calls Initialize. It loads any stored range settings, lets
 * OnAddUnits register units through Add, then reads the accessor attributes to fix the element
 * type, the key bounds and, for several dimensions, the mixed-radix constants. The key methods all
 * rest on those bounds, and MinKey and MaxKey throw InvalidOperationException until they are set.
 * UpdateUnitDescriptor stores values in the default unit, and GetUnitDescriptor derives other
 * units from it on demand through OnConvertUnit.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Properties;
using NORRIRA.Refinement.Settings;
using PropertyAccessorAttribute = NORRIRA.Domain.Refinement.PropertyAccessorAttribute;

namespace NORRIRA.Refinement.InformationElement
{
    /// <summary>
    /// TValue must be a value type that can be compared. LoadUnitDescriptor also needs a
    /// TypeConverter for it that can parse the stored bound strings.
    /// </summary>
    public abstract class ConcreteInformationElementDescriptor<TValue>
        : InformationElementDescriptor
        where TValue : struct, IComparable<TValue>
    {
        /// <summary>
        /// Static fields belong to each closed generic type, so all descriptors with the same
        /// TValue share this settings object and the lock below.
        /// </summary>
        private static readonly InformationElementSettings Settings = new InformationElementSettings();
        private static readonly object SyncRoot = new object();

        /// <summary>
        /// Stays at its default until GetPropertyAccessorAttributes runs. After that it holds the
        /// kind set by the last accessor attribute it matched.
        /// </summary>
        private InformationElementType informationElementType;
        private Unit defaultUnit;
        private Unit preferredUnit;
        /// <summary>
        /// Both bounds stay null until PopulateMinAndMaxKey fills them. They also stay null for an
        /// InternalContext element that declares no accessor attribute, and then every use of
        /// MinKey or MaxKey throws.
        /// </summary>
        private int? minKey;
        private int? maxKey;
        private readonly UnitDescriptorDictionary<TValue> unitDescriptors;
        private readonly object syncRoot;
        private readonly List<InformationElementDimensionInformation> dimensionInformation;
        /// <summary>
        /// Non-null only inside Initialize, between loading the settings and the end of OnAddUnits.
        /// LoadUnitDescriptor reads it, so Add calls made outside that window load no stored range.
        /// </summary>
        private InformationElementDescriptorSetting descriptorSetting;
        private SortedList<int, MultidimensionalPropertyAccessorAttribute> multidimensionalPropertyAccessors; 
        private MultiplePropertyAccessorAttribute multiplePropertyAccessor;
        private List<SinglePropertyAccessorAttribute> singlePropertyAccessors;
        private List<PropertyAccessorAttribute> propertyAccessorAttributes;
        /// <summary>
        /// The four arrays are indexed by dimension: element count, lowest key, highest key and the
        /// multiplier of each dimension. Only InitMultiDimensionalKeyConverterConstants fills them,
        /// so they stay null for any other element type.
        /// </summary>
        private int[] numberOfElementsInDimension;
        private int[] minKeyValueOfDimension;
        private int[] maxKeyValueOfDimension;
        private int[] valueOfDimensionAtKeyCalculation;

        public sealed override InformationElementType InformationElementType
        {
            get { return informationElementType; }
        }

        public sealed override IReadOnlyList<PropertyAccessorAttribute> PropertyAccessorAttributes
        {
            get
            {
                // The list is built lazily on first access under the instance lock. Each call
                // returns a new read-only wrapper over the same cached list.
                lock (syncRoot)
                {
                    if (propertyAccessorAttributes == null)
                    {
                        propertyAccessorAttributes = new List<PropertyAccessorAttribute>();
                        
                        // If the element type was never set, none of the branches match and the
                        // cached list stays empty.
                        if (informationElementType == InformationElementType.SingleAccessor ||
                            informationElementType == InformationElementType.SeveralSingleAccessors)
                        {
                            propertyAccessorAttributes.AddRange(singlePropertyAccessors);
                        }
                        else if (informationElementType == InformationElementType.MultipleAccessor)
                        {
                            propertyAccessorAttributes.Add(multiplePropertyAccessor);
                        }
                        else if (informationElementType == InformationElementType.MultiDimensionalAccessors)
                        {
                            propertyAccessorAttributes.AddRange(multidimensionalPropertyAccessors.Values);
                        }
                    }
                    return propertyAccessorAttributes.AsReadOnly();
                }
            }
        }

        public sealed override ReadOnlyCollection<InformationElementDescriptor> InformationElementDescriptors
        {
            // A concrete element has no child descriptors, so each call returns a new empty
            // collection.
            get { return new ReadOnlyCollection<InformationElementDescriptor>(new List<InformationElementDescriptor>()); }
        }

        public sealed override IEnumerable<int> AllDefinedKeys
        {
            get
            {
                // The body is an iterator, so MinKey and MaxKey are only evaluated, and can only
                // throw, when the sequence is enumerated.
                if (InformationElementType == InformationElementType.SingleAccessor && singlePropertyAccessors != null
                    && singlePropertyAccessors.Count == 1)
                {
                    yield return singlePropertyAccessors.First().Key;
                }
                else if (informationElementType == InformationElementType.SeveralSingleAccessors)
                {
                    // The yielded keys are the accessor keys themselves and need not be
                    // contiguous. The last branch yields the whole closed range MinKey..MaxKey.
                    if (singlePropertyAccessors != null)
                    {
                        foreach (var accessor in singlePropertyAccessors)
                            yield return accessor.Key;
                    }
                }
                else
                {
                    for (int key = MinKey; key <= MaxKey; ++key)
                        yield return key;
                }
            }
        }

        public sealed override bool IsKeyValid(int key)
        {
            // Checks only the closed range. For SeveralSingleAccessors, a key that lies between
            // two accessor keys passes here even though AllDefinedKeys does not yield it.
            return key >= MinKey && key <= MaxKey;
        }

        public override int ConvertKey(int key)
        {
            if (!IsKeyValid(key))
                throw new ArgumentException(Resources.KeyIsNotValid, "key");

            // Single and multidimensional keys are already indexes and pass through unchanged.
            // Other types become zero-based, so with MinKey 5, key 7 gives index 2.
            if (informationElementType == InformationElementType.SingleAccessor
                || informationElementType == InformationElementType.MultiDimensionalAccessors)
            {
                return key;
            }

            return key - MinKey;
        }

        public override int ConvertToKey(int index)
        {
            if (informationElementType == InformationElementType.SingleAccessor)
            {
                return index;
            }

            if (informationElementType == InformationElementType.MultiDimensionalAccessors)
            {
                return index;
            }

            // This is the inverse of ConvertKey. With MinKey 5, index 2 gives key 7, which is
            // range-checked before it is returned.
            int key = index + MinKey;

            if (IsKeyValid(key))
                return key;

            throw new ArgumentException("InformationElementDescriptor: Index out ouf bound", "index");
        }

        public sealed override string GetKeyName(int key)
        {
            // This check runs before the range test. For a SingleAccessor element it is the only
            // path that returns a name, so any other key there ends as the empty string.
            if (informationElementType == InformationElementType.SingleAccessor && key == int.MaxValue && singlePropertyAccessors != null)
            {
                if (singlePropertyAccessors.Any())
                    return singlePropertyAccessors.First().Name;
            }

            if (key < MinKey || key > MaxKey)
            {
                return string.Empty;
            }

            if (informationElementType == InformationElementType.MultipleAccessor && multiplePropertyAccessor != null)
            {
                var singleAccessor = multiplePropertyAccessor.SinglePropertyAccessorAttributes.FirstOrDefault(_ => _.Key == key);
                if (singleAccessor != null)
                    return singleAccessor.Name;
            }

            if (informationElementType == InformationElementType.MultiDimensionalAccessors && multidimensionalPropertyAccessors != null
                && multidimensionalPropertyAccessors.Count > 0)
            {
                // The key is split back into one coordinate per dimension and shown as, for
                // example, "[2, 3]".
                var componentId = new List<int>();
                for (int i = 0; i < NumberOfDimensions; ++i)
                {
                    componentId.Add(CalculateKeyComponentFromMultidimensionalKey(key, i));
                }
                return string.Format(CultureInfo.CurrentCulture, "[{0}]", string.Join(", ", componentId));
            }

            if (informationElementType == InformationElementType.SeveralSingleAccessors && singlePropertyAccessors != null
                && singlePropertyAccessors.Count > 1)
            {
                var singleAccessor = singlePropertyAccessors.FirstOrDefault(_ => _.Key == key);
                if (singleAccessor != null)
                    return singleAccessor.Name;
            }

            return string.Empty;
        }

        public sealed override ReadOnlyCollection<UnitDescriptor> UnitDescriptors
        {
            get { return unitDescriptors.Values; }
        }

        public sealed override bool UpdateUnitDescriptor(UnitDescriptor unitDescriptor, bool setPreferred)
        {
            var result = false;
            var newDescriptor = unitDescriptor as UnitDescriptor<TValue>;
            // Descriptors of another value type, and descriptors without a value, are ignored and
            // the method returns false.
            if (newDescriptor != null && newDescriptor.HasValue)
            {
                // A value given in the default unit is stored as it is.
                if (newDescriptor.Unit == DefaultUnit)
                {
                    if (unitDescriptors.Update(newDescriptor))
                    {
                        result = true;

                        if (setPreferred)
                        {
                            PreferredUnit = newDescriptor.Unit;
                        }
                    }
                }
                else if (CanConvertTo(DefaultUnit))
                {
                    var convertedUnitDescriptor = new UnitDescriptor<TValue>(DefaultUnit);
                    if (ConvertUnits(newDescriptor, convertedUnitDescriptor))
                    {
                        // Every stored unit loses its range first, so only the default unit and
                        // the given unit hold values afterwards. GetUnitDescriptor then derives
                        // the others again from the default.
                        foreach (UnitDescriptor<TValue> ud in unitDescriptors.Values)
                        {
                            ud.ClearValueRange();
                        }

                        // The converted default value is stored before the value in its own unit.
                        // Success needs both updates to succeed.
                        if (unitDescriptors.Update(convertedUnitDescriptor))
                        {
                            if (unitDescriptors.Update(newDescriptor))
                            {
                                result = true;

                                if (setPreferred)
                                {
                                    PreferredUnit = newDescriptor.Unit;
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        public sealed override UnitDescriptor GetUnitDescriptor(Unit unit)
        {
            UnitDescriptor<TValue> unitDescriptor;
            // If the unit is not registered, the out value is null and that null is returned. The
            // conversion below runs only for a registered unit that has no value yet.
            if (!TryGetUnitDescriptor(unit, out unitDescriptor) || !unitDescriptor.HasValue)
            {
                // Try to find the value for the sought unit in another unit and convert that value to the unit.
                if (unitDescriptor != null && unitDescriptors.Count() > 1)
                {
                    UnitDescriptor<TValue> definedUnitDescriptor, destUnitDescriptor;
                    if (TryGetUnitDescriptor(DefaultUnit, out definedUnitDescriptor) &&
                        TryGetUnitDescriptor(unit, out destUnitDescriptor) &&
                        definedUnitDescriptor.Unit != destUnitDescriptor.Unit && definedUnitDescriptor.HasValue)
                    {
                        // The stored destination descriptor is refilled in place from the default
                        // unit's value. The caller receives a copy of it.
                        destUnitDescriptor.ValueRange.Clear();
                        if (ConvertUnits(definedUnitDescriptor, destUnitDescriptor))
                        {
                            try
                            {
                                // If the copy cannot be made, the stored destination descriptor is
                                // returned instead. By then it already holds the converted range.
                                unitDescriptor = new UnitDescriptor<TValue>(destUnitDescriptor);
                            }
                            catch (ArgumentNullException)
                            {
                            }
                            catch (ArgumentException)
                            {
                            }
                        }
                    }
                }
            }
            return unitDescriptor;
        }

        public sealed override bool CanConvertTo(Unit unit)
        {
            // A descriptor without units accepts only Unit.None.
            if (!unitDescriptors.Any())
            {
                return unit == Unit.None;
            }
            return unitDescriptors.ContainsKey(unit);
        }

        public sealed override Unit DefaultUnit
        {
            get { return defaultUnit; }
            protected set { defaultUnit = value; }
        }

        public sealed override Unit PreferredUnit
        {
            get { return preferredUnit; }
            protected set { preferredUnit = value; }
        }

        public sealed override int NumberOfDimensions
        {
            get
            {
                // Declared dimensions take precedence. Otherwise a single accessor has no
                // dimension, and every other type, including one not yet initialised, counts as
                // one dimension.
                if (dimensionInformation.Count > 0)
                {
                    return dimensionInformation.Count;
                }

                if (InformationElementType == InformationElementType.SingleAccessor)
                {
                    return 0;
                }

                return 1;
            }
        }

        public sealed override ReadOnlyCollection<IInformationElementDimensionInformation> DimensionInformation
        {
            get
            {
                // Each call copies the list, so callers cannot change the internal dimension
                // order.
                return dimensionInformation.Select<InformationElementDimensionInformation, IInformationElementDimensionInformation>(item => item)
                    .ToList().AsReadOnly();
            }
        }

        public bool VerifyMultidimensionalCoordinate(int[] coordinate)
        {
            // The coordinate must have exactly one entry per declared dimension, and each entry
            // must lie within that dimension's inclusive key range.
            if (coordinate.Count() == dimensionInformation.Count)
            {
                return !dimensionInformation.Where((t, dim) => coordinate[dim] < t.MinDimensionKey || coordinate[dim] > t.MaxDimensionKey).Any();
            }

            Tracer.Write(TraceCategory.Registration, TraceEventType.Verbose, 
               "Information Element: Number of coordinates does not match defined number of dimensions {0}.", LongDescription);
            return false;
        }

        public override int CalculateKeyFromMultidimensionalCoordinate(params int[] coordinate)
        {
            if (InformationElementType != InformationElementType.MultiDimensionalAccessors)
            {
                throw new InvalidOperationException("Information element is not configured for multidimensional indexing");
            }

            // A longer coordinate passes this check, and its extra entries are ignored by the
            // loop.
            if (coordinate.Length < minKeyValueOfDimension.Length)
            {
                throw new ArgumentException("Number of index dimensions does not correspond to coordinate list");
            }

            // Mixed-radix encoding with the last dimension varying fastest. With dimensions 1..3
            // and 0..3, the multipliers are 4 and 1, so coordinate (2, 3) gives (2-1)*4 + (3-0)*1
            // = 7.
            int result = 0;
            for (int i = 0; i < valueOfDimensionAtKeyCalculation.Length; i++)
            {
                var componentValue = coordinate[i];
                if (componentValue < minKeyValueOfDimension[i] || componentValue > maxKeyValueOfDimension[i])
                {
                    // An out-of-range component gives -1 instead of throwing.
                    return -1;
                }

                result += (coordinate[i] - minKeyValueOfDimension[i]) * valueOfDimensionAtKeyCalculation[i];
            }

            return result;
        }

        public override int CalculateKeyComponentFromMultidimensionalKey(int key, int dimensionIndex)
        {
            if(InformationElementType != InformationElementType.MultiDimensionalAccessors)
            {
                throw new InvalidOperationException("Information element is not configured for multidimensional indexing");
            }

            // This reverses the encoding for one dimension. For key 7 in the example above,
            // dimension 0 gives 7/4 = 1, 1%3 = 1, 1+1 = 2, and dimension 1 gives 7/1 = 7, 7%4 = 3,
            // 3+0 = 3. Neither the key nor the dimension index is range-checked.
            return key / valueOfDimensionAtKeyCalculation[dimensionIndex] 
                % numberOfElementsInDimension[dimensionIndex] 
                + minKeyValueOfDimension[dimensionIndex];
        }

        protected void Initialize()
        {
            // Clear existing unit descriptors.
            unitDescriptors.Clear();

            // Get range and priority settings.
            lock (SyncRoot)
            {
                // The settings must be loaded before OnAddUnits, because each Add inside it looks
                // up its stored range in descriptorSetting.
                Settings.TryGetDescriptor(Identity, out descriptorSetting);
            }

            // Notify derived class
            OnAddUnits();

            // Set preferred unit
            if (descriptorSetting != null && descriptorSetting.PreferredUnit != Unit.None && unitDescriptors.ContainsKey(descriptorSetting.PreferredUnit))
            {
                PreferredUnit = descriptorSetting.PreferredUnit;
            }

            descriptorSetting = null;

            // This reads the accessor attributes and sets the key bounds. The multidimensional
            // constants below need the sorted dimension list it produces.
            GetPropertyAccessorAttributes();

            if(InformationElementType == InformationElementType.MultiDimensionalAccessors)
            {
                InitMultiDimensionalKeyConverterConstants();
            }
        }

        protected ConcreteInformationElementDescriptor(string longDescription)
            : base(longDescription)
        {
            unitDescriptors = new UnitDescriptorDictionary<TValue>();
            syncRoot = new object();
            dimensionInformation = new List<InformationElementDimensionInformation>();
        }

        /// <summary>
        /// A descriptor whose long description is its short one (the information element parts' descriptors call
        /// this form, as <see cref="EventDescriptor{TValue}"/> passes an empty text).
        /// </summary>
        protected ConcreteInformationElementDescriptor()
            : this(string.Empty)
        {
        }

        protected void Add(Unit unit)
        {
            // No option flags are given, so the unit becomes neither default nor preferred.
            Add(unit, 0);
        }

        protected void Add(Unit unit, UnitOptions unitOptions)
        {
            Add(new UnitDescriptor<TValue>(unit), unitOptions);
        }

        // The form with the value range alone (264's SpeechPathDelayRoundTripTimeDescriptor names its arguments): the
        // range is the unit's default one.
        protected void Add(Unit unit, TValue minimumValue, TValue maximumValue)
        {
            Add(unit, minimumValue, maximumValue, UnitOptions.Default);
        }

        // The limits under the names 291's descriptors give them. A unit given its range without Default, while no
        // unit is the default, is the default one: the descriptors of 263, 291, 300, 312 and 329 that add their one
        // unit so prepare it as the default (OnPrepareUnit); the check refused them, and with them the information
        // element manager.
        protected void Add(Unit unit, TValue lowerLimit, TValue upperLimit, UnitOptions unitOptions)
        {
            // Only Default is tested here. Preferred can be combined with it and is handled by the
            // private Add.
            if ((unitOptions & UnitOptions.Default) == 0 && DefaultUnit == Unit.None)
                unitOptions |= UnitOptions.Default;
            if ((unitOptions & UnitOptions.Default) == 0)
                throw new ArgumentException(Resources.EditDefaultValueRangeNotAllowed, "unitOptions");
            // A later call with Default replaces the earlier default unit.
            Add(new UnitDescriptor<TValue>(unit, lowerLimit, upperLimit), unitOptions);
        }

        protected bool TryGetUnitDescriptor(Unit unit, out UnitDescriptor<TValue> unitDescriptor)
        {
            return unitDescriptors.TryGetValue(unit, out unitDescriptor);
        }

        protected bool LoadUnitDescriptor(UnitDescriptor<TValue> unitDescriptor)
        {
            var result = false;

            RangeSetting rangeSetting;
            // Both stored bounds are strings that are parsed with the TypeConverter for TValue,
            // for example "0" and "100" for int.
            if (descriptorSetting != null && descriptorSetting.TryGetRange(unitDescriptor.Unit, out rangeSetting))
            {
                var tc = TypeDescriptor.GetConverter(typeof(TValue));
                ((ValueRange)unitDescriptor.ValueRange).Set(tc.ConvertFromString(rangeSetting.LowerBound), tc.ConvertFromString(rangeSetting.UpperBound));
                result = rangeSetting.CreateDescriptor(unitDescriptor);
                // If the stored setting cannot build the descriptor, only the sub ranges are
                // removed. The main range already set stays, and false makes the private Add
                // prepare a default unit through OnPrepareUnit.
                if (!result)
                    unitDescriptor.ValueRange.ClearSubRanges();
            }

            return result;
        }

        protected bool SaveDescriptor(UnitDescriptor<TValue> unitDescriptor)
        {
            var result = false;

            return result;
        }

        /// <summary>
        /// Callback method to add unit descriptors. 
        /// Use the Add method to add unit descriptors.
        /// </summary>
        protected virtual void OnAddUnits()
        {
        }

        /// <summary>
        /// Make it possible to prepare unit for other functions. 
        /// </summary>
        protected virtual void OnPrepareUnit(UnitDescriptor<TValue> unitDescriptor)
        {
        }

        /// <summary>
        /// Convert a value from one unit to another.
        /// </summary>
        /// <returns>True if success, otherwise false. </returns>
        protected virtual bool OnConvertUnit(TValue sourceValue, Unit sourceUnit, Unit newUnit, out TValue newValue)
        {
            // ConvertUnits traces this exception and rethrows it. Any descriptor that converts
            // between two units must therefore override this method.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Change a property name depending on the information element key.
        /// </summary>
        /// <returns>Changed name</returns>
        protected virtual string OnChangePropertyAccessorName(int key)
        {
            // Returning null or empty keeps the attribute's own name, or the element's Name under
            // the rules in HandleSinglePropertyAccessor.
            return null;
        }

        private void InitMultiDimensionalKeyConverterConstants()
        {
            var dimensionCapacity = new List<int>(NumberOfDimensions);
            var minimumDimensionIndexValue = new List<int>(NumberOfDimensions);
            var maxDimensionIndexValue = new List<int>(NumberOfDimensions);
            var dimensionSiblingMultiplicator = new List<int>(NumberOfDimensions);

            foreach (var item in dimensionInformation)
            {
                // The count of a dimension is its inclusive key span. For example, keys 1..3 give
                // 3.
                dimensionCapacity.Add(item.MaxDimensionKey - item.MinDimensionKey + 1);
                minimumDimensionIndexValue.Add(item.MinDimensionKey);
                maxDimensionIndexValue.Add(item.MaxDimensionKey);
                dimensionSiblingMultiplicator.Add(1);
            }

            // Each multiplier is the product of the counts of all later dimensions. Counts [3, 4,
            // 2] give [8, 2, 1], and the last dimension always gets 1.
            for (var i = 0; i < NumberOfDimensions; i++)
            {
                for (var j = i + 1; j < NumberOfDimensions; j++)
                    dimensionSiblingMultiplicator[i] *= dimensionCapacity[j];
            }

            numberOfElementsInDimension = dimensionCapacity.ToArray();
            minKeyValueOfDimension = minimumDimensionIndexValue.ToArray();
            maxKeyValueOfDimension = maxDimensionIndexValue.ToArray();
            valueOfDimensionAtKeyCalculation = dimensionSiblingMultiplicator.ToArray();
        }

        private int MinKey
        {
            get
            {
                if (minKey.HasValue)
                {
                    return minKey.Value;
                }
                throw new InvalidOperationException("Information element is not initialized");
            }
        }

        private int MaxKey
        {
            get
            {
                if (!maxKey.HasValue)
                {
                    throw new InvalidOperationException("Information element is not initialized");
                }
                
                return maxKey.Value;
            }
        }

        private void PopulateMinAndMaxKey()
        {
            if (informationElementType == InformationElementType.SingleAccessor)
            {
                if (singlePropertyAccessors != null && singlePropertyAccessors.Count > 0)
                {
                    // A single accessor's key is both bounds, so the range holds one key.
                    minKey = maxKey = singlePropertyAccessors.First().Key;
                }
                else
                {
                    throw new InvalidOperationException("Information element not initialized");
                }
            }
            else if (InformationElementType == InformationElementType.MultipleAccessor)
            {
                if (multiplePropertyAccessor != null)
                {
                    minKey = multiplePropertyAccessor.SingleDimensionIdentity.MinIndex();
                    maxKey = multiplePropertyAccessor.SingleDimensionIdentity.MaxIndex();
                }
                else
                {
                    throw new InvalidOperationException("Information element not initialized");
                }
            }
            else if (InformationElementType == InformationElementType.MultiDimensionalAccessors)
            {
                if(dimensionInformation == null)
                {
                    throw new InvalidOperationException("Information element not initialized");
                }

                minKey = 0;
                // The upper bound is the product of every dimension's ConversionMultiplicator
                // minus one. Multiplicators 3 and 4 give keys 0..11.
                maxKey = dimensionInformation.Aggregate(1,
                        (current, dimensionInfo) =>
                            current*dimensionInfo.ConversionMultiplicator) - 1;
            }
            else if (informationElementType == InformationElementType.SeveralSingleAccessors)
            {
                if (singlePropertyAccessors != null && singlePropertyAccessors.Count > 0)
                {
                    // First and last are taken from the list after GetPropertyAccessorAttributes
                    // has sorted it.
                    minKey = singlePropertyAccessors.First().Key;
                    maxKey = singlePropertyAccessors.Last().Key;
                }
                else
                {
                    throw new InvalidOperationException("Information element not initialized");
                }
            }
            else if (!InternalContext)
            {
                throw new InvalidOperationException("Information element not initialized");
            }
        }

        private void GetPropertyAccessorAttributes()
        {
            // Every attribute on the runtime type is inspected. The element type follows the last
            // accessor attribute met in the returned order.
            var attributes = Attribute.GetCustomAttributes(GetType());
            foreach (var att in attributes)
            {
                if(att is SinglePropertyAccessorAttribute)
                {
                    HandleSinglePropertyAccessor(att);
                    // One single accessor gives SingleAccessor, and two or more give
                    // SeveralSingleAccessors.
                    informationElementType = singlePropertyAccessors.Count <= 1 ? 
                        InformationElementType.SingleAccessor : InformationElementType.SeveralSingleAccessors;
                }
                else if(att is MultiplePropertyAccessorAttribute)
                {
                    HandleMultiplePropertyAccessor(att);
                    informationElementType = InformationElementType.MultipleAccessor;
                }
                else
                {

                    var dimension = att as MultidimensionalPropertyAccessorAttribute;
                    if (dimension != null)
                    {
                        if (multidimensionalPropertyAccessors == null)
                        {
                            multidimensionalPropertyAccessors = new SortedList<int, MultidimensionalPropertyAccessorAttribute>();
                        }
                        
                        // A SortedList key must be unique, so two dimension attributes with the
                        // same DimensionOrder make Add throw ArgumentException.
                        multidimensionalPropertyAccessors.Add(dimension.DimensionOrder, dimension);
                        dimensionInformation.Add(new InformationElementDimensionInformation(dimension));
                        informationElementType = InformationElementType.MultiDimensionalAccessors;
                    }
                }
            }

            if (dimensionInformation.Count > 0)
            {
                if (dimensionInformation.Count == 1)
                {
                    // One dimension alone is rejected, so a multidimensional element needs at
                    // least two.
                    throw new ArgumentException("Encapsulate information elements in InformationElementDimensionAttribute");
                }

                var propertyAccessorType = dimensionInformation[0].PropertyAccessorType;
                dimensionInformation.Sort();

                for (int i = 0; i < dimensionInformation.Count; i++)
                {
                    // Position i must hold DimensionOrder i, so the orders must be exactly 0
                    // through n-1 with no gap.
                    if (i != dimensionInformation[i].DimensionOrder)
                    {
                        throw new ArgumentException("Missing InformationElementDimensionAttribute");
                    }

                    if(dimensionInformation[i].PropertyAccessorType != propertyAccessorType)
                    {
                        throw new ArgumentException("All defined InformationElementDimensionAttribute must have the same PropertyAccessorType");
                    }     
                }
            }

            if (singlePropertyAccessors != null)
            {
                singlePropertyAccessors.Sort();
            }


            // Outside InternalContext, a type with no accessor attribute of any kind is rejected.
            if (!InternalContext && singlePropertyAccessors == null && multiplePropertyAccessor == null
                && multidimensionalPropertyAccessors == null)
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, Resources.InformationElementTypeNotDefined, GetType()));
            }
            

            PopulateMinAndMaxKey();
        }

        private void HandleMultiplePropertyAccessor(Attribute attribute)
        {
            var item = attribute as MultiplePropertyAccessorAttribute;
            if (item != null)
            {
                // Only an empty name is replaced. Each further multiple accessor attribute
                // overwrites the one kept before it.
                if (string.IsNullOrEmpty(item.Name))
                    item.SetName(Name);
                multiplePropertyAccessor = item;
            }
        }

        private void HandleSinglePropertyAccessor(Attribute attribute)
        {
            var item = attribute as SinglePropertyAccessorAttribute;
            if (item != null)
            {
                // The name chosen by the override wins. Otherwise key int.MaxValue, or an empty
                // name, takes the element's Name.
                var cp = OnChangePropertyAccessorName(item.Key);
                if (!string.IsNullOrEmpty(cp))
                    item.SetName(cp);
                else if (item.Key == int.MaxValue || string.IsNullOrEmpty(item.Name))
                    item.SetName(Name);

                if (singlePropertyAccessors == null)
                {
                    singlePropertyAccessors = new List<SinglePropertyAccessorAttribute>();
                }

                singlePropertyAccessors.Add(item);                    
            }
        }

        private void Add(UnitDescriptor<TValue> unitDescriptor, UnitOptions unitOptions)
        {
            // The unit is registered before its stored range is loaded and before its options are
            // applied.
            unitDescriptors.Add(unitDescriptor);

            var loaded = LoadUnitDescriptor(unitDescriptor);

            if ((unitOptions & UnitOptions.Default) == UnitOptions.Default)
            {
                DefaultUnit = unitDescriptor.Unit;
                // OnPrepareUnit runs only for the default unit, and only when no stored setting
                // filled it.
                if (!loaded)
                {
                    OnPrepareUnit(unitDescriptor);
                }
            }

            if ((unitOptions & UnitOptions.Preferred) == UnitOptions.Preferred)
            {
                PreferredUnit = unitDescriptor.Unit;
            }
        }

        private bool ConvertUnits(UnitDescriptor<TValue> srcUnitDescriptor,
            UnitDescriptor<TValue> destUnitDescriptor)
        {
            var result = false;

            try
            {
                // The destination's range is set from the converted source range, and its
                // characteristics and sub ranges are added to it.
                var srcValueRange = srcUnitDescriptor.ValueRange;
                var destValueRange = destUnitDescriptor.ValueRange;

                // Prepare source and destination value items.
                var srcVi = new ValueItem<TValue>(srcUnitDescriptor.Unit, srcValueRange.Min, srcValueRange.Max);
                // Only the unit of this item is read before its Min and Max are overwritten by the
                // converted values.
                var destVi = new ValueItem<TValue>(destUnitDescriptor.Unit, destValueRange.Min, destValueRange.Max);

                // Clone the characteristics from the source to the destination unit.
                foreach (var src in srcValueRange.Characteristics)
                {
                    // The characteristics are copied before either limit is converted, so they
                    // remain on the destination even when the method returns false.
                    destValueRange.AddCharacteristic(src.Clone());
                }

                // Prepare variables for the conversion.
                TValue newMin;
                TValue newMax;

                // Min and max are converted separately, and the method returns false if either
                // conversion fails.
                if (OnConvertUnit(srcVi.Min, srcVi.Unit, destVi.Unit, out newMin))
                {
                    if (OnConvertUnit(srcVi.Max, srcVi.Unit, destVi.Unit, out newMax))
                    {
                        // Min und Max konvertieren.
                        destVi.Min = newMin;
                        destVi.Max = newMax;

                        try
                        {
                            // If the destination rejects the converted range, result stays false
                            // and no sub range is converted.
                            destValueRange.Set(destVi.Min, destVi.Max);
                            result = true;
                        }
                        catch (ArgumentNullException) { }
                        catch (ArgumentException) { }

                        // Convert all the sub ranges
                        if (result)
                        {
                            // Each sub range is converted with the source's operators. The first
                            // failure ends the loop, while result stays true, so earlier sub
                            // ranges are kept and later ones are dropped.
                            foreach (var subRange in srcValueRange.SubRanges)
                            {
                                //Prepare new range for sub range,
                                var destSubRange = new ValueRange<TValue>();

                                // and clone characteristics
                                foreach (var src in subRange.Characteristics)
                                {
                                    destSubRange.AddCharacteristic(src.Clone());
                                }

                                srcVi = new ValueItem<TValue>(srcUnitDescriptor.Unit, subRange.Min, subRange.Max);
                                destVi = new ValueItem<TValue>(destUnitDescriptor.Unit, destSubRange.Min, destSubRange.Max);

                                if (!OnConvertUnit(srcVi.Min, srcVi.Unit, destVi.Unit, out newMin))
                                {
                                    break;
                                }

                                if (!OnConvertUnit(srcVi.Max, srcVi.Unit, destVi.Unit, out newMax))
                                {
                                    break;
                                }

                                destVi.Min = newMin;
                                destVi.Max = newMax;

                                try
                                {
                                    destSubRange.Set(destVi.Min, destVi.Max, subRange.Operators);
                                    destValueRange.AddSubRange(destSubRange);
                                }
                                catch (ArgumentNullException)
                                {
                                    break;
                                }
                                catch (ArgumentException)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (NotImplementedException)
            {
                // Only the base OnConvertUnit's exception is caught. It is traced and rethrown, so
                // the caller sees it.
                Tracer.Write(TraceCategory.Registration, TraceEventType.Exception, "Classes inherting from this class must override the OnConvertUnit method.");
                throw;
            }
            return result;
        }
    }
}
