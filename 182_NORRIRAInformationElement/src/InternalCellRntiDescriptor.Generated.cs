/*
 * Holds the single descriptor for the Tdscdma internal cell RNTI element, marked with a single
 * Int32 property accessor. The static constructor creates the one instance before Instance is
 * first read; the private constructor runs the inherited Initialize and keeps other instances from
 * being made.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [Description(InformationElementIdentity.InternalCellRnti)]
    [MiscCategory(MiscCategory.CaseBoundary)]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    public sealed partial class InternalCellRntiDescriptor : InternalInformationElementDescriptor
    {
        private static readonly InternalCellRntiDescriptor OneAndOnlyInstance;
        public static InternalCellRntiDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        private InternalCellRntiDescriptor()
        {
            Initialize();
        }

        static InternalCellRntiDescriptor()
        {
            OneAndOnlyInstance = new InternalCellRntiDescriptor();
        }
    }
}
