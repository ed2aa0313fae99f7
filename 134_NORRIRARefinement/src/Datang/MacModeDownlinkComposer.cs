/*
 * Declares the downlink MAC mode composer for this producer with no handling of its own:
 * activation offers only the base class task, and the default factory returns a fresh instance of
 * this subclass.
 */
#region Using Directives




using NORRIRA.Refinement;
using NORRIRA.Refinement.Datang;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Composer;

#endregion



namespace NORRIRA.Refinement.Datang
{
    [ComposerProducerIdentity(ProducerIdentityValueSet.P_DATANG)]
	public class MacModeDownlinkComposer : Shared.MacModeDownlinkComposer
	{
	
	    protected override IComposerTask OnActivate()
	    {
	        return ComposerTaskBuilder.Choice(
                this.BaseComposerTask
	        );
	    }
	
	    protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
	    {
            return new MacModeDownlinkComposer();
	    }
	}
}
