/*
 * Declares the session-type element's descriptor with the NotApplicable key type, tying it to the
 * HspaSessionTypeValue enumeration through its attributes. It is tagged for both WCDMA and HSPA.
 * Its only code is a single shared instance, built once in a static readonly field and returned by
 * Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.DataModel;
namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.Serving)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [ContainedEnumeration(typeof(HspaSessionTypeValue))]
    [RadioTechnology(RadioTechnology.Hspa)]
    [Group(GroupCategory.Other)]
    [Description(InformationElementIdentity.HspaSessionType)]
    [SinglePropertyAccessor(PropertyAccessorType.Default)]
    public sealed partial class HspaSessionTypeDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly HspaSessionTypeDescriptor OneAndOnlyInstance = new HspaSessionTypeDescriptor();
        public static HspaSessionTypeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
