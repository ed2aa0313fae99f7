/*
 * Builds the GSM serving cell identity from the HiSilicon GU cell parameter indication. That is
 * the only receive branch in the choice, and no inherited task sits beside it. Each message that
 * decodes yields a GsmCellIdentity from its cell identity field, which is handed to
 * CreateIfChanged with the message time.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.Business;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// This class implements the GSM Serving Cell Identity Composer for the HiSilicon ProducerIdentity
    /// </summary>
    [ComposerProducerIdentity( ProducerIdentity.HiSilicon )]
    [ComposerDependency( MessageIdentity.HiSiliconGuCellParamInd )]
    public class GsmServingCellIdentityComposer : NORRIRA.InformationElement.GsmServingCellIdentityComposer
    {
        protected override IComposerTask OnActivate()
        {
            // only one message is listened to
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<HiSiliconGuCellParamInd>( msg => msg.IsMessage( MessageIdentity.HiSiliconGuCellParamInd ), OnHiSiliconGuCellParamInd )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmServingCellIdentityComposer();
        }

        private void OnHiSiliconGuCellParamInd( HiSiliconGuCellParamInd msg )
        {
            if (msg.TryDecodeMessage())
            {
                // The Ci field is cast to int before it is wrapped in a GsmCellIdentity. A message
                // that fails to decode creates nothing.
                CreateIfChanged(msg.UtcTime, new GsmCellIdentity((int)msg.Ci));
            }
        }
    }
}
