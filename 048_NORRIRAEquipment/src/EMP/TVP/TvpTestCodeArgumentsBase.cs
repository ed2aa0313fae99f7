using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.TVP
{
    /// <summary>
    /// Test code arguments base class
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class TvpTestCodeArgumentsBase
    {
        /// <summary>
        /// Test code arguments tail value: 0xFFFF
        /// </summary>
        private const ushort TestCodeArgTail = 0xFFFF;
        /// <summary>
        /// Collection of the test code argument objects that derive from <see cref="TvpTestCodeArgumentBase"/>
        /// </summary>
        private Collection<TvpTestCodeArgumentBase> m_tvpTestCodeArguments;
        /// <summary>
        /// Callback identifier number
        /// </summary>
        private CallbackId m_callbackId;
        /// <summary>
        /// Test code number
        /// </summary>
        private ushort m_testCodeNumber;

        /// <summary>
        /// Get callback identifier value
        /// </summary>
        public CallbackId CallbackId
        {
            get { return m_callbackId; }
            protected set { m_callbackId = value; }
        }
        /// <summary>
        /// Get associated test code number
        /// </summary>
        /// <remarks>Default value is set to 0x0000</remarks>
        public ushort TestCodeNumber
        {
            get { return m_testCodeNumber; }
            protected set { m_testCodeNumber = value; }
        }

        /// <summary>
        /// Get read only collection of test code argument objects
        /// </summary>
        public ReadOnlyCollection<TvpTestCodeArgumentBase> TestCodeArguments
        {
            get { return new ReadOnlyCollection<TvpTestCodeArgumentBase>(m_tvpTestCodeArguments); }
        }

        /// <summary>
        /// Get size of all test code arguments
        /// </summary>
        public ushort Size
        {
            get
            {
                const ushort iTail = sizeof(ushort);
                ushort size = iTail; // Size of tail 2 bytes
                foreach (TvpTestCodeArgumentBase argument in TestCodeArguments)
                {
                    size += argument.Size;
                }

                return size;
            }
        }

        /// <summary>
        /// Get array of bytes, each test code argument is converted to an array of bytes and are added
        /// to the end
        /// </summary>
        /// <returns>Array of bytes</returns>
        public virtual byte[] ArgumentsToBytes()
        {
            var bytes = new List<byte>();
            foreach (TvpTestCodeArgumentBase argument in TestCodeArguments)
            {
                bytes.AddRange(argument.ToBytes());
            }
            bytes.AddRange(BitConverter.GetBytes(TestCodeArgTail)); // Tail 0xFFFF
            
            return bytes.ToArray();
        }

        /// <summary>
        /// Convert a array of bytes to test code arguments, each argument is a derived class from <see cref="TvpTestCodeArgumentBase"/>
        /// and is expecting a certain size. Conversion stops at the first argument that cannot be created or read,
        /// or when only two bytes remain after an argument.
        /// </summary>
        /// <param name="buffer">Array with arguments, array can have more than one argument</param>
        /// <returns>false if the buffer is null or the two bytes left after an argument are not the tail, otherwise true</returns>
        public virtual bool ArgumentsFromBytes(byte[] buffer)
        {
            RemoveAllArguments(); // First clear then from and convert

            int bytesRead = 0;
            bool retValue = true;
            if (null == buffer)
            {
                retValue = false;
            }
            else
            {
                while (bytesRead < buffer.Length)
                {
                    var argument = CreateArgument();
                    if (null == argument) break;
                    if (!argument.FromBytes(ref bytesRead, buffer)) break;
                    AddArgument(argument);
                    if ((buffer.Length - bytesRead) == 2)
                    {
                        if (BitConverter.ToUInt16(buffer, bytesRead) != TestCodeArgTail)
                            retValue = false;
                        break;
                    }
                }
            }

            return retValue;
        }

        /// <summary>
        /// Creates an test code argument (derived of <see cref="TvpTestCodeArgumentBase"/>)
        /// and is invoked from <see cref="ArgumentsFromBytes"/>
        /// </summary>
        protected virtual TvpTestCodeArgumentBase CreateArgument()
        {
            return null;
        }
        
        /// <summary>
        /// Add a new test code argument
        /// </summary>
        /// <param name="argument">one or more derived instance of <see cref="TvpTestCodeArgumentBase "/></param>
        protected void AddArgument(TvpTestCodeArgumentBase argument)
        {
            argument.Number = (ushort)m_tvpTestCodeArguments.Count;
            m_tvpTestCodeArguments.Add(argument);
        }

        /// <summary>
        /// Remove all test code arguments
        /// </summary>
        protected void RemoveAllArguments()
        {
            m_tvpTestCodeArguments.Clear();
        }

        #region .Ctors

        protected TvpTestCodeArgumentsBase()
        {
            m_tvpTestCodeArguments = new Collection<TvpTestCodeArgumentBase>();
        }

        protected TvpTestCodeArgumentsBase(CallbackId callbackId)
        {
            m_tvpTestCodeArguments = new Collection<TvpTestCodeArgumentBase>();
            CallbackId = callbackId;
        }

        #endregion

    }
}
