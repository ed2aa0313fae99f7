/*
 * Adds a receiver for Datang RAT indications to the base UE HS category composer. When a decoded
 * message carries a RAT indicate whose Rat byte is not the UTRAN value 0, CreateOutOfContext is
 * called with the message time. Every other case leaves the base behaviour alone.
 */
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Datang
{

    [ComposerDependency(MessageIdentity.DATANG_RAT_INDICATE)]
    [ComposerProducerIdentity(ProducerIdentity.DatangRefinementManager)]

    public class UeHsCategoryComposer : Shared.UeHsCategoryComposer
	{
    #region private enumeraters
	private enum DatangRatIndicator
    {
      UTRAN_Mode = 0,
      GSM_Mode = 1
    }

    #endregion

    public UeHsCategoryComposer()
		{
			
		}

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangRatIndicate>(msg => msg.IsMessage(MessageIdentity.DATANG_RAT_INDICATE), OnDatangRatIndicateMessage)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new UeHsCategoryComposer();
        }
        
        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            // A message that fails to decode is dropped without any call.
            if (msg.TryDecodeMessage())
            {
                var basicRadioParameter = msg.parameters;
                if (basicRadioParameter.OptionalRatIndicate != null)
                {
                    // Rat 0 and a missing RAT indicate both do nothing here. Every other Rat
                    // value, not only GSM_Mode, triggers the out-of-context call.
                    if (basicRadioParameter.OptionalRatIndicate.Rat != (byte)DatangRatIndicator.UTRAN_Mode)
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }   
                }
            }
        }
	}
}
