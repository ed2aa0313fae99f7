/*
 * Registers the mean data rate event under identity 114701 and converts a ComplexEventContract
 * back into FtpDownloadMeanDataRate. One descriptor instance is created in the static constructor
 * and shared through Instance.
 */
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;

namespace NORRIRA.InformationElement
{
    [MeasurementCategory(MeasurementCategory.Ip)]
    [MiscCategory(MiscCategory.Hidden)]
    [ContractType(typeof(ComplexEventContract))]
    [Description((InformationElementIdentity) 114701)]
    [SinglePropertyAccessor(
        int.MaxValue,
        "Event information",
        PropertyAccessorType.Undefined
        )]
    public sealed partial class FtpDownloadMeanDataRateDescriptor
        : EventDescriptor<NotApplicable>
    {

        /// <summary>
        /// Assigned once by the static constructor; because it is static readonly it cannot be
        /// replaced afterwards, so Instance always returns the same object.
        /// </summary>
        static readonly FtpDownloadMeanDataRateDescriptor
            FtpDownloadMeanDataRateDescriptorInstance;

        public static FtpDownloadMeanDataRateDescriptor Instance
        {
            get
            {
                return FtpDownloadMeanDataRateDescriptorInstance;
            }
        }

        /// <summary>
        /// A contract of any other type makes the cast throw InvalidCastException rather than
        /// return null.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(
            InformationElementContract contract)
        {
            return new FtpDownloadMeanDataRate(
                (ComplexEventContract) contract);
        }

        static FtpDownloadMeanDataRateDescriptor()
        {
            FtpDownloadMeanDataRateDescriptorInstance =
                new FtpDownloadMeanDataRateDescriptor();
        }
    }
}
