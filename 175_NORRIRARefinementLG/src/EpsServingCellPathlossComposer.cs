using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.LG.RadioMeasurement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.LG
{
   /// <summary>
   /// This producer takes in no LG message of its own; pathloss comes wholly from the base task.
   /// </summary>
   [ComposerProducerIdentity( ProducerIdentity.LgRefinement )]
   public class EpsServingCellPathlossComposer : NORRIRA.Refinement.Shared.EpsServingCellPathlossComposer
   {
      /// <summary>
      /// Default constructor to be called when a composer is new programmed using the IComposer.        
      /// </summary>
      public EpsServingCellPathlossComposer ()
      {
      }

      /// <summary>
      /// Function that activates the Composer. Create ComposerTask with receives stating what messages are to be
      /// used as input to the Composer.
      /// </summary>
      /// <returns>ComposerTask</returns>
      protected override IComposerTask OnActivate ()
      {
		  // Returning the base task unchanged keeps every shared receive and adds no LG input.
		  return BaseComposerTask;
      }

      /// <summary>
      /// Function that creates a InformationElement for the case when a new Composer instance is needed, but no messages
      /// exist to create such a state.
      /// </summary>
      /// <returns>InformationElement</returns>
      protected override IComposer OnCreateDefault ()
      {
		  return new EpsServingCellPathlossComposer();
      }
	}
}
