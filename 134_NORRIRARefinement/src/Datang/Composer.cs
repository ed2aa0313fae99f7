using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
namespace NORRIRA.Refinement.Datang
{
	/// <summary>
	/// Composer for tracking the NSAPI from PDP context requests and PDP context responses.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.Datang)]
	public class PdpAssociatedNsapiComposer : Shared.PdpAssociatedNsapiComposer
	{
 		/// <summary>
		/// See <see cref="Composer.Composer.OnActivate"/>.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			// No Datang-specific receiver is added. The NSAPI is tracked entirely by the shared
			// base task.
			return BaseComposerTask;
		}

		/// <summary>
		/// Factory method for creating the default composer. Step 2 of the factory pattern.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			// Creates the Datang subclass so new vectors keep the Datang activation.
			return new PdpAssociatedNsapiComposer();
		}
	}
	
	/// <summary>
	/// Composer for tracking the LLC SAPI from PDP context requests and PDP context responses.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.Datang)]
	public class PdpLlcSapiComposer : Shared.PdpLlcSapiComposer
	{
 		/// <summary>
		/// See <see cref="Composer.Composer.OnActivate"/>.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			// No Datang-specific receiver is added. The LLC SAPI is tracked entirely by the shared
			// base task.
			return BaseComposerTask;
		}

		/// <summary>
		/// Factory method for creating the default composer. Step 2 of the factory pattern.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			// Creates the Datang subclass so new vectors keep the Datang activation.
			return new PdpLlcSapiComposer();
		}
	}
}
