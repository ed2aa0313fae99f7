/*
 * Singleton descriptor tagged with the InternalCdmaCandidateSetChannelPilotPn identity, CDMA radio
 * technology and the technology category. Its single instance is built when the type is
 * initialized.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{		
    /// <summary>
    /// 32851
    /// </summary>
    [Description(InformationElementIdentity.InternalCdmaCandidateSetChannelPilotPn)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [MiscCategory(MiscCategory.Technology)]
    public sealed class InternalCdmaCandidateSetChannelPilotPnDescriptor : InternalInformationElementDescriptor
    {
	    /// <summary>
	    /// Read-only static field, so Instance always returns the same object for the life of the
	    /// process.
	    /// </summary>
	    static readonly InternalCdmaCandidateSetChannelPilotPnDescriptor OneAndOnlyInstance = new InternalCdmaCandidateSetChannelPilotPnDescriptor();
        /// <summary>
        /// InternalCdmaCandidateSetChannelPilotPnDescriptor
        /// </summary>
        public static InternalCdmaCandidateSetChannelPilotPnDescriptor Instance
        {
	        get
	        {
	            return OneAndOnlyInstance;
	        }
        }
        private InternalCdmaCandidateSetChannelPilotPnDescriptor()
            : base()
        {
            Initialize();
        }
    }
}
