/*
 * Wraps one native device handle and drives the device through it. Activate sets up the per-device
 * EventRegistrator once, registers events, switches the radio on and reports the radio state.
 * Deactivate reverses this and releases the handle; after that the field holds null, Activate
 * returns false and Deactivate does nothing. ExecuteCommand dispatches each single command value
 * to its own Module1 function with the handle and the caller's callback. Handlers are kept on the
 * shared EventRouter.Instance, which MelvovoDaemon.Cleanup also clears.
 */
using System;
using NORRIRA.Equipment.Frames.Melvovo;

namespace NORRIRAEquipmentMelvovoApiWrapper
{
    [Serializable]
    public partial class MelvovoEquipment : IDisposable
    {
        /// <summary>
        /// Native device handle. It is null once Deactivate has released it, and Activate and
        /// Deactivate check for that before touching the device.
        /// </summary>
        private unsafe void* m_handle;
        private int eventCount;
        /// <summary>
        /// One registrator per equipment, created with it, so registration state is not shared
        /// between devices.
        /// </summary>
        private readonly EventRegistrator eventRegistrator;

        /// <summary>
        /// The equipment takes ownership of the handle: Deactivate, and therefore Dispose, release
        /// it through Module1.dccReleaseDevice.
        /// </summary>
        internal unsafe MelvovoEquipment(void* handle)
        {
            eventRegistrator = new EventRegistrator();
            m_handle = handle;
            eventCount = 0;
        }

        public bool Activate()
        {
            // Stays false when the handle is null, so calling Activate after Deactivate or Dispose
            // reports failure instead of touching the device.
            var result = false;
            unsafe
            {
                if (m_handle != null)
                {
                    // Initialize is skipped once the registrator reports itself initialized, but
                    // RegisterEvents runs on every call.
                    if (!eventRegistrator.IsInitialized())
                    {
                        eventRegistrator.Initialize(m_handle);
                    }

                    eventRegistrator.RegisterEvents(m_handle);
                    // Events are registered before the radio is switched on.
                    SetRadioState(true);
                    // The result is read back from the device rather than taken from
                    // SetRadioState.
                    result = IsRadioEnabled();
                }
            }

            return result;
        }

        public void Deactivate()
        {
            unsafe
            {
                if (m_handle != null)
                {
                    // Switching the radio off and unregistering events happen before the release,
                    // while the handle is still valid.
                    SetRadioState(false);
                    if (eventRegistrator.IsInitialized())
                    {
                        eventRegistrator.UnregisterAll(m_handle);
                    }

                    Module1.dccReleaseDevice(m_handle);
                    // Clearing the field turns a second Deactivate, or a Dispose after Deactivate,
                    // into a no-op.
                    m_handle = null;
                }
            }
        }

        public void RegisterEventHandler(Action<MelvovoObjectFrame> action)
        {
            // Event handlers go under the fixed key 55, not under this device's handle, unlike
            // notification handlers.
            EventRouter.Instance.RegisterEventHandler(55, action);
        }

        public unsafe void RegisterNotificationHandler(Action<MelvovoObjectFrame> action)
        {
            // The key is the handle's pointer value cast to int.
            EventRouter.Instance.RegisterNotificationHandler((int)m_handle, action);
        }

        public void UnregisterAllHandlers()
        {
            // Clears the shared EventRouter with the same call that MelvovoDaemon.Cleanup makes.
            EventRouter.Instance.RemoveAllHandlers();
        }

        /// <summary>
        /// The handle is passed as stored. responseAction must not be null on the default path,
        /// where it is invoked directly.
        /// </summary>
        public unsafe void ExecuteCommand(ApiEnums.Commands command, Action<MelvovoObjectFrame> responseAction)
        {
            // Cases match exact enum values, so each call runs at most one command.
            switch (command)
            {
                case ApiEnums.Commands.AttachReqEpsBearerInfo:
                    Module1.we(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.BlockErrorRateStats:
                    Module1.vo(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.BufferStatusReport:
                    Module1.vp(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.CampCellInfo:
                    Module1.vn(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.CellReselectionInfo:
                    Module1.vq(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.CqiConfig:
                    Module1.vr(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.EmmStateInfo:
                    Module1.vs(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.EntityPdcpParams:
                    Module1.vt(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.EntityThroughput:
                    Module1.wk(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.EpsBearerIdList:
                    Module1.vu(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.EpsBearerInfo:
                    Module1.vv(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.HarqStats:
                    Module1.vw(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.InitialCellSelectionConfig:
                    Module1.wf(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.LchEntityParams:
                    Module1.vx(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.MacStats:
                    Module1.vy(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.NasInfo:
                    Module1.vz(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.NetworkStatus:
                    Module1.wg(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.PdnList:
                    Module1.wh(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.PlmnList:
                    Module1.wa(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.PlmnSelectionMode:
                    Module1.wl(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.PhyRxStats:
                    Module1.wi(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.RadioResourceControlInfo:
                    Module1.wb(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.RbParams:
                    Module1.wc(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.TrackingAreaIdList:
                    Module1.wd(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.UplinkMcsConfig:
                    Module1.wm(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.DownlinkMcsConfig:
                    Module1.wn(this.m_handle, responseAction);
                    break;

                case ApiEnums.Commands.PhyTxStats:
                    Module1.wj(this.m_handle, responseAction);
                    break;

                // Reached by None, by the GetCurrent values and by any combination of flags. For
                // example, BlockErrorRateStats | BufferStatusReport is 0x06, matches no case, and
                // the callback gets null at once on the calling thread.
                default:
                    responseAction(null);
                    break;
            }
        }

        /// <summary>
        /// Calls Deactivate when disposing, which frees the device handle if it is still held.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Deactivate();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
