/*
 * Describes the FtpDownloadEnd event to the framework through attributes and exposes one shared
 * descriptor instance. It also turns a stored contract back into an FtpDownloadEnd.
 */
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;

namespace NORRIRA.InformationElement
{
    [MeasurementCategory(MeasurementCategory.Ip)]
    [MiscCategory(MiscCategory.Hidden)]
    [Description((InformationElementIdentity) 114726)]
    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(
        int.MaxValue,
        "Event information",
        PropertyAccessorType.Undefined
        )]
    public sealed partial class FtpDownloadEndDescriptor
        : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Assigned once in the static constructor, which the runtime runs before Instance is first
        /// read, so Instance does not return null.
        /// </summary>
        static readonly FtpDownloadEndDescriptor
            TheInstance;

        public static FtpDownloadEndDescriptor Instance
        {
            get
            {
                return TheInstance;
            }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(
            InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException if any contract other than a
            // ComplexEventContract arrives, which matches the ContractType attribute above.
            return new FtpDownloadEnd(
                (ComplexEventContract) informationElementContract);
        }

        static FtpDownloadEndDescriptor()
        {
            TheInstance = new FtpDownloadEndDescriptor();
        }
    }
}
