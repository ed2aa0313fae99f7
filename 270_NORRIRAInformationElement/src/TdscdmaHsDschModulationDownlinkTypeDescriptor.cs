/*
 * Describes the downlink modulation element to the framework through attributes: TD-SCDMA
 * technology, values from TdscdmaHsDschModulationTypeValue, one property read by index, and the
 * Higher category. It adds no units or ranges of its own, and a single shared instance is built
 * once and handed out through Instance.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using System;
namespace NORRIRA.InformationElement
{
      /// <summary>
      /// Description of TdscdmaHsDschModulationDownlinkTypeDescriptor.
      /// </summary>
      ///
      [Description(InformationElementIdentity.TdscdmaHsDschModulationDownlinkType)]
      [RadioTechnologyAttribute(RadioTechnology.Tdscdma)]
      [ContainedEnumeration(typeof(TdscdmaHsDschModulationTypeValue))]
      [SinglePropertyAccessor(PropertyAccessorType.Index)]
      [MiscCategory(MiscCategory.Higher)]
      public sealed partial class TdscdmaHsDschModulationDownlinkTypeDescriptor :
            ConcreteInformationElementDescriptor<NotApplicable>
      {
            /// <summary>
            /// The one descriptor object, set once by the static constructor and never replaced.
            /// </summary>
            private static readonly TdscdmaHsDschModulationDownlinkTypeDescriptor OneAndOnlyInstance;

            /// <summary>
            /// The runtime runs this once, before Instance is first read, so every caller gets the
            /// same object.
            /// </summary>
            static TdscdmaHsDschModulationDownlinkTypeDescriptor()
            {            OneAndOnlyInstance = new TdscdmaHsDschModulationDownlinkTypeDescriptor();
            }

            public static TdscdmaHsDschModulationDownlinkTypeDescriptor Instance
            {
                  get { return OneAndOnlyInstance; }
            }
      }
}
