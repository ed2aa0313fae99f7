/*
 * Registers the access-failure event with the framework and converts stored contracts back into
 * FtpDownloadIPServiceAccessFailure instances. Its identity, 114691, is one of the six listed on
 * FtpDownloadIpServiceInformationComposer. A single shared instance is created by the static
 * constructor.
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
    [Description((InformationElementIdentity) 114691)]
    [SinglePropertyAccessor(
        int.MaxValue,
        "FtpDownloadIPServiceAccessFailure",
        PropertyAccessorType.Undefined
        )]
    [ContractType(typeof(ComplexEventContract))]
    [MeasurementCategory(MeasurementCategory.Ip)]
    [MiscCategory(MiscCategory.Hidden)]
    public sealed partial class FtpDownloadIPServiceAccessFailureDescriptor
        : EventDescriptor<NotApplicable>
    {
        const string InformationElementName
            = "FtpDownloadIPServiceAccessFailure";

        static readonly FtpDownloadIPServiceAccessFailureDescriptor
            OneAndOnlyInstance;

        public static FtpDownloadIPServiceAccessFailureDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException for any contract that is not a
        /// ComplexEventContract, the type named by the ContractType attribute.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(
            InformationElementContract contract)
        {
            return new FtpDownloadIPServiceAccessFailure(
                (ComplexEventContract) contract);
        }

        /// <summary>
        /// Runs once before the first access to Instance, so Instance never yields null.
        /// </summary>
        static FtpDownloadIPServiceAccessFailureDescriptor()
        {
            OneAndOnlyInstance
                = new FtpDownloadIPServiceAccessFailureDescriptor();
        }
    }
}
