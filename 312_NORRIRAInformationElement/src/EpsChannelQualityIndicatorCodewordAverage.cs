/*
 * Declares singleton descriptors for the codeword 0 and codeword 1 average channel quality
 * indicator elements, each rebuilding its element from a dictionary contract, plus a composer base
 * that emits both. A derived composer passes readings keyed by a pair whose second item picks the
 * codeword. CreateOrCreateOutOfContext splits them into two dictionaries. For each codeword it
 * then either sends a new element or, when that codeword has no entries, tries to send an element
 * built without a value. The two Latest properties remember the last element sent per codeword and
 * decide whether those valueless sends happen.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{

    [MultiplePropertyAccessor(PropertyAccessorType.Average, InformationElementDimensionIdentity.TechnologyInstances)]
    [MiscCategory(MiscCategory.Default)]
    [RadioTechnology(RadioTechnology.LteFdd | RadioTechnology.LteTdd)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, byte>>))]
    [Description(InformationElementIdentity.EpsChannelQualityIndicatorCodeword0Average)]
    public sealed partial class EpsChannelQualityIndicatorCodeword0AverageDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Built once during type initialization, and every Instance call returns this same object,
        /// so the constructor runs a single time.
        /// </summary>
        private static readonly EpsChannelQualityIndicatorCodeword0AverageDescriptor OneAndOnlyInstance = new EpsChannelQualityIndicatorCodeword0AverageDescriptor();

        /// <summary>
        /// The singleton instance of this class.
        /// </summary>
        public static EpsChannelQualityIndicatorCodeword0AverageDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// This method acts as a factory method in that it creates a new <see cref="InformationElement"/>
        /// instance from an <see cref="InformationElementContract"/>.
        /// </summary>
        /// <param name="informationElementContract">
        /// The <see cref="InformationElementContract"/> instance that is used as a base for the new
        /// <see cref="InformationElement"/> instance.
        /// </param>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // Casting through object always compiles whatever the static relationship of the two
            // contract types. At run time, a contract that is not
            // InformationElementContract<IDictionary<int, byte>> throws InvalidCastException
            // instead of building an element.
            return new EpsChannelQualityIndicatorCodeword0Average((InformationElementContract<IDictionary<int, byte>>)(object)informationElementContract);
        }
    }

    [MultiplePropertyAccessor(PropertyAccessorType.Average, InformationElementDimensionIdentity.TechnologyInstances)]
    [MiscCategory(MiscCategory.Default)]
    [RadioTechnology(RadioTechnology.LteFdd | RadioTechnology.LteTdd)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, byte>>))]
    [Description(InformationElementIdentity.EpsChannelQualityIndicatorCodeword1Average)]
    public sealed partial class EpsChannelQualityIndicatorCodeword1AverageDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Same single-instance pattern as the codeword 0 descriptor, held separately so each
        /// element identity has its own descriptor.
        /// </summary>
        private static readonly EpsChannelQualityIndicatorCodeword1AverageDescriptor OneAndOnlyInstance = new EpsChannelQualityIndicatorCodeword1AverageDescriptor();

        /// <summary>
        /// The singleton instance of this class.
        /// </summary>
        public static EpsChannelQualityIndicatorCodeword1AverageDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// This method acts as a factory method in that it creates a new <see cref="InformationElement"/>
        /// instance from an <see cref="InformationElementContract"/>.
        /// </summary>
        /// <param name="informationElementContract">
        /// The <see cref="InformationElementContract"/> instance that is used as a base for the new
        /// <see cref="InformationElement"/> instance.
        /// </param>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // Identical to the codeword 0 factory except for the element type it builds; the same
            // cast rule applies.
            return new EpsChannelQualityIndicatorCodeword1Average((InformationElementContract<IDictionary<int, byte>>)(object)informationElementContract);
        }
    }

    /// <summary>
    /// A <see cref="Composer"/> that processes the
    /// <see cref="EpsChannelQualityIndicatorCodeword0Average"/> information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsChannelQualityIndicatorCodeword0Average)]
    [ComposesInformationElement(InformationElementIdentity.EpsChannelQualityIndicatorCodeword1Average)]
    public abstract class EpsChannelQualityIndicatorCodewordAverageComposer : Composer
    {
        /// <summary>
        /// Both codewords are handled on every call, so each one ends in either a new valued
        /// element or an attempt at a valueless one.
        /// </summary>
        protected void CreateOrCreateOutOfContext(UtcTime utcTime,
                                                  IDictionary<Tuple<int, int>, byte> values)
        {

            // These dictionaries are new on each call, so no dictionary handed to an earlier
            // element is reused or cleared here.
            var cw0Values = new Dictionary<int, byte>();
            var cw1Values = new Dictionary<int, byte>();

            // Example: {(10,0):7, (10,1):9, (20,0):5, (30,2):4} gives codeword 0 {10:7, 20:5} and
            // codeword 1 {10:9}, and the entry with codeword 2 is dropped. A null values argument
            // throws here, before anything is sent.
            foreach (var valueKvp in values)
            {
                var pci = valueKvp.Key.Item1;
                var codeword = valueKvp.Key.Item2;
                var value = valueKvp.Value;

                // Add cannot meet a duplicate key, because the source keys are unique pairs and
                // each target dictionary receives only one codeword. Codewords other than 0 and 1
                // match no case and are ignored.
                switch (codeword)
                {
                    case 0:
                        cw0Values.Add(pci, value);
                        break;
                    case 1:
                        cw1Values.Add(pci, value);
                        break;
                }
            }

            // An empty input, or one holding only other codewords, reaches both else branches.
            if (cw0Values.Count > 0)
            {
                CreateCodeword0(utcTime, cw0Values);
            }
            else
            {
                CreateOutOfContextCodeword0(utcTime);
            }

            if (cw1Values.Count > 0)
            {
                CreateCodeword1(utcTime, cw1Values);
            }
            else
            {
                CreateOutOfContextCodeword1(utcTime);
            }
        }

        /// <summary>
        /// Each codeword is checked independently, so one may send a valueless element while the
        /// other sends nothing.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            CreateOutOfContextCodeword0(utcTime);
            CreateOutOfContextCodeword1(utcTime);
        }

        protected void CreateCodeword0(UtcTime utcTime,
                                       IDictionary<int, byte> value)
        {
            // The property is set before Send, so anything reached from Send already sees this
            // element as the latest.
            LatestEpsChannelQualityIndicatorCodeword0Average = new EpsChannelQualityIndicatorCodeword0Average(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsChannelQualityIndicatorCodeword0Average);
        }

        protected void CreateOutOfContextCodeword0(UtcTime utcTime)
        {
            // Nothing is sent if no codeword 0 element was ever created or the latest one is
            // already out of context. Provided the valueless element reports itself out of
            // context, repeated calls send it only once until a valued element is created again.
            if (null == LatestEpsChannelQualityIndicatorCodeword0Average)
                return;
            if (LatestEpsChannelQualityIndicatorCodeword0Average.InContext == false)
                return;
            // The two-argument constructor carries no value, and the new element replaces the
            // latest so the next guard check sees it.
            LatestEpsChannelQualityIndicatorCodeword0Average = new EpsChannelQualityIndicatorCodeword0Average(utcTime, ProviderInstanceIdentity);
            Send(LatestEpsChannelQualityIndicatorCodeword0Average);
        }
        

        /// <summary>
        /// Null until the first CreateCodeword0 call, and only the methods of this class assign it.
        /// </summary>
        protected EpsChannelQualityIndicatorCodeword0Average LatestEpsChannelQualityIndicatorCodeword0Average { get; private set; }

        protected void CreateCodeword1(UtcTime utcTime,
                                       IDictionary<int, byte> value)
        {
            LatestEpsChannelQualityIndicatorCodeword1Average = new EpsChannelQualityIndicatorCodeword1Average(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsChannelQualityIndicatorCodeword1Average);
        }

        protected void CreateOutOfContextCodeword1(UtcTime utcTime)
        {
            // Same guard as for codeword 0, but tracked through a separate property, so the two
            // codewords go out of context independently.
            if (null == LatestEpsChannelQualityIndicatorCodeword1Average)
                return;
            if (LatestEpsChannelQualityIndicatorCodeword1Average.InContext == false)
                return;
            LatestEpsChannelQualityIndicatorCodeword1Average = new EpsChannelQualityIndicatorCodeword1Average(utcTime, ProviderInstanceIdentity);
            Send(LatestEpsChannelQualityIndicatorCodeword1Average);
        }

        protected EpsChannelQualityIndicatorCodeword1Average LatestEpsChannelQualityIndicatorCodeword1Average { get; private set; }
    }
}
