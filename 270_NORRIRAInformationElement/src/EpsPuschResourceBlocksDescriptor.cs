using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Desribes the Information element EpsPuschResourceBlocks.
    /// </summary>
    [Description((Int32)InformationElementId.EpsPuschResourceBlocks)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.LayerTwo)]
    [SinglePropertyAccessor(PropertyAccessorType.AsInt32)]
    public sealed partial class EpsPuschResourceBlocksDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        #region Fields

        /// <summary>
        /// Holds the monostate instance of this class.
        /// </summary>
        private static readonly EpsPuschResourceBlocksDescriptor OneAndOnlyInstance = new EpsPuschResourceBlocksDescriptor();
        #endregion Fields

        /// <summary>
        /// Gets an instance of the descriptor.
        /// </summary>
        public static EpsPuschResourceBlocksDescriptor Instance
        {
            // Returns the one instance built by the static field initializer, so every caller
            // shares the same descriptor for EpsPuschResourceBlocks and reading it allocates
            // nothing.
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
