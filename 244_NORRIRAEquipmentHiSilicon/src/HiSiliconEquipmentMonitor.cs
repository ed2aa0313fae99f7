using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Equipment.Framework;
namespace NORRIRA.Equipment.HiSilicon
{
    using System.Timers;
    using Decoder.Messages.Internal;
    using Domain.Refinement;
    using Core.Trace;
    using DataModel;
    using IdentityRepository;
    using System.Collections.Generic;
    using Domain.ServiceModel;
    using OnDevice;
    using Decoder.Framework.MessageIdentification;

    /// <summary>
    /// This class represents the Equipment monitor object for an HiSiliconEquipmentMonitor Mobile Phone.
    /// </summary>
    public class HiSiliconEquipmentMonitor : OnDeviceEquipmentMonitor
    {
        #region Private Fields

        /// <summary>
        /// Timeout value for at command execution.
        /// </summary>
        private const double CommandTimeout = 2000;

        /// <summary>
        /// Command timer to start the AT command execution timeout.
        /// </summary>
        private Timer commandTimer;

        /// <summary>
        /// Stores if the mobile is working in 2G network and not in 3G network.
        /// </summary>
        private bool isGsmMode = false;

        /// <summary>
        /// Stores if the mobile is working in 3G network and not in 2G network.
        /// </summary>
        private bool isWcdmaMode = false;

        #endregion Private Fields

        /// <summary>
        /// Initializes a new instance of the <see cref="HiSiliconEquipmentMonitor"/> class.
        /// </summary>
        /// <param name="serviceProvider">Service provider.</param>
        /// <param name="informationElementBroker">Information element broker.</param>
        public HiSiliconEquipmentMonitor(IServiceProvider serviceProvider, ISubscriptionBroker informationElementBroker)
            : base(serviceProvider, informationElementBroker)
        {
            this.AddBlockingServices(EquipmentMonitor.VoiceAndVideoServices, EquipmentMonitor.VoiceAndVideoServices);
            this.AddBlockingCallStates(new List<ServiceIdentity> { ServiceIdentity.User }, new List<CallState> { CallState.Idle });
            this.AddBlockingCallStates(EquipmentMonitor.DialServices, EquipmentMonitor.NotIdleCallStates);
            this.AddBlockingCallStates(EquipmentMonitor.AnswerServices, EquipmentMonitor.AnswerCallStates);
            this.CcState = CallState.Idle;
        }

        /// <summary>
        /// This method updates the cc state for the mobile.
        /// </summary>
        /// <param name="callcontrolState">Specifies the cc state for the device.</param>
        public void SetCcState(CallState callcontrolState)
        {
            this.CcState = callcontrolState;
        }

        #region Configuration Code

        /// <summary>
        /// This method performs initialization of configuration.
        /// </summary>
        public override void Initialize()
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "HiSiliconEquipmentMonitor Initialize.");

            this.Subscribe(ChannelCategory.Phone, new List<MessageIdentity> { LocalMessageIdentities.AtResponse }, this.OnAtResponseMessage);
            this.Subscribe(ChannelCategory.Phone, new List<MessageIdentity> { MessageIdentity.HiSilicon_gu_GsmServingAndNeighborCellsInfo }, this.OnHiSiliconGuGsmServingAndNeighborCellsInfo);
            this.Subscribe(ChannelCategory.Phone, new List<MessageIdentity> { MessageIdentity.HiSilicon_GuWcdmaServingActiveNeighboringCellsInd }, this.OnHiSiliconGuWcdmaServingActiveNeighboringCellsInd);
            this.commandTimer = new Timer(CommandTimeout);
            this.Subscribe(ChannelCategory.Phone, new List<MessageIdentity>
                                                     {
                                                         MessageIdentity.mobileCallStopped,
                                                         MessageIdentity.noSignal,
                                                         MessageIdentity.gsmOutOfService,
                                                         MessageIdentity.gprsAttachAndPdpActivation,
                                                         MessageIdentity.umtsOutOfService
                                                     }, this.OnNewAirInterfaceMessage);

            this.commandTimer.Elapsed += this.OncommandTimerElapsed;
            this.commandTimer.Start();
            base.Initialize();
        }

        #endregion Configuration Code

        #region Properties

        /// <summary>
        /// Gets a value indicating whether the mobile is working in 2G network and not in 3G network.
        /// </summary>
        public bool IsGsmMode
        {
            get
            {
                return this.isGsmMode;
            }

            private set
            {
                this.isGsmMode = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the mobile is working in 3G network and not in 2G network.
        /// </summary>
        public bool IsWcdmaMode
        {
            get
            {
                return this.isWcdmaMode;
            }

            private set
            {
                this.isWcdmaMode = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether events are supported for circuit switched calls
        /// </summary>
        protected override bool UseCallEventsForCircuitSwitched
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether events are supported for packet switched calls
        /// </summary>
        protected override bool UseCallEventsForPacketSwitched
        {
            get
            {
                return true;
            }
        }

        #endregion Properties

        /// <summary>
        /// This method is invoked by the base class when disposal is in progress.
        /// </summary>
        /// <param name="disposing">This argument is true if called directly or false if called implicitly via the destructor (finaliser).</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.StopcommandTimer();
                this.DestroycommandTimer();
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// This method handles all messages which are in response to AT commands.
        /// </summary>
        /// <param name="message">Specifies the response message for the AT command.</param>
        private void OnAtResponseMessage(Message message)
        {
            if (message.IsMessage(LocalMessageIdentities.AtResponse))
            {
                InternalAtResponse response = message as InternalAtResponse;
                if (response != null)
                {
                    if (response.TryDecodeMessage())
                    {
                        string strResponse = response.atResponse.ToString();
                        if (strResponse.Contains("sysinfoex"))
                        {
                            string strCcHResponseCode = strResponse.Substring(strResponse.Length - 3, 1);
                            int ccHResponseCode;
                            if (int.TryParse(strCcHResponseCode, out ccHResponseCode))
                            {
                                switch (ccHResponseCode)
                                {
                                    case 0:
                                        this.CcState = CallState.Ringing;
                                        break;
                                    case 1:
                                        this.CcState = CallState.Ringing;
                                        break;
                                    case 2:
                                        this.CcState = CallState.Ringing;
                                        break;
                                    case 3:
                                        this.CcState = CallState.Dial;
                                        break;
                                    case 4:
                                        this.CcState = CallState.Idle;
                                        break;
                                    case 5:
                                        this.CcState = CallState.Connected;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method handles OnHiSiliconGuGsmServingAndNeighborCellsInfo messages.
        /// </summary>
        /// <param name="message">This message will be either valid or invalid message.This has OnHiSiliconGuGsmServingAndNeighborCellsInfo Message.</param>
        private void OnHiSiliconGuGsmServingAndNeighborCellsInfo(Message message)
        {
            if (message.IsMessage(MessageIdentity.HiSilicon_gu_GsmServingAndNeighborCellsInfo))
            {
                HiSiliconGuGsmServingAndNeighborCellsInfo internalHiSiliconGuGsmServingAndNeighborCellsInfo = message as HiSiliconGuGsmServingAndNeighborCellsInfo;
                if (internalHiSiliconGuGsmServingAndNeighborCellsInfo != null)
                {
                    if (internalHiSiliconGuGsmServingAndNeighborCellsInfo.TryDecodeMessage() && internalHiSiliconGuGsmServingAndNeighborCellsInfo.ServingCell != null)
                    {
                        if (internalHiSiliconGuGsmServingAndNeighborCellsInfo.ServingCell.BcchArfcn > 1023)
                        {
                            this.IsWcdmaMode = false;
                            this.IsGsmMode = false;
                        }
                        else
                        {
                            this.IsWcdmaMode = false;
                            this.IsGsmMode = true;
                        }
                    }
                    else
                    {
                        this.IsWcdmaMode = false;
                        this.IsGsmMode = false;
                    }
                }
            }
        }

        /// <summary>
        /// This method handles OnHiSiliconGuWcdmaServingActiveNeighboringCellsInd Message messages.
        /// </summary>
        /// <param name="message">This message will be either valid or invalid message.This has OnHiSiliconGuWcdmaServingActiveNeighboringCellsInd message</param>
        private void OnHiSiliconGuWcdmaServingActiveNeighboringCellsInd(Message message)
        {
            if (message.IsMessage(MessageIdentity.HiSilicon_GuWcdmaServingActiveNeighboringCellsInd))
            {
                HiSiliconGuWcdmaServingActiveNeighboringCellsInd internalHiSiliconGuWcdmaServingActiveNeighboringCellsInd = message as HiSiliconGuWcdmaServingActiveNeighboringCellsInd;
                if (internalHiSiliconGuWcdmaServingActiveNeighboringCellsInd != null)
                {
                    if (internalHiSiliconGuWcdmaServingActiveNeighboringCellsInd.TryDecodeMessage())
                    {
                        this.IsWcdmaMode = true;
                        this.IsGsmMode = false;
                    }
                    else
                    {
                        this.IsGsmMode = false;
                        this.IsWcdmaMode = false;
                    }
                }
            }
        }

        /// <summary>
        /// Handler for the commandTimer timeout.
        /// </summary>
        /// <param name="sender">Indicates the timer object for which the event had occurred.</param>
        /// <param name="e">Arguments related to the timer elapses.</param>
        private void OncommandTimerElapsed(object sender, ElapsedEventArgs e)
        {
            this.IsGsmMode = false;
            this.IsWcdmaMode = false;
        }

        /// <summary>
        /// This method stops the command timer which is used to send message to mobile at intervals to check that GALVORIO GSM dual mode device is GSM or UMTS
        /// </summary>
        private void StopcommandTimer()
        {
            if (this.commandTimer != null)
            {
                this.commandTimer.Stop();
                this.commandTimer.Elapsed -= this.OncommandTimerElapsed;
            }
        }

        /// <summary>
        /// This method destroys the commandTime timer.
        /// </summary>
        private void DestroycommandTimer()
        {
            if (this.commandTimer != null)
            {
                this.commandTimer.Dispose();
                this.commandTimer = null;
            }
        }

        /// <summary>
        /// This method gets the incoming AirInterface port message from the port and updates the
        /// device state according to the message identity.
        /// </summary>
        /// <param name="message">Decoded message</param>
        private void OnNewAirInterfaceMessage(Message message)
        {
            switch (message.Identity)
            {
                case MessageIdentity.mobileCallStopped:
                    if (this.CcState == CallState.Connected || this.CcState == CallState.Ringing)
                    {
                        this.CcState = CallState.Dial;
                    }

                    break;

                case MessageIdentity.noSignal:
                    this.CcState = CallState.Ringing;
                    break;

                case MessageIdentity.umtsOutOfService:
                    if (this.CcState == CallState.Idle)
                    {
                        this.CcState = CallState.Connected;
                    }

                    break;

                case MessageIdentity.gprsAttachAndPdpActivation:
                    this.CcState = CallState.Idle;
                    break;

                default:

                    /*
                     * ignore message;
                     * Like generic peripheral message, CsAccessStatus and PsAccessStatus
                     */
                    break;
            }
        }
    }
}
