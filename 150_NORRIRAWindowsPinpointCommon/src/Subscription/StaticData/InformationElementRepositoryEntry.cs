/*
 * Holds the static description of one information element: its identity, logical group, radio
 * technology, global flag and descriptor, plus two delegates that read a value and choose a color.
 * All values are assigned once in the constructor, and no member of this class writes them
 * afterwards.
 */
using System;
using System.Windows.Media;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    internal sealed class InformationElementRepositoryEntry
    {
        internal InformationElementRepositoryEntry(
                                                     InformationElementIdentity identity,
                                                     InformationElementLogicalGroup logicalGroup,
                                                     Func<InformationElement, InformationElementDescriptor, double?> valueAccessor,
                                                     Func<InformationElementDescriptor, double, Color> colorAccessor,
                                                     InformationElementDescriptor descriptor,
                                                     RadioTechnology technology, 
                                                     bool isGlobal)
        {
            Identity = identity;
            LogicalGroup = logicalGroup;
            ValueAccessor = valueAccessor;
            ColorAccessor = colorAccessor;
            Descriptor = descriptor;
            Technology = technology;
            IsGlobal = isGlobal;
        }

        internal InformationElementIdentity Identity { get; private set; }
        internal InformationElementLogicalGroup LogicalGroup { get; private set; }
        /// <summary>
        /// Extracts a numeric value from an element using its descriptor. The nullable result lets
        /// an element produce no value at all.
        /// </summary>
        internal Func<InformationElement, InformationElementDescriptor, double?> ValueAccessor { get; private set; }
        /// <summary>
        /// Takes a descriptor and a numeric value and returns a System.Windows.Media color for it.
        /// </summary>
        internal Func<InformationElementDescriptor, double, Color> ColorAccessor { get; private set; }
        internal InformationElementDescriptor Descriptor { get; private set; }
        internal RadioTechnology Technology { get; private set; }
        /// <summary>
        /// Comes straight from the constructor argument. Nothing in this class derives it from
        /// Technology.
        /// </summary>
        internal bool IsGlobal { get; private set; }
    }
}
