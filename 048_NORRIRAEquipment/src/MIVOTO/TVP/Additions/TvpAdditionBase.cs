using System;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.MIVOTO.TVP.Actions;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl.Enums;
using NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandAck;

namespace NORRIRA.Equipment.MIVOTO.TVP.Additions
{
    using CommonControl = NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl;

    [Serializable]
    public abstract class TvpAdditionBase : AdditionBase
    {
        private TVPChannel tvpChannel;

        /// <summary>
        /// Pushes the specified command to the channel action stack and waits for it to execute.
        /// </summary>
        /// <param name="cc">
        /// The <see cref="CommonControl"/> to send
        /// </param>
        /// <returns>
        /// TRUE if successful; otherwise FALSE.
        /// </returns>
        [CLSCompliant(false)]
        protected bool SendCommonControlToUe(CommonControl cc)
        {
            CommonControl response;

            return SendCommonControlToUe(cc, out response);
        }
        
        /// <summary>
        /// Pushes the specified command to the channel action stack and waits for it to execute.
        /// </summary>
        /// <param name="cc">
        /// The <see cref="CommonControl"/> to send
        /// </param>
        /// <param name="response">
        /// The <see cref="CommonControl"/> response.
        /// </param>
        /// <returns>
        /// TRUE if successful; otherwise FALSE.
        /// </returns>
        [CLSCompliant(false)]
        protected bool SendCommonControlToUe(CommonControl cc, out CommonControl response)
        {
            response = null;
            bool result = false;

            TvpActionExecuteTestCode action = new TvpActionExecuteTestCode(TvpChannel, cc);
            System.Threading.ManualResetEvent sendEvent = new System.Threading.ManualResetEvent(false);
            ExecutedEventHandler eventHandler = delegate(object o, TvpActionEventArgs e)
                                                {
                                                    if (sendEvent != null)
                                                        sendEvent.Set();
                                                };

            action.ActionHasExecuted += eventHandler;

            TvpChannel.AddAction(action);
            sendEvent.WaitOne((int) action.Timeout, false);

            action.ActionHasExecuted -= eventHandler;
            sendEvent.Dispose();
            sendEvent = null;

            result = action.State == TvpAction.ActionState.Ok;
            if (!result)
            {
                Tracer.Write(TraceCategory.Logging | TraceCategory.CoreEquipment, TraceEventType.Warning,
                             "Command '{0}' returned state '{1}'. Channel: '{2}'", action.State,
                             this.GetType(), this.TvpChannel.PortName);

                // Check if we are on top
                if (TvpChannel.CurrentAction != null)
                    Tracer.Write(TraceCategory.Logging | TraceCategory.CoreEquipment, TraceEventType.Information,
                                 "New TvpAction to execute! Response Type: '{0}', State: '{1}'",
                                 TvpChannel.CurrentAction.GetType(), TvpChannel.CurrentAction.State);
            }

            if (result == false)
                return result;

            // If we got result as result frame, return result.
            TvpCommandExecuteTestCodeAck ack = action.ResultAck as TvpCommandExecuteTestCodeAck;

            result = ack != null;
            if (!result)
                return result;

            // Convert ACK to CommonControl for result use.
            response = new CommonControl(ack);
            result = (CommonInformationElements.GetResultIEI(response) == CCResultCode.Success);

            if (!result)
                return result;

            // Update device settings
            CommonControlSettingsBase settings = TvpChannel.MivotoSettings.CommonControl.Get(cc);

            // We have a result.
            switch (cc.CallbackId)
            {
                case Enums.CallbackId.NorriraControl:

                    // Update the current GSM or WCDMA handover status or Cell selection status


                    // A UE023 tech doc tells us, that we can (and should) send a GET command to retrieve an updated list of 
                    // band channels

                    CommonControl170 getCommand = new CommonControl170(cc.TestCodeNumber);
                    if (getCommand.OperationType == default(Enums.OperationType))
                    {
                        getCommand.OperationType = Enums.OperationType.Get;

                        CommonControl response2 = null;
                        if (SendCommonControlToUe(getCommand, out response2))
                        {
                            if (settings != null && settings.UpdatePropertyWithValuesFromUe(response2))
                                settings.Save();
                        }
                    }

                    Tracer.Write(TraceCategory.Logging | TraceCategory.CoreEquipment, TraceEventType.Information,
                                 "Command result '{0}' applied to device settings by addition '{1}'. Channel: '{2}'",
                                 result.ToString(), this.GetType(), this.TvpChannel.PortName);
                    break;
                case Enums.CallbackId.NorriraScannerControlGsm:
                    break;
                case Enums.CallbackId.NorriraScannerControlWcdma:

                    // div-check: CommonControl response frame don't hold any scanner specific information,
                    // even if we requested to measure RSCP, EC/IO and ISCP.
                    break;
                default:
                    Tracer.Write(TraceCategory.Logging | TraceCategory.CoreEquipment, TraceEventType.Warning,
                                 "This addition '{0}' didn't take the information received from the UE into account. Channel: '{1}'",
                                 this.GetType(), this.TvpChannel.PortName);
                    break;
            }

            return result;
        }

        protected override void OnDispose(bool disposing)
        {
        }

        #region c'tor

        internal TvpAdditionBase(TVPChannel channel, Synchronizer synchronizer) : base(synchronizer)
        {
            TvpChannel = channel;
        }

        internal TVPChannel TvpChannel
        {
            get { return tvpChannel; }
            private set { tvpChannel = value; }
        }

        #endregion
    }
}
