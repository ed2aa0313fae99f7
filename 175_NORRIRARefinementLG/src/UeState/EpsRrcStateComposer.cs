/*
 * Derives the EPS RRC state for the LG dispatcher from four decoded message types as well as
 * whatever the shared base task handles. Serving cell information maps its RRC state directly. MAC
 * throughput infers Connected or Idle from byte counters, but only when no in-context state
 * exists. Logmask setting requests, and a run of 50 interface connection status responses with no
 * MAC throughput between them, put the state out of context. The handlers for throughput and for
 * status responses share one counter, interfaceConnectionCountWithoutMacThroughput.
 */
namespace NORRIRA.Refinement.LG.UeState
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using NORRIRA.Decoder.Messages.LG;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using B = NORRIRA.Business;
    using D = NORRIRA.Decoder.Messages.LG;
    using DM = NORRIRA.DataModel;
    using ID = NORRIRA.IdentityRepository;
    using RI = NORRIRA.Domain.Refinement;
    using RU = NORRIRA.Refinement.Utility;

    [ComposerProducerIdentity(ID.ProducerIdentity.LGDispatcher)]
    [ComposerDependency(ID.MessageIdentity.LGLteMacThroughput)]
    [ComposerDependency(ID.MessageIdentity.LGInterfaceConnectionStatusResponse)]
    [ComposerDependency(ID.MessageIdentity.LGLteServingCellInformation)]
    [ComposerDependency(ID.MessageIdentity.LGLogmaskSettingRequest)]
    public class EpsRrcStateComposer : Shared.EpsRrcStateComposer
    {
        /// <summary>
        /// Number of consecutive interface connection status responses, with no decoded MAC
        /// throughput between them, after which the state is put out of context.
        /// </summary>
        private const int MaxInterfaceConnectionCount = 50;

        /// <summary>
        /// Only these two decoder values have a business equivalent; any other RrcState in serving
        /// cell information puts the state out of context instead.
        /// </summary>
        private static readonly Dictionary<D.RrcState, B.EpsRrcStateValue> LookupTable = 
            new Dictionary<D.RrcState, B.EpsRrcStateValue>
            {
                { D.RrcState.CONNECTED_MODE, B.EpsRrcStateValue.Connected }, 
                { D.RrcState.IDLE_MODE, B.EpsRrcStateValue.Idle }, 
            };

        /// <summary>
        /// Counts status responses since the last decoded MAC throughput; it starts at 0 on each
        /// new instance returned by OnCreateDefault.
        /// </summary>
        private int interfaceConnectionCountWithoutMacThroughput;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.SharedComposerTask,

                ComposerTaskBuilder.Receive<LGLteServingCellInformation>(
                    msg => msg.IsMessage(ID.MessageIdentity.LGLteServingCellInformation),
                    this.OnLGLteServingCellInformation),

                ComposerTaskBuilder.Receive<LGLteMacThroughput>(
                    msg => msg.IsMessage(ID.MessageIdentity.LGLteMacThroughput),
                    this.OnLGLteMacThroughput),

                ComposerTaskBuilder.Receive<LGInterfaceConnectionStatusResponse>(
                    msg => msg.IsMessage(ID.MessageIdentity.LGInterfaceConnectionStatusResponse),
                    this.OnLgInterfaceConnectionStatusResponse),

                ComposerTaskBuilder.Receive<LGLogmaskSettingRequest>(
                    msg => msg.IsMessage(ID.MessageIdentity.LGLogmaskSettingRequest),
                    this.OnLgLogmaskSettingRequest));
        }

        protected override RI.IComposer OnCreateDefault()
        {
            return new EpsRrcStateComposer();
        }

        private void OnLGLteServingCellInformation(LGLteServingCellInformation msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            B.EpsRrcStateValue epsRrcStateValue;
            // Example: IDLE_MODE yields Idle, which is passed to CreateIfChanged; a value missing
            // from the table goes out of context and returns.
            if (!LookupTable.TryGetValue(msg.RrcState, out epsRrcStateValue))
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            this.CreateIfChanged(msg.UtcTime, epsRrcStateValue);
        }

        private void OnLGLteMacThroughput(LGLteMacThroughput msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Byte counters are used only as a fallback when there is no latest state or it is out
            // of context; an in-context state set from serving cell information is left untouched.
            if (!RI.InformationElement.IsNotNullAndInContext(this.LatestEpsRrcState))
            {
                // Example: MacDlTotalBytes 0 and DorbeTraTotalBytes 1200 gives Connected, while
                // both at 0 gives Idle.
                if (msg.MacDlTotalBytes != 0 || msg.DorbeTraTotalBytes != 0)
                {
                    this.CreateIfChanged(msg.UtcTime, B.EpsRrcStateValue.Connected);
                }
                else
                {
                    this.CreateIfChanged(msg.UtcTime, B.EpsRrcStateValue.Idle);
                }
            }

            // This is reached only after a successful decode, so a throughput message that fails
            // to decode does not reset the count.
            this.interfaceConnectionCountWithoutMacThroughput = 0;
        }

        private void OnLgInterfaceConnectionStatusResponse(LGInterfaceConnectionStatusResponse msg)
        {
            this.interfaceConnectionCountWithoutMacThroughput++;

            // There is no direct end trigger hence no actual event that 
            // release the old call and clear the throughput list and ch. 
            // so we need to Create Out of Context if we need to release the old call.
            if (this.interfaceConnectionCountWithoutMacThroughput == MaxInterfaceConnectionCount)
            {                             
                // The message is built before CreateOutOfContext runs, so it reads
                // LatestEpsRrcState as it was before that call.
                var debugMessage = string.Format(
                    CultureInfo.InvariantCulture,
                    "RRC state is created as Out of context due to Interface Connection Status Response {0} received: {1}",
                    msg.Identity,
                    this.LatestEpsRrcState == null ? "NULL" : this.LatestEpsRrcState.ToString());
                this.CreateOutOfContext(msg.UtcTime);
                // Because of the Conditional attributes on the target method, this call is
                // compiled in only when DEBUG or CREATE_DEBUG_IE is defined.
                this.CreateDebugInformationElement(msg.UtcTime, debugMessage);
            }
        }      

        private void OnLgLogmaskSettingRequest(LGLogmaskSettingRequest msg)
        {
            this.CreateOutOfContext(msg.UtcTime);
        }

        [Conditional("DEBUG")]
        [Conditional("CREATE_DEBUG_IE")]
        private void CreateDebugInformationElement(DM.UtcTime utcTime, string debugMessage)
        {
            // Nothing is emitted unless the RrcStateComposer debug key is enabled; the name joins
            // the prefix, the time's string form, an underscore and the message.
            if (Composer.IsDebugInformationKeyEnabled(DM.DebugInformationKey.RrcStateComposer))
            {
                const string Prefix = "RrcState_";
                var name = Prefix + utcTime + "_";
                name += debugMessage;
                var info = new B.DebugInformation(DM.DebugInformationKey.RrcStateComposer, name);
                NORRIRA.InformationElement.DebugInformation.Create(utcTime, new ID.ProviderCompoundIdentity(), info);
            }
        }
    }
}
