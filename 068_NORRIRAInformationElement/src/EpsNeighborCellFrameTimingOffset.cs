namespace NORRIRA.InformationElement
{
    using Refinement.Composer;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Contains the frame timing offsets of the EPS neighbor cells.
    /// </summary>
    /// <seealso cref="EpsNeighborCellFrameTimingOffsetDescriptor">EpsNeighborCellFrameTimingOffsetDescriptor Class</seealso>    
    /// <seealso cref="InformationElement{TInformationElement,TValue}">InformationElement(TInformationElement,TValue)</seealso>    
    public sealed partial class EpsNeighborCellFrameTimingOffset : InformationElementIReadOnlyDictionaryInt<EpsNeighborCellFrameTimingOffset>
    {
        /// <summary>
        /// Inclusive and asymmetric range -153599..153600. For example, -153600 fails and 153600
        /// passes. The descriptor's unit uses the same bounds, so change both together.
        /// </summary>
        internal static bool ValueInRange(int offset)
        {
            if (offset >= -153599)
            {
                return offset <= 153600;
            }
                      
            return false;
        }
    }

    /// <summary>
    /// This class is responsible for creating (composing) instances of the <see cref="EpsNeighborCellFrameTimingOffset"/> Information Element.
    /// </summary>
    /// <seealso cref="EpsNeighborCellFrameTimingOffset">EpsNeighborCellFrameTimingOffset Class</seealso>
    /// <seealso cref="EpsNeighborCellFrameTimingOffsetDescriptor">EpsNeighborCellFrameTimingOffsetDescriptor Class</seealso>    
    /// <seealso cref="Composer">Composer Class</seealso>
    [ComposesInformationElement(InformationElementIdentity.EpsNeighborCellFrameTimingOffset)]
    public abstract class EpsNeighborCellFrameTimingOffsetComposer : Composer
    {
        private EpsNeighborCellFrameTimingOffset latestEpsNeighborCellFrameTimingOffset;

        /// <summary>
        /// An empty input, or one where every item is out of range, ends in CreateOutOfContext
        /// instead of sending an empty element.
        /// </summary>
        protected void Create(UtcTime utcTime, IReadOnlyCollection<Tuple<int, int>> value)
        {
            Dictionary<int, int> dict = BuildDictionaryFromArray(value);
            if (dict.Any())
            {
                // The reference is kept so a later out-of-context element is sent only after an
                // in-context one.
                LatestEpsNeighborCellFrameTimingOffset = new EpsNeighborCellFrameTimingOffset(utcTime, ProviderInstanceIdentity, dict);
                Send(LatestEpsNeighborCellFrameTimingOffset);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent if no element was sent yet or the last one was already out of
            // context, so out-of-context is never sent twice in a row.
            if (LatestEpsNeighborCellFrameTimingOffset.IsNotNullAndInContext())
            {
                LatestEpsNeighborCellFrameTimingOffset = new EpsNeighborCellFrameTimingOffset(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsNeighborCellFrameTimingOffset);
            }
        }

        /// <summary>
        /// Returns the latest composed <see cref="EpsNeighborCellFrameTimingOffset"/> object.
        /// </summary>
        /// <value>
        /// A <see cref="EpsNeighborCellFrameTimingOffset"/> instance; or <c>null</c> if the values defining the information element were incorrect.
        /// </value>      
        protected EpsNeighborCellFrameTimingOffset LatestEpsNeighborCellFrameTimingOffset
        {
            get { return latestEpsNeighborCellFrameTimingOffset; }
            private set { latestEpsNeighborCellFrameTimingOffset = value; }
        }

        private static Dictionary<int, int> BuildDictionaryFromArray(IReadOnlyCollection<Tuple<int, int>> value)
        {
            Dictionary<int, int> toReturn = new Dictionary<int, int>(value.Count);
            IEnumerator<Tuple<int, int>> enumerator = value.GetEnumerator();
            // The neighbor index starts at 1 and has no upper bound check here.
            int neighbor = 1;
            int extends = ExtendsInformationElementDimensionIdentity.MinIndex(InformationElementDimensionIdentity.ExtendsNeighborCells);

            while (enumerator.MoveNext())
            {
                int enteredValue = enumerator.Current.Item1; 
                // Each item is range-checked on its own. An out-of-range item leaves its key
                // absent, so a neighbor may have only one of its two keys. For example, (200000,
                // 5) stores only the extends + 1 key.
                if (EpsNeighborCellFrameTimingOffset.ValueInRange(enteredValue))
                {
                    int key = EpsNeighborCellFrameTimingOffsetDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(new[] { neighbor, extends });
                    toReturn.Add(key, enteredValue);
                }

                // Item2 is stored at extends + 1 of the same neighbor.
                enteredValue = enumerator.Current.Item2; 
                if (EpsNeighborCellFrameTimingOffset.ValueInRange(enteredValue))
                {
                    int key2 = EpsNeighborCellFrameTimingOffsetDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(new[] { neighbor, extends + 1 });
                    toReturn.Add(key2, enteredValue);
                }
                // The index advances even if both items were dropped, so neighbor positions stay
                // aligned with input order.
                neighbor++;
            }

            return toReturn;
        }
    }

    /// <summary>
    /// Represents the dimensional information element accessor and the conceptual dimension domain (or "dimension of interests")
    /// for the <see cref="EpsNeighborCellFrameTimingOffset"/> information element.
    /// </summary>
    /// <seealso cref="EpsNeighborCellFrameTimingOffset">EpsNeighborCellFrameTimingOffset Class</seealso>
    /// <seealso cref="EpsNeighborCellFrameTimingOffsetComposer">EpsNeighborCellFrameTimingOffsetComposer Class</seealso>
    /// <seealso cref="ConcreteInformationElementDescriptor{TDefaultUnit}">ConcreteInformationElementDescriptor&lt;TDefaultUnit&gt; Class</seealso>    
    /// <seealso cref="IMultidimensionalPropertyAccessor">IMultidimensionalPropertyAccessor Interface</seealso>
    /// <seealso cref="IDimensionalPropertyAccessor">IDimensionalPropertyAccessor Interface</seealso>
    /// <seealso cref="ContractTypeAttribute">ContractTypeAttribute Class</seealso>
    /// <seealso cref="MiscCategoryAttribute">MiscCategoryAttribute</seealso>
    /// <seealso cref="RadioTechnologyAttribute">RadioTechnologyAttribute</seealso>
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Get, 0, InformationElementDimensionIdentity.NeighborCells)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Get, 1, InformationElementDimensionIdentity.ExtendsNeighborCells)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, int>>))]
    [MiscCategory(MiscCategory.NetworkInfo)]
    [RadioTechnology(RadioTechnology.Eutra)]
    [Description(InformationElementIdentity.EpsNeighborCellFrameTimingOffset)]    
    public sealed partial class EpsNeighborCellFrameTimingOffsetDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// This static and readonly instance is the class-wide instance of the descriptor
        /// </summary>
        private static readonly EpsNeighborCellFrameTimingOffsetDescriptor OneAndOnlyInstance = new EpsNeighborCellFrameTimingOffsetDescriptor();

        /// <summary>
        /// Retrieves the one and only static descriptor available for this type.
        /// </summary>
        public static EpsNeighborCellFrameTimingOffsetDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Converts the contract type into a <see cref="EpsNeighborCellFrameTimingOffset"/> type.
        /// </summary>
        /// <param name="contract">The contract which must be convertible into <see cref="EpsNeighborCellFrameTimingOffset"/>.</param>
        /// <returns>
        /// The component that was instantiated from the interface <paramref name="contract" />
        /// </returns>
        /// <exception cref="System.InvalidCastException"></exception>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws InvalidCastException if the contract is not the dictionary contract
            // declared in ContractType.
            return new EpsNeighborCellFrameTimingOffset((InformationElementContract<IDictionary<int, int>>)contract);
        }

        /// <summary>
        /// Called when the descriptor can add units. You will override this method to add
        /// any desired units for the <see cref="EpsNeighborCellFrameTimingOffset" /> descriptor
        /// </summary>
        protected override void OnAddUnits()
        {
            // These bounds match ValueInRange; keep them in step.
            Add(Unit.Points, -153599, 153600, UnitOptions.DefaultAndFullRange);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-153599, 153600);
        }
    }
}
