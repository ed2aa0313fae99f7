/*
 * Drops objects from the DataN2 producer once a service start announces full IP sniffing, and
 * passes every object through otherwise. A Stateless state machine with three states swaps two
 * delegates on entry: transformHandler decides whether the object is sent, and liveOrPostTrigger
 * watches for switches between live and post-processing data. OnTransform runs CheckAndTrigger
 * first, which may fire a transition, and then calls the current handler. So the object that
 * causes a state change is handled under the new state. Active follows the
 * DropAllPacketsFilterEnabled setting.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Stateless;
using NORRIRA.Core.Trace;
using NORRIRA.DataReduction.Filter;
using NORRIRA.DataReduction.Settings;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;

namespace NORRIRA.DataReduction.Data
{
    internal class DropAllPacketsFilter : Filter<IIdentifiable>
    {
        enum State
        {
            LivePassthrough,
            PostProcessingPassthrough,
            Drop
        }
        enum Trigger
        {
            Live,
            PostProcessing,
            StartOptimizedIpSniff,
            StartFullIpSniff,
            StopIpSniff
        }

        /// <summary>
        /// Replaced on entry to either passthrough state; entering Drop leaves it unchanged, and
        /// Drop can only be reached from LivePassthrough, so it is still LiveToPostTrigger there.
        /// </summary>
        private Action<IIdentifiable> liveOrPostTrigger;
        private Action<IIdentifiable> transformHandler;
        private StateMachine<State, Trigger> stateMachine;

        public DropAllPacketsFilter(NORRIRA.DataReduction.Settings.DataReductionSettings settings)
        {
            SetupStateMachine(settings);
        }
        internal DropAllPacketsFilter(DataReductionSettings settings, Action<IIdentifiable> responseHandler)
            : base(responseHandler)
        {
            SetupStateMachine(settings);
        }

        protected override void OnTransform(IIdentifiable obj)
        {
            CheckAndTrigger((NORRIRA.DataModel.IIdentifiable)obj);
            this.transformHandler((NORRIRA.DataModel.IIdentifiable)obj);
        }

        private void SetupStateMachine(DataReductionSettings settings)
        {
            // Stateless does not run OnEntry for the initial state, so the LivePassthrough
            // delegates are assigned here; without this the first OnTransform would invoke null
            // delegates.
            this.transformHandler = new Action<IIdentifiable>(this.LivePassthrough);
            this.liveOrPostTrigger = new Action<IIdentifiable>(this.LiveToPostTrigger);
            // Any property change on the settings re-reads the enable flag.
            settings.PropertyChanged += OnSettingsChanged;
            Active = settings.DropAllPacketsFilterEnabled;
            stateMachine = new StateMachine<State, Trigger>(State.LivePassthrough);
            this.stateMachine.Configure(State.LivePassthrough).OnEntry((Action)(() =>
           {
               this.transformHandler = new Action<IIdentifiable>(this.LivePassthrough);
               this.liveOrPostTrigger = new Action<IIdentifiable>(this.LiveToPostTrigger);
           })).Permit(Trigger.PostProcessing, State.PostProcessingPassthrough).Permit(Trigger.StartFullIpSniff, State.Drop).Ignore(Trigger.StopIpSniff).Ignore(Trigger.StartOptimizedIpSniff).Ignore(Trigger.Live);
            this.stateMachine.Configure(State.PostProcessingPassthrough).OnEntry((Action)(() =>
           {
               this.transformHandler = new Action<IIdentifiable>(this.PostProcessingPassthrough);
               this.liveOrPostTrigger = new Action<IIdentifiable>(this.PostToLiveTrigger);
           })).Permit(Trigger.Live, State.LivePassthrough).Ignore(Trigger.StartFullIpSniff).Ignore(Trigger.StopIpSniff).Ignore(Trigger.StartOptimizedIpSniff).Ignore(Trigger.PostProcessing);
           // Drop is left only by a stop or an optimized start, both returning to LivePassthrough;
           // live/post-processing switches are ignored while dropping.
           this.stateMachine.Configure(State.Drop).OnEntry((Action)(() => this.transformHandler = new Action<IIdentifiable>(this.Drop))).Permit(Trigger.StopIpSniff, State.LivePassthrough).Permit(Trigger.StartOptimizedIpSniff, State.LivePassthrough).Ignore(Trigger.Live).Ignore(Trigger.PostProcessing).Ignore(Trigger.StartFullIpSniff);
        }

        private void OnSettingsChanged(object sender, PropertyChangedEventArgs e)
        {            
            base.Active = ((DataReductionSettings)sender).DropAllPacketsFilterEnabled;
        }

        private void LivePassthrough(IIdentifiable obj)
        {
            this.Send(obj);
        }

        private void PostProcessingPassthrough(IIdentifiable obj)
        {
            this.Send(obj);
        }

        private void Drop(IIdentifiable obj)
        {
            // Only DataN2 objects are discarded; objects from every other producer are still sent.
            if (obj.ProducerIdentity == ProducerIdentity.DataN2)
                return;
            else
                this.Send(obj);
        }

        private void CheckAndTrigger(IIdentifiable identifiable)
        {
            this.liveOrPostTrigger.Invoke(identifiable);
            // Messages only get the live/post-processing check; start and stop detection applies
            // to non-message objects.
            if (identifiable.IsMessage())
                return;
            if (identifiable.IsServiceInformation(ServiceIdentity.Start))
            {
                NORRIRA.ServiceModel.StartServiceInformation startServiceInformation = identifiable as NORRIRA.ServiceModel.StartServiceInformation;

                // A start that is not a StartServiceInformation fires no trigger.
                if (startServiceInformation != null)
                {
                    // Example: a start carrying ServiceBooster/BPI with the string "true" makes
                    // flag true and fires StartOptimizedIpSniff, which leaves Drop or is ignored.
                    // With no matching property, StartFullIpSniff moves LivePassthrough to Drop,
                    // but it is ignored during post-processing.
                    bool flag = startServiceInformation.ServiceSettings.Any<Property>((Func<Property, bool>)(p =>
                    {
                        if (p.Name == "IPSniffingService/BPI")
                            return p.Value.Equals((object)IPSniffingFilter.GPRS_IP_Sniff_Optimized);
                        if (p.Name == "ServiceBooster/BPI")
                            return p.Value.Equals((object)"true");
                        return false;
                    }));
                    this.stateMachine.Fire(flag ? Trigger.StartOptimizedIpSniff : Trigger.StartFullIpSniff);
                }
            }
            else if (identifiable.IsServiceInformation(ServiceIdentity.Stop))
                this.stateMachine.Fire(Trigger.StopIpSniff);
        }

        private void LiveToPostTrigger(IIdentifiable identifiable)
        {
            // PostProcessing is ignored in Drop, so a non-live object seen while dropping does not
            // end the drop.
            if (!identifiable.ProviderInstanceIdentity.IsLive)
                this.stateMachine.Fire(Trigger.PostProcessing);
        }

        private void PostToLiveTrigger(IIdentifiable identifiable)
        {
            // Fires Live on the first live object, and LivePassthrough's entry restores
            // LiveToPostTrigger.
            if (!identifiable.ProviderInstanceIdentity.IsLive)
                return;
            this.stateMachine.Fire(Trigger.Live);
        }
    }
}
