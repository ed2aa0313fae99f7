/*
 * Describes the FtpDownloadStart event to the refinement framework. The attributes set its
 * identity, contract type and message accessor, and FromContract turns a received complex-event
 * contract back into an FtpDownloadStart.
 */
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>Provide Information about "Ftp Download Start" </summary>
    [Description(InformationElementIdentity.FtpDownloadStart)]
    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(
        key: int.MaxValue,
        name: "Event Information",
        propertyAccessorType: PropertyAccessorType.Message)]
    [MeasurementCategory(MeasurementCategory.User)]
    [MiscCategory(MiscCategory.Information)]
    public sealed partial class FtpDownloadStartDescriptor : NORRIRA.Refinement.InformationElement.EventDescriptor<NORRIRA.Refinement.InformationElement.NotApplicable>
    {
        /// <summary>
        /// Created by the static initializer before first use, so Instance always hands back this
        /// one descriptor.
        /// </summary>
        private static readonly FtpDownloadStartDescriptor TheInstance = new FtpDownloadStartDescriptor();

        /// <summary>Gets the one and only instance of this descriptor</summary>
        public static FtpDownloadStartDescriptor Instance
        {
            get { return TheInstance; }
        }

        /// <summary>Creates a propertybag implementation from a contract</summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // A direct cast, not "as", makes a mismatched contract type fail at once with
            // InvalidCastException. A null contract passes the cast unchanged.
            return new FtpDownloadStart((ComplexEventContract)informationElementContract);
        }
    }
}
