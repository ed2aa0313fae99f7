/*
 * Holds the address and port of a daemon connection and controls the native session behind it.
 * Initialize can first register an exception hook on the shared EventRouter. Cleanup and
 * CloseConnection both stop the native side and reset Module1.mj.
 */
using System;
using NORRIRA.Equipment.Frames.Melvovo;

namespace NORRIRAEquipmentMelvovoApiWrapper
{
    [Serializable]
    public partial class MelvovoDaemon : IDisposable
    {
        private string m_ip;
        private int m_port;
        
        public MelvovoDaemon(string ip, int port)
        {
            m_ip = ip;
            m_port = port;
        }

        public void Initialize(Action onInitialized, ApiEnums.Notifications notifications, ApiEnums.Events events, Action<string> exceptionHook)
        {
            EventRouter.Instance.RegisterExceptionHook(exceptionHook);
            Initialize(onInitialized, notifications, events);
        }

        public void Cleanup()
        {
            Module1.sqndccStop();
            EventRouter.Instance.RemoveAllHandlers();
            Module1.mj = false;
        }

        public void CloseConnection()
        {
            // Unlike Cleanup, this leaves handlers registered on EventRouter and calls dccStop
            // rather than sqndccStop.
            Module1.dccStop();
            Module1.mj = false;
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
