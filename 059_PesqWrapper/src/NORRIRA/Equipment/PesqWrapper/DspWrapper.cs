using System.Runtime.InteropServices;
using System;
using Wrapper.Dsp;
using COpts.DeviceParameters;


namespace NORRIRA.Equipment.PesqWrapper
{
    /// <summary> Class to wrap the c++ Dsp object
    /// Implements the IDispWrapper interfaces to provide the functions of the Dsp object to the .NET
    /// environment
    /// </summary>
    public partial class DspWrapper: IDspWrapper, IDisposable
    {
        unsafe private Dsp* m_pDsp;
        private IPesqWrapperCallback m_pesqCallback;
        unsafe private CallbackMixed* m_callbackMixed;

        unsafe public DspWrapper(Dsp* dsp)
        {
            m_pDsp = dsp;
        }

        private void DisposeManaged()
        {
        }

        unsafe public virtual void SetMeasurementType(int measType)
        {
        	Dsp.setMeasurementType(m_pDsp, measType);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public virtual bool StartMeasurement()
        {
            return Dsp.start(m_pDsp);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public virtual bool StopMeasurement()
        {
            return Dsp.stop(m_pDsp);
        }


        unsafe public virtual void CreateCallback(IPesqWrapperCallback dspCallback)
        {
        	m_pesqCallback = dspCallback;

        	CallbackDelegate callback = new CallbackDelegate(MsgFromDsp);
        	CallbackMixed* callbackMixed = (CallbackMixed*)MTUCommon.CppObject.@new(12);
        	if (callbackMixed != null)
        		callbackMixed = CallbackMixed.CreateCallbackMixed(callbackMixed, callback);
        	else
        		callbackMixed = null;
        	m_callbackMixed = callbackMixed;
        	Dsp.setMessageCB(m_pDsp, callbackMixed);
        }

        /// <summary> This function will convert from a pointer to unmanaged memory to a byte array.
        /// The byte array can then be passed on to a different method.
        /// </summary>
        /// <param name="msg">A pointer to the unmanaged memory.</param>
        /// <param name="length">The number of bytes in the memory, this is the same as the length of the array.</param>
        private void MsgFromDsp(IntPtr msg, int length)
        {
        	byte[] bytemsg = new byte[length+2];
        	bytemsg[0] = 0;
        	bytemsg[1] = 0;
        	Marshal.Copy(msg, bytemsg, 2, length);
			IPesqWrapperCallback tmp = m_pesqCallback;
			if(tmp != null)
			{
				tmp.dspMsgToMsgServer(bytemsg);
			}
        }
        
        #region IDisposable implementation

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeManaged();
            }
            else
            {
                DisposeUnmanaged();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
