/*
 * Registers the setup-time event under identity 114690, which
 * FtpDownloadIpServiceInformationComposer lists among the elements it composes, and exposes one
 * shared descriptor. Unlike the access-failure descriptor, it declares no ContractType and no
 * FromContract override.
 */
using System.Xml.Serialization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;

namespace NORRIRA.InformationElement
{
    [MeasurementCategory(MeasurementCategory.Ip)]
    [MiscCategory(MiscCategory.Hidden)]
    [Description((InformationElementIdentity) 114690)]
    [SinglePropertyAccessor(
        int.MaxValue,
        "FtpDownloadIPServiceSetupTime",
        PropertyAccessorType.Undefined
        )]
    public sealed partial class FtpDownloadIPServiceSetupTimeDescriptor
        : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Matches the SinglePropertyAccessor label above.
        /// </summary>
        const string InformationElementName = "FtpDownloadIPServiceSetupTime";

        static readonly FtpDownloadIPServiceSetupTimeDescriptor
               OneAndOnlyInstance;

        public static FtpDownloadIPServiceSetupTimeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The runtime runs this before Instance is first read, so the single instance already
        /// exists by then.
        /// </summary>
        static FtpDownloadIPServiceSetupTimeDescriptor()
        {
            OneAndOnlyInstance = new FtpDownloadIPServiceSetupTimeDescriptor();
        }
    }
}
