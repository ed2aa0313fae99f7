/*
 * Declares the descriptor for CDMA idle handoff events, with its identity, radio technology,
 * single-value accessor, group and idle-handoff category set by attributes, and shares it through
 * one static instance.
 */
#region

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

#endregion

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.CdmaIdleHandoffDescriptor)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [SinglePropertyAccessor(PropertyAccessorType.SingleValue)]
    [Group(GroupCategory.Unknown)]
    [MiscCategory(MiscCategory.IdleHandoff)]
    public sealed partial class CdmaIdleHandOffDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once by the static initializer, so Instance returns this same object on every
        /// call.
        /// </summary>
        private static readonly CdmaIdleHandOffDescriptor OneAndOnlyInstance = new CdmaIdleHandOffDescriptor();

        public static CdmaIdleHandOffDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
