/*
 * Keeps one shared descriptor for the message-to-this-MS element, tagged by attributes with the
 * subscription category, the CDMA, GSM, WCDMA and TD-SCDMA radio technologies, and its description
 * identity. The static constructor creates it once, before Instance is first read.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.Subscription)]
    [RadioTechnology(RadioTechnology.Cdma)] //CDMA
    [RadioTechnology(RadioTechnology.Gsm)] //GSM
    [RadioTechnology(RadioTechnology.Wcdma)] //WCDMA
    [RadioTechnology(RadioTechnology.TdScdma)] //TD-SCDMA
    [Description(InformationElementIdentity.MessageToThisMs)]
    public sealed class MessageToThisMsDescriptor : InternalInformationElementDescriptor
    {
        /// <summary>Only instance of the one and only</summary>
        private static readonly MessageToThisMsDescriptor OneAndOnlyInstance;

        public static MessageToThisMsDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        static MessageToThisMsDescriptor()
        {
            OneAndOnlyInstance = new
                MessageToThisMsDescriptor();
        }

        /// <summary>
        /// The only caller is the static constructor, so Initialize runs once, for the shared
        /// instance.
        /// </summary>
        private MessageToThisMsDescriptor()
        {
            Initialize();
        }
    }
}
