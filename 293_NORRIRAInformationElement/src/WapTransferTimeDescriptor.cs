/*
 * Describes the WAP transfer time element as one readable duration property. It provides a single
 * shared descriptor instance through the static Instance property.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(int.MaxValue, "WapTransferTime", PropertyAccessorType.Read)]
    [Description(InformationElementIdentity.WapTransferTime)]                // 0x1B00E
    public sealed partial class WapTransferTimeDescriptor : DataDurationDescriptor
    {
        #region Fields

        /// <summary>
        /// Built once by the static initializer; Instance returns this same object every time.
        /// </summary>
        private static readonly WapTransferTimeDescriptor m_instance = new WapTransferTimeDescriptor();

        private const string InformationElementName = "WapTransferTime";
        #endregion

        #region Properties
        public static WapTransferTimeDescriptor Instance
        {
            get { return m_instance; }
        }
        #endregion
    }
}
