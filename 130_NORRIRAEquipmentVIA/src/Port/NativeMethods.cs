/*
 * Wraps a native ETS USB device object held in EtsUsbDevice.dll. The constructor creates that
 * object with two callbacks and keeps the returned pointer, IsOpened and WriteMsg pass the pointer
 * to native calls, and Dispose releases it. If the library or an entry point cannot be loaded, the
 * pointer stays IntPtr.Zero and IsOpened reports false.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace NORRIRA.Equipment.VIA.Port
{
    public class NativeMethods : IDisposable
    {
        private const string VIAETSUSBDEVICEDLLNAME = "EtsUsbDevice.dll";

        #region Imported Methods

        [DllImport(VIAETSUSBDEVICEDLLNAME, EntryPoint = "CreateEtsUsbDevice")]
        private static extern IntPtr CreateEtsUsbDevice(CallbackDevChanged fn_dev, CallbackMsgReceived fn_msg);

        [DllImport(VIAETSUSBDEVICEDLLNAME, EntryPoint = "DisposeEtsUsbDevice")]
        private static extern void DisposeEtsUsbDevice(IntPtr pObject);

        [DllImport(VIAETSUSBDEVICEDLLNAME, EntryPoint = "CallIsOpened")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool CallIsOpened(IntPtr pObject);

        [DllImport(VIAETSUSBDEVICEDLLNAME, EntryPoint = "CallWriteMsg")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool CallWriteMsg(IntPtr pObject, IntPtr um_msg_pointer, int msg_length);
        #endregion

        #region Variables
        IntPtr viaEtsPtr;
        #endregion

        #region Properties
        #endregion

        #region Constructors
        internal NativeMethods(CallbackDevChanged devChangeHandler, 
                              CallbackMsgReceived msgReceivedHandler)
        {
            // A missing library, a missing export or an access violation is swallowed, so
            // construction succeeds with viaEtsPtr left at IntPtr.Zero.
            try
            {
                viaEtsPtr = CreateEtsUsbDevice(devChangeHandler, msgReceivedHandler);
                Thread.Sleep(500);
            }
            catch (DllNotFoundException)
            {
            }
            catch (EntryPointNotFoundException)
            {
            }
            catch (AccessViolationException)
            {
            }
        } 
        #endregion
       
        #region Public Methods

        public void Dispose()
        {
            this.Dispose(true);

            GC.SuppressFinalize(this);
        }

        #endregion

        #region Methods
        /// <summary>
        /// Maps the same three exceptions to false, so a missing library reads as a closed device.
        /// </summary>
        internal bool IsOpened()
        {
            try
            {
                return CallIsOpened(viaEtsPtr);
            }
            catch (DllNotFoundException)
            {
                return false;
            }
            catch (EntryPointNotFoundException)
            {
                return false;
            }
            catch (AccessViolationException)
            {
                return false;
            }
        }

        /// <summary>
        /// Copies all of msg into unmanaged memory sized to msg.Length, but passes msgLength to the
        /// native call; for example, a 10-byte array with msgLength 8 passes 8. The buffer is freed
        /// after the call returns, and a null msg throws at msg.Length.
        /// </summary>
        internal bool WriteMsg(byte[] msg, int msgLength)
        {
            IntPtr msgPtr = Marshal.AllocHGlobal(msg.Length);
            Marshal.Copy(msg, 0, msgPtr, msg.Length);

            bool result = CallWriteMsg(viaEtsPtr, msgPtr, msgLength);
            Marshal.FreeHGlobal(msgPtr);

            return result;
        }

        /// <summary>
        /// Zeroing the pointer after release turns a second Dispose into a no-op; bDisposing is not
        /// consulted.
        /// </summary>
        protected virtual void Dispose(bool bDisposing)
        {
            if (viaEtsPtr != IntPtr.Zero)
            {
                DisposeEtsUsbDevice(viaEtsPtr);
                viaEtsPtr = IntPtr.Zero;
            }
        }
        #endregion
    }
}
