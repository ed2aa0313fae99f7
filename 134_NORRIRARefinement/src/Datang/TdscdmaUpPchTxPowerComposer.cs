/*
 * Declares the UpPCH transmit power composer for this producer. Activation offers the base task
 * plus a receiver for generic other-radio-parameter messages, whose handler is defined in the
 * other part of this partial class. The default factory returns a new instance.
 */
#region Using Directives




using NORRIRA.Refinement.Datang;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Business;

#endregion



namespace NORRIRA.Refinement.Datang
{
    [ComposerDependency(MessageIdentityValueSet.MSG_G_DATANG_OTHER_RADIO_PARAMETERS_GENERIC)]
    [ComposerProducerIdentity(ProducerIdentityValueSet.P_DATANG)]
    public partial class TdscdmaUpPchTxPowerComposer : Shared.TdscdmaUpPchTxPowerComposer
	{
	    protected override IComposerTask OnActivate()
	    {
	        return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangOtherRadioParametersGeneric>(
                    msg => msg.IsMessage(MessageIdentityValueSet.MSG_G_DATANG_OTHER_RADIO_PARAMETERS_GENERIC),
                    OnDatangOtherRadioParametersGenericMessage));
	    }
	
	    protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
	    {
	        return new TdscdmaUpPchTxPowerComposer();
	    }
	}
}
