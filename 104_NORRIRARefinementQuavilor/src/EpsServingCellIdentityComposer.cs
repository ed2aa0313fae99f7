/*
 * Publishes the serving cell's physical cell identity from two Quavilor reports, offered in a
 * choice with the shared task. LPHY neighbour cell reports publish the serving cell id when valid;
 * otherwise they mark the value out of context. Common cell information reports are filtered
 * first. They publish only when the id differs from the latest in-context identity, and only if
 * the id is nonzero, or the mode is valid and not NoService with nonzero RSRP.
 */
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Quavilor;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Quavilor;


namespace NORRIRA.Refinement.Quavilor
{
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    [ComposerDependency(MessageIdentity.QuavilorCommonCellInformation)]
    [ComposerDependency(MessageIdentity.QuavilorLphyNCellInfo)]

    public class EpsServingCellIdentityComposer : Shared.EpsServingCellIdentityComposer
    {
        public EpsServingCellIdentityComposer()
            : base()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                base.SharedComposerTask,
                ComposerTaskBuilder.Receive<QuavilorCommonCellInformationMessage>(msg => msg.IsMessage(MessageIdentity.QuavilorCommonCellInformation), OnQuavilorCommonCellInformationMessage),
                ComposerTaskBuilder.Receive<QuavilorLphyNCellInfoMessage>(msg => msg.IsMessage(MessageIdentity.QuavilorLphyNCellInfo), OnQuavilorLphyNCellInfoMessage)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellIdentityComposer();
        }

        void OnQuavilorCommonCellInformationMessage(QuavilorCommonCellInformationMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
               bool unchanged = false;

               // unchanged holds only when an in-context identity exists with the same PCI; with
               // no identity, or one out of context, it stays false.
               if (LatestEpsServingCellIdentity.IsNotNullAndInContext() &&
                   LatestEpsServingCellIdentity.PrimaryCellIdentity == (int)msg.ServingCellInfo.CellId)
               {
                   unchanged = true;                
               }

               bool update = false;

               //Creates new data only if CellId (PCI) is new (no data at start), exception during attach without SIS/MIB messages
               if (unchanged == false && msg.ServingCellInfo.CellId != 0)
               {
                   update = true;
               }
               else if (unchanged == false && LatestMode != null && LatestMode.IsValid() && LatestMode.Value != ModeValue.NoService && msg.ServingCellInfo.Rsrp_xMinus100 != 0)
               {
                   //Decoded Value could be influenced during regain of service
                   update = true;
               }
               
               // Example: the latest in-context PCI is 12. A report with CellId 12 publishes
               // nothing. A report with CellId 0 publishes 0 only if the mode is valid, not
               // NoService, and Rsrp_xMinus100 is nonzero.
               if(update)
               {
                    CreateIfChanged(msg.UtcTime, (int)msg.ServingCellInfo.CellId); 
               }
            }
        }

        void OnQuavilorLphyNCellInfoMessage(QuavilorLphyNCellInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The validity test decides between publishing the id and marking it out of
                // context.
                if (Utility.IsReportValid(msg))
                {
                    CreateIfChanged(msg.UtcTime, (int)msg.ServingCellInfo.CellId);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
   }
}
