/*
 * Shared base for service option composers that derives a CDMA service option number from three
 * decoded signalling messages and reports it through the inherited CreateIfChanged.
 * AchOrigination, FtchServiceConnect and AchPageResponse each supply a number once they decode.
 * RadioTechnology, CdmaRfMode and EquipmentDisconnect information elements steer context instead.
 * A disconnect, or a radio technology that is out of context or names something other than
 * CdmaRfMode or Unknown, produces an out-of-context result. The latest CdmaRfMode is only stored,
 * for derived composers.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;
using IdentityRepository = NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(IdentityRepository.MessageIdentity.FtchServiceConnect)]
    [ComposerDependency(IdentityRepository.MessageIdentity.AchPageResponse)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.CdmaRfMode)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(IdentityRepository.MessageIdentity.AchOrigination)]
    public abstract class CdmaServiceOptionComposer : NORRIRA.InformationElement.CdmaServiceOptionComposer
    {
        /// <summary>
        /// Null until a CdmaRfMode arrives, and exposed read-only through LatestCdmaRfMode.
        /// </summary>
        private CdmaRfMode _latestCdmaRfMode;

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<AchOrigination>(delegate(IIdentifiable msg) { return msg.IsMessage(IdentityRepository.MessageIdentity.AchOrigination); }, OnAchOrigination),
                    ComposerTaskBuilder.Receive<FtchServiceConnect>(delegate(IIdentifiable msg) { return msg.IsMessage(IdentityRepository.MessageIdentity.FtchServiceConnect); }, OnFtchServiceConnect),
                    ComposerTaskBuilder.Receive<AchPageResponse>(delegate(IIdentifiable msg) { return msg.IsMessage(IdentityRepository.MessageIdentity.AchPageResponse); }, OnAchPageResponse),
                    ComposerTaskBuilder.Receive<RadioTechnology>(delegate(IIdentifiable ie) { return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.RadioTechnology); }, OnRadioTechnology),
                    ComposerTaskBuilder.Receive<CdmaRfMode>(delegate(IIdentifiable ie) { return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.CdmaRfMode); }, OnCdmaRfMode),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(delegate(IIdentifiable ie) { return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect); }, OnEquipmentDisconnect)
                 );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        protected CdmaRfMode LatestCdmaRfMode
        {
            get
            {
                return _latestCdmaRfMode;
            }

            private set
            {
                _latestCdmaRfMode = value;
            }
        }

        private void OnCdmaRfMode(CdmaRfMode ie)
        {
            LatestCdmaRfMode = ie;
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Example: an in-context element whose value is CdmaRfMode or Unknown passes silently,
            // while an element that is not in context goes out of context whatever its value.
            if (!ie.InContext || (ie.Value != IdentityRepository.RadioTechnology.CdmaRfMode && ie.Value != IdentityRepository.RadioTechnology.Unknown))
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Zero marks a service option that the connect handler will not report.
        /// </summary>
        private const int InvalidServiceOption = 0;

        private void OnAchOrigination(AchOrigination msg)
        {
            // A message that fails to decode is dropped without any result.
            if (msg.TryDecodeMessage())
            {
                // When the optional service option field is absent, the number defaults to 1. A
                // number from a present field is passed on as is, with no comparison against
                // InvalidServiceOption.
                var so = (msg.OptionalSERVICE_OPTION != null) ? msg.OptionalSERVICE_OPTION.SO.ServiceOptionNumber : 1;
                CreateIfChanged(msg.UtcTime, so);
            }
        }

        private void OnFtchServiceConnect(FtchServiceConnect msg)
        {
            if (msg.TryDecodeMessage())
            {
                int serviceOption = 0;
                // Only the first entry of the connection array is read. A missing
                // old-configuration block or an empty array leaves serviceOption at 0.
                if (msg.OptionalUSE_OLD_SERV_CONFIG_NOT_01_or_Rev0 != null && 
                    msg.OptionalUSE_OLD_SERV_CONFIG_NOT_01_or_Rev0.ServiceConfiguration.NUM_CON_ARRAY.Count > 0)
                {
                    serviceOption = msg.OptionalUSE_OLD_SERV_CONFIG_NOT_01_or_Rev0.ServiceConfiguration.NUM_CON_ARRAY[0].SERVICE_OPTION.ServiceOptionNumber;
                }
                // A connect without usable configuration therefore produces nothing, instead of
                // reporting 0.
                if (serviceOption != InvalidServiceOption)
                {
                    CreateIfChanged(msg.UtcTime, serviceOption);
                }
            }
        }

        private void OnAchPageResponse(AchPageResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                // SERVICE_OPTION is not an optional field here, so it is read directly.
                CreateIfChanged(msg.UtcTime, msg.SERVICE_OPTION.ServiceOptionNumber);
            }
        }
    }
}
