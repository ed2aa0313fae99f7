using System.Runtime.InteropServices;
using System;
using Wrapper.DspManager;
using Wrapper.Dsp;


using COpts.DeviceParameters;
using MTUCommon;

namespace NORRIRA.Equipment.PesqWrapper
{
    /// <summary> This class will act as the .NET - C++ bridge for the PESQ library
    /// It implement the IPesqWrapper (to be accesed by UnifiedTestApp), and will also call other wrapper classes to
    /// access the c++ code
    /// </summary>
    public partial class PesqWrapper : IPesqWrapper
    {
        private static PesqWrapper m_inst;
        public static IPesqWrapper Instance
        {
            // Singelton pattern. Creates the instance if needed.
            get
            {
				if (m_inst == null)
				{
					m_inst = new PesqWrapper();
				}	
				return m_inst;
            }
        }

        unsafe private DspManager* m_dspManager;

        unsafe protected PesqWrapper()
        {
            // Initializing options
            // if this is not done, the PESQ library will crash per December 2010
            COptionsBase* optionsMemory = (COptionsBase*)MTUCommon.CppObject.@new(280);
            COptionsBase* options;
            bool optionsCreated = false;
            try
            {
                if (optionsMemory != null)
                    options = COptionsBase.CreateCOptionsBase(optionsMemory);
                else
                    options = null;
                optionsCreated = true;
            }
            finally
            {
                if (!optionsCreated)
                    MTUCommon.CppObject.delete(optionsMemory);
            }
            COptionsBase.Instance = options;

            DspManager* dspManagerMemory = (DspManager*)MTUCommon.CppObject.@new(12);
            DspManager* dspManager;
            bool dspManagerCreated = false;
            try
            {
                if (dspManagerMemory != null)
                    dspManager = DspManager.CreateDspManager(dspManagerMemory);
                else
                    dspManager = null;
                dspManagerCreated = true;
            }
            finally
            {
                if (!dspManagerCreated)
                    MTUCommon.CppObject.delete(dspManagerMemory);
            }
            m_dspManager = dspManager;
        }

        /// <summary> This method will copy managed .Net doubles into a double array in unmanaged memory
        /// by inputing the managed array the function will alocate unmanaged memory and copy the con tenst in this memory.
        /// </summary>
        /// <param name="arr">The array to copy</param>
        /// <param name="doubleArray">A pointer to the unmanged mem where the copy is stored</param>
        unsafe private void FromCliDoubleArray(double[] arr, double** doubleArray)
        {
            UInt32 numElements;
            if (arr == null)
            {
                *doubleArray = (double*)MTUCommon.CppObject.malloc(88);
            }
            else
            {
                numElements = (UInt32)(arr.GetLength(0));
                Int32 size = -1;
                if (numElements <= (UInt32.MaxValue >> 3))
                {
                    size = (Int32)numElements << 3;
                }
            
                void* tempPtr = MTUCommon.CppObject.malloc((UInt32)size);
                *doubleArray = (double*)tempPtr;
                IntPtr nativePointerToUnmangedArary = (IntPtr)tempPtr;
              
                // Copy from managed array to unmanged. 
                Marshal.Copy(arr, 0, nativePointerToUnmangedArary, (int)numElements);
            }
        }
    }
}
