using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace WinWAPMMSClient
{
    /// <summary>
    /// Establishes connection via GPRS.  Can also enumerate available devices.  This class is thread-safe.
    /// </summary>
   public class GPRSConnection
   {
      /// <summary>
      /// Codes are negative, and getDevices compares against the literals -1 and -2 rather than
      /// these members, so renumbering breaks enumeration.
      /// </summary>
      public enum TGPRSError
      {
         GPRS_ERROR_NO_MORE_ITEMS = -1,
		 //** This is not an error - it signals the MMS client to stop the enumeration.

         GPRS_ERROR_NO_MEMORY     = -2,
		 //** Not enough memory.

         GPRS_ERROR_INVALID_PARAMETER = -3,
		 //** Invalid parameter.  At the moment used where PIN number is expected/needed.

         GPRS_ERROR_PIN_REQUIRED  = -4,
 		 //** Something wrong with the PIN.  Authentification error.

         GPRS_ERROR_PIN_INCORRECT = -5,
		 //** Incorrect PIN

         GPRS_ERROR_UNKNOWN   = -6
      }


      private const int ERROR_BUSY = 170;

      private IntPtr hConnection = new IntPtr(0);

//------------------------------------------------------------------------------

      [DllImport("mmsstack.dll", CallingConvention = CallingConvention.StdCall)]
      private static extern int gprs_device_connect(String device, String APN,
         String PIN, String login, String password, String title, 
         ref IntPtr connection);

      [DllImport("mmsstack.dll", CallingConvention = CallingConvention.StdCall)]
      private static extern int gprs_device_disconnect(IntPtr connection);

      [DllImport("mmsstack.dll", CallingConvention = CallingConvention.StdCall)]
      private static extern int gprs_connection_active(IntPtr connection);
      
      [DllImport("mmsstack.dll", CallingConvention = CallingConvention.StdCall)]
      private static unsafe extern int gprs_device_enum(byte* device, 
         ref int bytes, int index);

//------------------------------------------------------------------------------

      // Gets whether GPRS connection is currently active
      public bool Connected { get { return getConnected(); } }


      // Gets list of all supported devices
      public String[] Devices { get { return getDevices(); } }


      /// <summary>
      /// Establishes a GPRS data connection over specified device
      /// </summary>
      /// <param name="device">modem device to use for connection</param>
      /// <param name="APN">Internet connection point to REALLY connect to</param>
      /// <param name="PIN">to unlock SIM card on the device</param>
      /// <param name="login">for authentification</param>
      /// <param name="password">must match login</param>
      /// <param name="connectionTitle">informative only, will be displayed in the tray</param>
      /// <returns>error code of the device layer, or ERROR_BUSY when a connection is already active</returns>
      public int Connect(String device, String APN, String PIN, String login, 
         String password, String connectionTitle)
      {
         // The lock is held across both the Connected check and the native connect, so two callers
         // cannot both see no connection and both connect. Monitor is re-entrant, so the lock
         // taken inside getConnected does not deadlock.
         Monitor.Enter(this);

         if (Connected)
         {
             // The monitor must be released on every return path, including this early return.
             Monitor.Exit(this);
             return ERROR_BUSY;
         }
  
         // The native call writes the new handle into hConnection through the ref argument; a
         // non-zero result is passed back to the caller unchanged.
         int ret = gprs_device_connect(device, APN, PIN, login, password,	
             connectionTitle, ref hConnection);

         Monitor.Exit(this);

         return ret;
      }


      // Terminates GPRS connection over current device
      public void Disconnect()
      {
      
         Monitor.Enter(this);

         if (hConnection != IntPtr.Zero)
         {
             gprs_device_disconnect(hConnection);
             // Clearing the handle makes Connected report false and makes a repeated Disconnect do
             // nothing.
             hConnection = IntPtr.Zero;
         }

         Monitor.Exit(this);
      }


//------------------------------------------------------------------------------

      private bool getConnected()
      {
         bool active = false;

         Monitor.Enter(this);    

         // A zero handle means no connection was made, so the native query is skipped and the
         // result stays false.
         if (hConnection != IntPtr.Zero)
             active = (0 != gprs_connection_active(hConnection));     

         Monitor.Exit(this);
      
         return active;
      }


      private unsafe String[] getDevices()
      {

         String[] devices = null;

         int index = 0;
         int ret = 0;

         byte[] buf = new byte[256];
         
         // Enumeration ends when the stack returns -1 (GPRS_ERROR_NO_MORE_ITEMS).
         for ( ret = 0; ret != -1;)
         {
             // count is in/out: it passes the buffer capacity in, and on -2 it comes back holding
             // the size the stack needs.
             int count = buf.Length;

             fixed (byte *p = buf)
                 ret = gprs_device_enum(p, ref count, index);

             if (ret == -2)  // ERROR_NO_MEMORY
             {
                 // The buffer is enlarged and the same index is retried, because index is not
                 // advanced here.
                 buf = new byte[count];
             }
             else if (ret == 0)
             {             
                 // The array grows by one per device, so the method returns null, not an empty
                 // array, when no device is found.
                 Array.Resize(ref devices, ((devices == null) ? 1 : devices.Length+1) );
             
                 // The name is decoded with the system default code page up to its first zero
                 // byte.
                 devices[devices.Length-1] = System.Text.Encoding.Default.GetString(
                    buf, 0, Array.IndexOf(buf, (byte)0) );
                 
                 index++;
             }
             else
             {
                 // Any other code stops enumeration, and the devices found so far are returned.
                 break;
             }
         }

         return devices;
      }


   }
}
