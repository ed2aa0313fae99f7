/*
 * Emits a routing area code from decoded TvpGmmStatusReport messages, alongside whatever the base
 * composer task handles. The handler first checks the GMM state, then pulls the routing area code
 * from the report, and passes a valid code with the message's UtcTime to CreateIfChanged.
 */
namespace NORRIRA.Refinement.EMP
{
   using NORRIRA.Business;
   using NORRIRA.Decoder.Messages.BraneNia;
   using NORRIRA.DataModel;
   using NORRIRA.Domain.Refinement;
   using NORRIRA.IdentityRepository;
   using NORRIRA.Refinement.Composer;
   using NORRIRA.Refinement.Shared;

   [ComposerDependency(MessageIdentity.TvpGmmStatusReport)]
   [ComposerProducerIdentity(ProducerIdentity.EventModelParser)]
   public class ServingRoutingAreaCodeComposer : Shared.ServingRoutingAreaCodeComposer
   {
      protected override IComposerTask OnActivate()
      {
         return ComposerTaskBuilder.Choice(
            this.BaseComposerTask,
            ComposerTaskBuilder.Receive<TvpGmmStatusReport>(msg => msg.IsMessage(MessageIdentity.TvpGmmStatusReport), this.OnTvpGmmStatusReport));
      }

      protected override IComposer OnCreateDefault()
      {
         return new ServingRoutingAreaCodeComposer();
      }

      private void OnTvpGmmStatusReport(TvpGmmStatusReport msg)
      {
         if (msg.TryDecodeMessage())
         {
            if (EvaluateGmmState(msg))
            {
               RoutingAreaCode routingArea = ExtractRoutingArea(msg);

               if (routingArea.IsValid)
               {
                  this.CreateIfChanged(msg.UtcTime, routingArea);
               }
            }
         }
      }

      /// <summary>
      /// The first element carrying OptionalRAI supplies the rac, and later elements are not looked
      /// at; a report with none yields RoutingAreaCode.InvalidValue.
      /// </summary>
      private static RoutingAreaCode ExtractRoutingArea(TvpGmmStatusReport msg)
      {
         foreach (TvpGmmStatusReport.ContentsElement element in msg.Contents)
         {
            if (element.OptionalRAI != null)
            {
               return new RoutingAreaCode(element.OptionalRAI.mmRac.rac);
            }
         }

         return RoutingAreaCode.InvalidValue;
      }

      /// <summary>
      /// Only the first element with OptionalgmmState counts: the result is whether its GmmState
      /// equals 3. Without such an element the report is ignored.
      /// </summary>
      private static bool EvaluateGmmState(TvpGmmStatusReport msg)
      {
         foreach (TvpGmmStatusReport.ContentsElement element in msg.Contents)
         {
            if (element.OptionalgmmState != null)
            {
               return element.OptionalgmmState.GmmState == 3;
            }
         }

         return false;
      }
   }
}
