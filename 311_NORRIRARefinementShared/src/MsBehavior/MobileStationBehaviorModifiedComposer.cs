/*
 * Tracks whether each of eighteen information elements is currently in context, and turns that set
 * of flags into one summary string for a mobile-station-behavior-modified element. OnActivate sets
 * up one receiver per element identity. Each receiver stores the element's InContext value in its
 * own field and raises callCreate. When a pass ends, OnFinalCompose2 checks callCreate and, if it
 * is set, CreateMobileStationBehavior builds the string with ComposeString and hands it to the
 * base class. The per-element flags persist across passes and only callCreate is cleared, so each
 * output reflects the latest state of every element seen so far.
 */
namespace NORRIRA.Refinement.Shared.MsBehavior
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using IeServingCellListActive = NORRIRA.InformationElement.ServingCellListActive;
    using IePreventHandoverListActive = NORRIRA.InformationElement.PreventHandoverListActive;
    using IeForcedMultislotClass = NORRIRA.InformationElement.ForcedMultislotClass;
    using IeDisableHandover = NORRIRA.InformationElement.DisableHandover;
    using IeAdjacentScan = NORRIRA.InformationElement.AdjacentScan;
    using IeLockOnPlmn = NORRIRA.InformationElement.LockOnPlmn;
    using IeIgnoreCellBarred = NORRIRA.InformationElement.IgnoreCellBarred;
    using IeIdleChannelQuality = NORRIRA.InformationElement.IdleChannelQuality;
    using IeMultibandReporting = NORRIRA.InformationElement.MultibandReporting;
    using IePreventServingCellList = NORRIRA.InformationElement.PreventServingCellList;
    using IeSpeechCodecControl = NORRIRA.InformationElement.SpeechCodecControl;
    using IeAccessClassControl = NORRIRA.InformationElement.AccessClassControl;
    using IeGsmBandControl = NORRIRA.InformationElement.GsmBandControl;
    using IeForcedPowerClass = NORRIRA.InformationElement.ForcedPowerClass;
    using IeForcedGprsClass = NORRIRA.InformationElement.ForcedGprsClass;
    using IeTargetHandover = NORRIRA.InformationElement.TargetHandover;
    using IeForcedQualityOfService = NORRIRA.InformationElement.ForcedQualityOfService;
    using IePreferredGanMode = NORRIRA.InformationElement.PreferredGanMode;

    /// <summary>
    /// The eighteen information element dependencies match the Receive calls in OnActivate one for
    /// one, alongside one message dependency and the producer identity.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.ForcedQualityOfService)]
    [ComposerDependency(MessageIdentity.LogPdpPhysicalChannelDescription)]
    [ComposerProducerIdentity(ProducerIdentity.SignalingDecoder)]
    [ComposerDependency(InformationElementIdentity.IgnoreCellBarred)]
    [ComposerDependency(InformationElementIdentity.ServingCellListActive)]
    [ComposerDependency(InformationElementIdentity.PreventHandoverListActive)]
    [ComposerDependency(InformationElementIdentity.DisableHandover)]
    [ComposerDependency(InformationElementIdentity.TargetHandover)]
    [ComposerDependency(InformationElementIdentity.AdjacentScan)]
    [ComposerDependency(InformationElementIdentity.ForcedPowerClass)]
    [ComposerDependency(InformationElementIdentity.GsmBandControl)]
    [ComposerDependency(InformationElementIdentity.IdleChannelQuality)]
    [ComposerDependency(InformationElementIdentity.MultibandReporting)]
    [ComposerDependency(InformationElementIdentity.PreventServingCellList)]
    [ComposerDependency(InformationElementIdentity.SpeechCodecControl)]
    [ComposerDependency(InformationElementIdentity.AccessClassControl)]
    [ComposerDependency(InformationElementIdentity.LockOnPlmn)]
    [ComposerDependency(InformationElementIdentity.ForcedGprsClass)]
    [ComposerDependency(InformationElementIdentity.ForcedMultislotClass)]
    [ComposerDependency(InformationElementIdentity.PreferredGanMode)]
    public sealed class MobileStationBehaviorModifiedComposer : NORRIRA.InformationElement.MobileStationBehaviorModifiedComposer
    {
        // Holds the last InContext value received for each element. All start false and change
        // only when the same element arrives again. ComposeString reads them in four groups.
        private bool adjacentScan;
        private bool forcedPowerClass;
        private bool gsmBandControl;
        private bool accessClassControl;
        private bool lockOnPlmn;
        private bool idleChannelQuality;
        private bool preferredGanMode;
        private bool ignoreCellBarred;        
        private bool servingCellListActive;
        private bool preventHandoverListActive;    
        private bool disableHandover;    
        private bool targetHandover;
        private bool multibandReporting;
        private bool preventServingCellList;
        private bool speechCodecControl;
        private bool forcedGprsClass;
        private bool forcedMultislotClass;
        private bool forcedQualityOfService;
        // Every handler sets this, and it is cleared only after composing. A pass with no matching
        // element therefore produces nothing, and several elements in one pass still produce a
        // single output.
        private bool callCreate;

        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "This is the pattern we use and it is easily maintained")]
        protected override IComposerTask OnActivate()
        {
            // Choice offers all eighteen receivers. Each matches an element by identity and
            // forwards it to the handler that updates exactly one flag.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<IeIgnoreCellBarred>(ie => ie.IsInformationElement(InformationElementIdentity.IgnoreCellBarred), OnIgnoreCellBarred),
                ComposerTaskBuilder.Receive<IeServingCellListActive>(ie => ie.IsInformationElement(InformationElementIdentity.ServingCellListActive), OnServingCellListActive),
                ComposerTaskBuilder.Receive<IePreventHandoverListActive>(ie => ie.IsInformationElement(InformationElementIdentity.PreventHandoverListActive), OnPreventHandoverListActive),
                ComposerTaskBuilder.Receive<IeDisableHandover>(ie => ie.IsInformationElement(InformationElementIdentity.DisableHandover), OnDisableHandover),
                ComposerTaskBuilder.Receive<IeTargetHandover>(ie => ie.IsInformationElement(InformationElementIdentity.TargetHandover), OnTargetHandover),
                ComposerTaskBuilder.Receive<IeAdjacentScan>(ie => ie.IsInformationElement(InformationElementIdentity.AdjacentScan), OnAdjacentScan),
                ComposerTaskBuilder.Receive<IeForcedPowerClass>(ie => ie.IsInformationElement(InformationElementIdentity.ForcedPowerClass), OnForcedPowerClass),
                ComposerTaskBuilder.Receive<IeGsmBandControl>(ie => ie.IsInformationElement(InformationElementIdentity.GsmBandControl), OnGsmBandControl),
                ComposerTaskBuilder.Receive<IeIdleChannelQuality>(ie => ie.IsInformationElement(InformationElementIdentity.IdleChannelQuality), OnIdleChannelQuality),
                ComposerTaskBuilder.Receive<IeMultibandReporting>(ie => ie.IsInformationElement(InformationElementIdentity.MultibandReporting), OnMultibandReporting),
                ComposerTaskBuilder.Receive<IePreventServingCellList>(ie => ie.IsInformationElement(InformationElementIdentity.PreventServingCellList), OnPreventServingCellList),
                ComposerTaskBuilder.Receive<IeSpeechCodecControl>(ie => ie.IsInformationElement(InformationElementIdentity.SpeechCodecControl), OnSpeechCodecControl),
                ComposerTaskBuilder.Receive<IeAccessClassControl>(ie => ie.IsInformationElement(InformationElementIdentity.AccessClassControl), OnAccessClassControl),
                ComposerTaskBuilder.Receive<IeLockOnPlmn>(ie => ie.IsInformationElement(InformationElementIdentity.LockOnPlmn), OnLockOnPlmn),
                ComposerTaskBuilder.Receive<IeForcedGprsClass>(ie => ie.IsInformationElement(InformationElementIdentity.ForcedGprsClass), OnForcedGprsClass),
                ComposerTaskBuilder.Receive<IeForcedMultislotClass>(ie => ie.IsInformationElement(InformationElementIdentity.ForcedMultislotClass), OnForcedMultislotClass),
                ComposerTaskBuilder.Receive<IeForcedQualityOfService>(ie => ie.IsInformationElement(InformationElementIdentity.ForcedQualityOfService), OnForcedQualityOfService),
                ComposerTaskBuilder.Receive<IePreferredGanMode>(ie => ie.IsInformationElement(InformationElementIdentity.PreferredGanMode), OnPreferredGanMode));
        }

        protected override void OnFinalCompose2(NORRIRA.DataModel.IIdentifiable producerInput)
        {
            // The base step runs first, whether or not any flag changed in this pass.
            base.OnFinalCompose2(producerInput);
            // No handler fired since the last output, so nothing is composed; the stored flags
            // keep their values for a later pass.
            if (!this.callCreate)
            {
                return;
            }

            // The producer input's UTC time becomes the timestamp of the composed result.
            CreateMobileStationBehavior(producerInput.UtcTime);
            // Clearing here means the next pass composes only if another element is received.
            this.callCreate = false;
        }
        
        protected override IComposer OnCreateDefault()
        {
            // A fresh instance starts with every flag false and callCreate unset, so it carries no
            // state over from this one.
            return new MobileStationBehaviorModifiedComposer();
        }

        // Feeds the CL group. Like every handler, it only records the value; the output is built
        // later in OnFinalCompose2.
        private void OnIgnoreCellBarred(IeIgnoreCellBarred ie)
        {
            this.ignoreCellBarred = ie.InContext;
            this.callCreate = true;
        }

        // Feeds the CL group.
        private void OnServingCellListActive(IeServingCellListActive ie)
        {
            this.servingCellListActive = ie.InContext;
            this.callCreate = true;
        }

        // Feeds the CL group.
        private void OnPreventHandoverListActive(IePreventHandoverListActive ie)
        {
            this.preventHandoverListActive = ie.InContext;
            this.callCreate = true;
        }

        // Feeds the CL group.
        private void OnDisableHandover(IeDisableHandover ie)
        {
            this.disableHandover = ie.InContext;
            this.callCreate = true;
        }

        // Feeds the CL group.
        private void OnTargetHandover(IeTargetHandover ie)
        {
            this.targetHandover = ie.InContext;
            this.callCreate = true;
        }

        // This is the only flag in the SES group, which ComposeString places first.
        private void OnAdjacentScan(IeAdjacentScan ie)
        {
            this.adjacentScan = ie.InContext;
            this.callCreate = true;
        }

        // Feeds the RF group, together with gsmBandControl, accessClassControl, lockOnPlmn,
        // idleChannelQuality and preferredGanMode.
        private void OnForcedPowerClass(IeForcedPowerClass ie)
        {
            this.forcedPowerClass = ie.InContext;
            this.callCreate = true;
        }

        // Feeds the RF group.
        private void OnGsmBandControl(IeGsmBandControl ie)
        {
            this.gsmBandControl = ie.InContext;
            this.callCreate = true;
        }

        // Feeds the RF group.
        private void OnIdleChannelQuality(IeIdleChannelQuality ie)
        {
            this.idleChannelQuality = ie.InContext;
            this.callCreate = true;
        }

        // Feeds the CL group.
        private void OnMultibandReporting(IeMultibandReporting ie)
        {
            this.multibandReporting = ie.InContext;
            this.callCreate = true;
        }

        // Feeds the CL group.
        private void OnPreventServingCellList(IePreventServingCellList ie)
        {
            this.preventServingCellList = ie.InContext;
            this.callCreate = true;
        }

        // Feeds the CL group.
        private void OnSpeechCodecControl(IeSpeechCodecControl ie)
        {
            this.speechCodecControl = ie.InContext;
            this.callCreate = true;
        }

        // Feeds the RF group.
        private void OnAccessClassControl(IeAccessClassControl ie)
        {
            this.accessClassControl = ie.InContext;
            this.callCreate = true;
        }        

        // Feeds the RF group.
        private void OnLockOnPlmn(IeLockOnPlmn ie)
        {
            this.lockOnPlmn = ie.InContext;
            this.callCreate = true;
        }

        // Feeds the GR group, together with forcedMultislotClass and forcedQualityOfService; GR is
        // appended last.
        private void OnForcedGprsClass(IeForcedGprsClass ie)
        {
            this.forcedGprsClass = ie.InContext;
            this.callCreate = true;
        }

        // Feeds the GR group.
        private void OnForcedMultislotClass(IeForcedMultislotClass ie)
        {
            this.forcedMultislotClass = ie.InContext;
            this.callCreate = true;
        }

        // Feeds the GR group.
        private void OnForcedQualityOfService(IeForcedQualityOfService ie)
        {
            this.forcedQualityOfService = ie.InContext;
            this.callCreate = true;
        }

        // Feeds the RF group. A false value here removes the RF segment only when the other five
        // RF flags are also false.
        private void OnPreferredGanMode(IePreferredGanMode ie)
        {
            this.preferredGanMode = ie.InContext;
            this.callCreate = true;
        }

        // Builds up to four segments in the fixed order SES, RF, CL, GR, each included when at
        // least one flag of its group is true. For example, with adjacentScan and forcedGprsClass
        // true and every other flag false, the result is SES={0} followed directly by GR={0}, with
        // nothing between the segments.
        private string ComposeString()
        {
            // Stays empty when every flag is false, which CreateMobileStationBehavior treats as
            // out of context.
            string combinedString = string.Empty;

            if (this.adjacentScan)
            {
                // Plain assignment is enough here because SES is the first segment and the string
                // is still empty.
                combinedString = "SES={0}";
            }
            
            // Adds one RF segment no matter how many of these six flags are true.
            if (this.forcedPowerClass || this.gsmBandControl || this.accessClassControl || this.lockOnPlmn || this.idleChannelQuality || this.preferredGanMode)
            {
                combinedString += "RF={0}";
            }

            // Eight flags feed the single CL segment; for example, disableHandover alone adds
            // CL={0}.
            if (this.servingCellListActive || this.preventServingCellList || this.preventHandoverListActive || this.disableHandover
                || this.targetHandover || this.ignoreCellBarred || this.speechCodecControl || this.multibandReporting)
            {
                combinedString += "CL={0}";
            }

            // The three forced GPRS-related flags share one GR segment, appended after any CL
            // segment.
            if (this.forcedGprsClass || this.forcedMultislotClass || this.forcedQualityOfService)
            {
                combinedString += "GR={0}";
            }

            if (!string.IsNullOrEmpty(combinedString) && combinedString[0] == '+')
            {
                combinedString = combinedString.Remove(0, 1);
            }

            return combinedString;
        }      
        
        // Rebuilds the string from the current flags at every call, not just from the elements
        // that arrived in this pass, so earlier true flags still contribute.
        private void CreateMobileStationBehavior(NORRIRA.DataModel.UtcTime time)
        {
            string modbehavior = ComposeString();

            // Every flag is false, so the base class is told the result is out of context instead
            // of receiving an empty string.
            if (string.IsNullOrEmpty(modbehavior))
            {
                base.CreateOutOfContext(time);
                return;
            }

            // Hands the time and the composed string to the base class, which decides whether a
            // new result is produced.
            base.CreateIfChanged(time, modbehavior);
        }
    }
}
