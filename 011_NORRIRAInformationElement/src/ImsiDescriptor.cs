/*
 * Describes the Imsi information element through its attributes, as device information with a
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
    [Description(InformationElementIdentity.Imsi)]
    [SinglePropertyAccessor(PropertyAccessorType.New)]

    public sealed partial class ImsiDescriptor : ConcreteInformationElementDescriptor<Byte>
    {
        #region Fields

        /// <summary>
        /// Assigned once, before Instance is first read, because the runtime runs the static
        /// constructor before any static member is used.
        /// </summary>
        private static readonly ImsiDescriptor OneAndOnlyInstance;

        #endregion

        #region Properties

        public static ImsiDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        #endregion

        #region Methods

        #region Static

        static ImsiDescriptor()
        {
            OneAndOnlyInstance = new ImsiDescriptor();
        }

        #endregion

        #endregion
    }
}
