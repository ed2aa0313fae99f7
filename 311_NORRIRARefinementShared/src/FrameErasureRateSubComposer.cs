/*
 * Turns GSM downlink block vectors into a frame erasure figure: for AMR or TCH vectors it counts
 * the sub-blocks that were sent and the ones among them flagged as bad, and emits bad divided by
 * total. Session and state events mark the output out of context instead of producing a value: a
 * decoded Setup or Release, an invalid or non-dedicated Mode, and any EquipmentDisconnect.
 * BaseComposerTask bundles all six handlers into one choice task for derived composers to activate
 * or extend. The handlers keep no state between inputs, so each vector is judged on its own.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(MessageIdentity.Setup)]
    [ComposerDependency(InformationElementIdentity.GsmAmrBlockDownlinkVector)]
    [ComposerDependency(InformationElementIdentity.GsmTchBlockDownlinkVector)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerDependency(MessageIdentity.Release)]
    public abstract class FrameErasureRateSubComposer : NORRIRA.InformationElement.FrameErasureRateSubComposer
    {
        /// <summary>
        /// Builds a new choice task on every get, where each receiver matches its input by message
        /// or information element identity and passes the typed input to its handler; being
        /// virtual, a derived composer can replace or widen it.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(                    
                    ComposerTaskBuilder.Receive<Setup>(
                        (IIdentifiable msg) => msg.IsMessage(MessageIdentity.Setup),
                        OnSetupMessage),
                    ComposerTaskBuilder.Receive<Release>(
                        (IIdentifiable msg) => msg.IsMessage(MessageIdentity.Release),
                        OnReleaseMessage),
                    ComposerTaskBuilder.Receive<Mode>(
                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.Mode),
                        OnMode),
                    ComposerTaskBuilder.Receive<GsmAmrBlockDownlinkVector>(
                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.GsmAmrBlockDownlinkVector),
                        OnGsmAmrBlockDownlinkVector),
                    ComposerTaskBuilder.Receive<GsmTchBlockDownlinkVector>(
                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.GsmTchBlockDownlinkVector),
                        OnGsmTchBlockDownlinkVector),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect));
            }
        }

        private void OnGsmAmrBlockDownlinkVector(GsmAmrBlockDownlinkVector ie)
        {
            // An AMR vector gives a value only when it is in context and its value is flagged as
            // the correct timeslot; anything else yields an out-of-context entry at the vector's
            // time.
            if (ie.InContext && ie.Value.CorrectTimeslot)
            {                
                int totalSubFrames = 0;
                int badSubFrames = 0;

                foreach (GsmAmrBlockDownlinkItem blockVectorItem in ie.Value.Items)
                {
                    // Only items that were both sent and are sub-blocks count, so unsent items or
                    // non-sub-block items affect neither the numerator nor the denominator.
                    if (blockVectorItem.SentRadioBlock && blockVectorItem.IsSubBlock)
                    {
                        totalSubFrames++;

                        if (blockVectorItem.BadFrameIndicator)
                        {
                            badSubFrames++;                            
                        }
                    }
                }

                // Guards the division: a vector with no qualifying sub-blocks produces an
                // out-of-context entry rather than a value.
                if (totalSubFrames > 0)
                {
                    // Both counts become doubles so the division is not integer division; for
                    // example 3 bad out of 12 counted gives 0.25 here, where integer division
                    // would give 0.
                    PercentageValue res = new PercentageValue(Convert.ToDouble(badSubFrames) / Convert.ToDouble(totalSubFrames), Unit.Percent);
                    Create(ie.UtcTime, res);
                }
                else
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnGsmTchBlockDownlinkVector(GsmTchBlockDownlinkVector ie)
        {   
            // Same counting as the AMR handler, but a TCH vector needs only to be in context;
            // there is no timeslot check.
            if (ie.InContext)
            {
                int totalSubFrames = 0;
                int badSubFrames = 0;

                foreach (GsmTchBlockDownlinkItem blockVectorItem in ie.Value.Items)
                {
                    if (blockVectorItem.SentRadioBlock && blockVectorItem.IsSubBlock)
                    {
                        totalSubFrames++;

                        if (blockVectorItem.BadFrameIndicator)
                        {
                            badSubFrames++;                            
                        }
                    }
                }

                if (totalSubFrames > 0)
                {
                    PercentageValue res = new PercentageValue(Convert.ToDouble(badSubFrames) / Convert.ToDouble(totalSubFrames), Unit.Percent);
                    Create(ie.UtcTime, res);
                }
                else
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnSetupMessage(Setup msg)
        {
            // A Setup only marks the output out of context when it decodes; a message that fails
            // to decode is ignored.
            if (msg.TryDecodeMessage() == true)
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnReleaseMessage(Release msg)
        {
             // Release is handled like Setup: only a successfully decoded message produces the
             // out-of-context entry.
             if (msg.TryDecodeMessage() == true)
             {
                 CreateOutOfContext(msg.UtcTime);
             }
        }

        private void OnMode(Mode ie)
        {
            // An invalid Mode, or any valid mode other than dedicated, marks the output out of
            // context; a valid dedicated mode produces nothing.
            if (ie.IsValid() == false)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            else if (ie.Value != ModeValue.DedicatedMode)
            {
                CreateOutOfContext(ie.UtcTime);
            }

        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Every disconnect, whatever its content, marks the output out of context.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
