namespace NORRIRA.InformationElement
{
    using Refinement.Composer;
    using Refinement.InformationElement;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;

    /// <summary>
    /// Represents the E-UTRA neighbor cell frame timing.
    /// </summary>
    /// <seealso cref="EpsNeighborCellFrameTimingDescriptor">EpsNeighborCellFrameTimingDescriptor Class</seealso>
    /// <seealso cref="EpsNeighborCellFrameTimingComposer">EpsNeighborCellFrameTimingComposer Class</seealso>
    /// <seealso cref="InformationElement{TInformationElement,TValue}">InformationElement(TInformationElement,TValue)</seealso>
    public sealed partial class EpsNeighborCellFrameTiming : InformationElement<EpsNeighborCellFrameTiming, IDictionary<int, int>>
    {
        /// <summary>
        /// Retrieves all the keys available for the underlying dictionary.
        /// </summary>
        public override IEnumerable<int> PossibleKeys
        {
            // Out of context this returns an empty set without reading Value, so callers can
            // enumerate keys in either state.
            get { return InContext ? Value.Keys : new Collection<int>(); }
        }

        /// <summary>
        /// Determines if the specified key is valid.
        /// </summary>
        /// <param name="key">The zero-indexed key to validate.</param>      
        /// <returns><c>true</c> if the key is valid; otherwise, <c>false</c>.</returns>
        public override bool IsKeyValid(int key)
        {
            // Keys come from the composer's multidimensional coordinates, not a 0..n-1 range, so
            // validity is decided by whether the dictionary holds the key rather than by a count
            // bound.
            return InContext && IsKeyInRange(key);
        }

        /// <summary>
        /// Determines if the element corresponding to the specified key is not {NotAvailable,NotPresent}.
        /// </summary>
        /// <param name="key">The zero-indexed key to validate.</param>
        /// <param name="unit">The unit to validate against. It must be 'Points'.</param>
        /// <returns><c>true</c> if the element corresponding to the specified key is valid; otherwise, <c>false</c>.</returns>
        public override bool IsValid(int key, Unit unit)
        {
            int value;
            // The unit is not checked; a key is valid only if it is present and its stored value
            // lies in 0..307199.
            return IsKeyValid(key) && Value.TryGetValue(key, out value) && IsElementValid(value);
        }

        /// <summary>
        /// Returns the integer value at the zero-indexed specified key.
        /// </summary>
        /// <param name="key">The zero-indexed key to validate.</param>
        /// <param name="unit">The unit to validate against. It must be 'Points'.</param>
        /// <returns>
        /// The element at the specified key. If the element is invalid, <c>null</c> is returned.
        /// </returns>
        public override int? ToInt32(int key, Unit unit)
        {
            int value;
            // InContext is tested first so Value is never read out of context. A missing key and
            // an out-of-range value both give null.
            if (InContext && Value.TryGetValue(key, out value) && IsElementValid(value))
            {
                return value;
            }
            return null;
        }

        /// <summary>
        /// Returns a string which represents the value at the specified zero-indexed key.
        /// </summary>
        /// <param name="key">The zero-indexed key to validate.</param>
        /// <param name="unit">The unit to validate against. It must be 'Points'.</param>
        /// <returns>The string which represents the value at the specified zero-indexed key; or an empty string if the value was invalid.</returns>
        public override string ToString(int key, Unit unit)
        {
            int value;
            if (InContext)
            {
                if (Value.TryGetValue(key, out value) && IsElementValid(value))
                {
                    // The invariant culture keeps the text the same whatever the current thread
                    // culture is.
                    return value.ToString(CultureInfo.InvariantCulture);
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Inclusive range 0..307199. For example, 307199 passes and 307200 or -1 fails. The same
        /// bounds are used by the descriptor's Points unit, so change both together.
        /// </summary>
        private static bool IsElementValid(int offset)
        {
            if (offset >= 0)
            {
                return offset <= 307199;
            }
            return false;
        }

        private bool IsKeyInRange(int key)
        {
            return Value.ContainsKey(key);
        }
    }

    /// <summary>
    /// This class is responsible for creating (composing) instances of the <see cref="EpsNeighborCellFrameTiming"/> Information Element.
    /// </summary>    
    /// <seealso cref="EpsNeighborCellFrameTiming">EpsNeighborCellFrameTiming</seealso>
    /// <seealso cref="EpsNeighborCellFrameTimingDescriptor">EpsNeighborCellFrameTimingDescriptor Class</seealso>
    /// <seealso cref="Composer">Composer Class</seealso>
    [ComposerDependency(MessageIdentity.EpsNeighborCellFrameTiming)]
    [ComposesInformationElement(InformationElementIdentity.EpsNeighborCellFrameTiming)]
    public abstract class EpsNeighborCellFrameTimingComposer : Composer
    {
        /// <summary>
        /// Set by SetValue or SetValueOutOfContext and consumed by the next OnFinalCompose2, so
        /// each call yields at most one element.
        /// </summary>
        private bool timeToCreate;
        /// <summary>
        /// Null means the next compose goes out of context; non-null holds (Item1, Item2) pairs in
        /// neighbor order.
        /// </summary>
        private List<Tuple<int, int>> currentValue;
        private EpsNeighborCellFrameTiming latestEpsNeighborCellFrameTiming;

        /// <see cref="Composer.OnFinalCompose2(IIdentifiable)"/>        
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // Nothing happens unless a value was set since the last compose; repeated final
            // composes without a new Set emit nothing.
            if (timeToCreate)
            {
                // The flag is cleared before creating, so the pending value is used only once.
                timeToCreate = false;
                // Null here only when SetValueOutOfContext was the last setter called.
                if (currentValue != null)
                {
                    Create(producerInput.UtcTime, currentValue); 
                }
                else
                {
                    CreateOutOfContext(producerInput.UtcTime);                    
                }
            }
        }

        /// <summary>
        /// Sets the value to be used during the next Final Compose operation.
        /// </summary>
        /// <param name="value">List of neighbor cells frame timing (Tuple(Pci, Timing))</param>
        protected void SetValue(IEnumerable<Tuple<int, int>> value)
        {
            // The input is copied and enumerated now, so later changes to the caller's sequence do
            // not affect the pending value. A null argument makes the List constructor throw.
            currentValue = new List<Tuple<int, int>>(value);
            timeToCreate = true;            
        }

        /// <summary>
        /// Sets the component to be out of context for the next Final Compose operation
        /// </summary>
        protected void SetValueOutOfContext() 
        {
            currentValue = null;
            timeToCreate = true;
        }

        /// <summary>
        /// Returns the latest composed <see cref="EpsNeighborCellFrameTiming"/> object.
        /// </summary>
        /// <value>
        /// A <see cref="EpsNeighborCellFrameTiming"/> instance; or <c>null</c> if the values defining the information element were incorrect.
        /// </value>      
        protected EpsNeighborCellFrameTiming LatestEpsNeighborCellFrameTiming
        {
            get { return latestEpsNeighborCellFrameTiming; }
            private set { latestEpsNeighborCellFrameTiming = value; }
        }

        /// <summary>
        /// Create an Information Element 
        /// </summary>
        /// <param name="utcTime">An UTC time</param>
        /// <param name="value">List of neighbor cells frame timing (Tuple(Pci, Timing))</param>
        private void Create(UtcTime utcTime, IEnumerable<Tuple<int, int>> value)
        {
            // An empty input, or one whose entries all lie beyond the last neighbor index, gives
            // an empty dictionary and is treated as out of context.
            Dictionary<int, int> ksiValueInDictionary = BuildDictionaryFromArray(value);
            if (ksiValueInDictionary.Any())
            {
                // The reference is kept so CreateOutOfContext can tell whether the last element
                // sent was in context.
                LatestEpsNeighborCellFrameTiming = new EpsNeighborCellFrameTiming(utcTime, ProviderInstanceIdentity, ksiValueInDictionary);    
                Send(LatestEpsNeighborCellFrameTiming);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        private void CreateOutOfContext(UtcTime utcTime)
        {
            // An out-of-context element is sent only after an in-context one. Repeated empty
            // inputs therefore send a single out-of-context element, and nothing is sent before
            // the first in-context element.
            if (LatestEpsNeighborCellFrameTiming.IsNotNullAndInContext())
            {
                LatestEpsNeighborCellFrameTiming = new EpsNeighborCellFrameTiming(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsNeighborCellFrameTiming);
            }
        }

        private static Dictionary<int, int> BuildDictionaryFromArray(IEnumerable<Tuple<int, int>> value)
        {
            Dictionary<int, int> toReturn = new Dictionary<int, int>();
            IEnumerator<Tuple<int, int>> enumerator = value.GetEnumerator();
            // Each input tuple takes one neighbor index, starting at the dimension's minimum.
            int neighbor = ExtendsInformationElementDimensionIdentity.MinIndex(InformationElementDimensionIdentity.NeighborCells);
            int extends = ExtendsInformationElementDimensionIdentity.MinIndex(InformationElementDimensionIdentity.ExtendsNeighborCells);
            while (enumerator.MoveNext())
            {
                // Tuples past the dimension's maximum are dropped, but neighbor still advances, so
                // the remaining input is consumed without adding keys.
                if (neighbor <= ExtendsInformationElementDimensionIdentity.MaxIndex(InformationElementDimensionIdentity.NeighborCells))
                {
                    // Item1 goes to extends and Item2 to extends + 1 for the same neighbor. For
                    // example, the first tuple fills (min, extMin) and (min, extMin + 1). Values
                    // are stored unchecked here; the element filters them by range when read.
                    int key = EpsNeighborCellFrameTimingDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(new[] { neighbor, extends });
                    toReturn.Add(key, enumerator.Current.Item1);
                    int key2 = EpsNeighborCellFrameTimingDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(new[] { neighbor, extends + 1 });
                    toReturn.Add(key2, enumerator.Current.Item2);
                }

                neighbor++;
            }

            return toReturn;
        }
    }

    /// <summary>
    /// Represents the dimensional information element accessor and the conceptual dimension domain (or "dimension of interests")
    /// for the <see cref="EpsNeighborCellFrameTiming"/> information element.
    /// </summary>
    /// <seealso cref="EpsNeighborCellFrameTiming">EpsNeighborCellFrameTiming Class</seealso>
    /// <seealso cref="EpsNeighborCellFrameTimingComposer">EpsNeighborCellFrameTimingComposer Class</seealso>
    /// <seealso cref="ConcreteInformationElementDescriptor{TDefaultUnit}">ConcreteInformationElementDescriptor&lt;TDefaultUnit&gt; Class</seealso>    
    /// <seealso cref="IMultidimensionalPropertyAccessor">IMultidimensionalPropertyAccessor Interface</seealso>
    /// <seealso cref="IDimensionalPropertyAccessor">IDimensionalPropertyAccessor Interface</seealso>    
    /// <seealso cref="MiscCategoryAttribute">MiscCategoryAttribute</seealso>
    /// <seealso cref="RadioTechnologyAttribute">RadioTechnologyAttribute</seealso>
    /// <seealso cref="MeasurementCategoryAttribute">MeasurementCategoryAttribute</seealso>
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Get, 0, InformationElementDimensionIdentity.NeighborCells)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Get, 1, InformationElementDimensionIdentity.ExtendsNeighborCells)]
    [MiscCategory(MiscCategory.NetworkInfo)]
    [MeasurementCategory(MeasurementCategory.General)]
    [RadioTechnology(RadioTechnology.Eutra)]
    [Description(InformationElementIdentity.EpsNeighborCellFrameTiming)]
    [Group(GroupCategory.None)]
    public sealed partial class EpsNeighborCellFrameTimingDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// This static and readonly instance is the class-wide instance of the descriptor
        /// </summary>
        private static readonly EpsNeighborCellFrameTimingDescriptor OneAndOnlyInstance = new EpsNeighborCellFrameTimingDescriptor();

        /// <summary>
        /// Retrieves the one and only static descriptor available for this type.
        /// </summary>
        public static EpsNeighborCellFrameTimingDescriptor Instance
        {
            // Singleton created at type initialisation. The composer uses it to turn coordinates
            // into keys.
            get { return OneAndOnlyInstance; }
        }

        /// <see cref="Refinement.InformationElement.InformationElementDescriptor{TDefaultUnit}.OnAddUnits"/>  
        protected sealed override void OnAddUnits()
        {
            // These bounds match IsElementValid; keep them in step.
            Add(Unit.Points, 0, 307199, UnitOptions.DefaultAndFullRange);
        }

        /// <see cref="Refinement.InformationElement.InformationElementDescriptor{TDefaultUnit}.OnPrepareUnit"/>  
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // The whole valid span is coloured green.
            unitDescriptor.ValueRange.Set(0, 307199, System.Windows.Media.Colors.Green);
        }
    }
}
