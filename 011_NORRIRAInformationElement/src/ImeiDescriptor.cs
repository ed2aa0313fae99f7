/*
 * Describes the Imei information element through its attributes, as device information with a
 * single property accessor. It provides one shared instance built by the static constructor. It
 * overrides no unit setup, unlike the EvdoUati and Hrnti descriptors.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MiscCategory(MiscCategory.DeviceInformation)]
    [RadioTechnology(RadioTechnology.WcdmaUmts)]
    [Description(InformationElementIdentity.Imei)]
    [SinglePropertyAccessor(PropertyAccessorType.New)]

    public sealed partial class ImeiDescriptor : ConcreteInformationElementDescriptor<Byte>
    {
        #region Fields

        /// <summary>
        /// Assigned once, before Instance is first read, because the runtime runs the static
        /// constructor before any static member is used.
        /// </summary>
        private static readonly ImeiDescriptor OneAndOnlyInstance;

        #endregion
        #region Properties

        public static ImeiDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        #endregion

        #region Methods

        #region Static

        static ImeiDescriptor()
        {
            OneAndOnlyInstance = new ImeiDescriptor();
        }

        #endregion

        #endregion
    }
}
