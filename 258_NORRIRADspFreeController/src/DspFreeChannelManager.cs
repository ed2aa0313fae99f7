using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Configuration;
using NORRIRA.Services;

namespace NORRIRA.DspFreeController
{
    /// <summary>
    /// DspFreeChannel class
    /// </summary>
    internal sealed class DspFreeChannelManager : DspFreeCommon, IDisposable
    {
        #region Private Static Member Variables

        private static readonly DspFreeChannelManager m_instance;

        private static Dictionary<string, DspFreeChannelDescriptor> m_channelDescriptor;

        private PairingPesqScore[] m_pairingPesqScore;

        private bool m_disposed;

        #endregion

        #region Static Constructor

        /// <summary>
        /// Initializes the singleton instance.
        /// </summary>
        static DspFreeChannelManager()
        {
            m_instance = new DspFreeChannelManager();
        }

        #endregion

        #region Public Member Functions

        /// <summary>
        /// Disposes the object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Internal Static Member Properties

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        internal static DspFreeChannelManager Instance
        {
            get
            {
                return m_instance;
            }
        }
        #endregion

        #region Internal Member Functions

        /// <summary>
        /// Initializes a new instance of the <see cref="DspFreeChannelManager" />  class.
        /// </summary>
        internal DspFreeChannelManager()
        {
            lock (this)
            {
                m_channelDescriptor = new Dictionary<string, DspFreeChannelDescriptor>();

                m_pairingPesqScore = new PairingPesqScore[MaxChannel];
                for (int i = 0; i < MaxChannel; ++i)
                {
                    m_pairingPesqScore[i] = new PairingPesqScore();
                }
            }
        }

        /// <summary>
        /// Remove the connected channel and paired channel from the dictionary
        /// </summary>
        /// <param name="ueIdentity">UE identity</param>
        /// <returns>Returns true on success or false otherwise</returns>
        internal bool PairRemove(string ueIdentity)
        {
            lock (this)
            {
                bool status = false;
                if (null == m_channelDescriptor)
                {
                    status = false;
                }
                else if (m_channelDescriptor.ContainsKey(ueIdentity))
                {
                    status = m_channelDescriptor.Remove(ueIdentity);
                }
                return status;
            }
        }

        /// <summary>
        /// Adds the connected channel and paired channel to the dictionary.
        /// </summary>
        /// <param name="ueIdentity">UE identity.</param>
        /// <param name="audioChannel">Audio channel.</param>
        /// <returns>Returns true on success or false otherwise</returns>
        internal bool PairAdd(string ueIdentity, DspFreeChannelNumber audioChannel)
        {
            lock (this)
            {
                bool status = true;
                DspFreeChannelNumber connectedChannel = audioChannel;

                if (null == m_channelDescriptor)
                {
                    m_channelDescriptor = new Dictionary<string, DspFreeChannelDescriptor>();
                }

                if (m_channelDescriptor.ContainsKey(ueIdentity))
                {
                    status = m_channelDescriptor.Remove(ueIdentity);
                }

                switch (connectedChannel)
                {
                    case DspFreeChannelNumber.Channel1:
                        m_channelDescriptor.Add(ueIdentity, new DspFreeChannelDescriptor(connectedChannel,
                                                                                         DspFreeChannelNumber.Channel2,
                                                                                         DspFreeControlMode.Master));
                        break;
                    case DspFreeChannelNumber.Channel2:
                        m_channelDescriptor.Add(ueIdentity, new DspFreeChannelDescriptor(connectedChannel,
                                                                                         DspFreeChannelNumber.Channel1,
                                                                                         DspFreeControlMode.Slave));
                        break;
                    case DspFreeChannelNumber.Channel3:
                        m_channelDescriptor.Add(ueIdentity, new DspFreeChannelDescriptor(connectedChannel,
                                                                                         DspFreeChannelNumber.Channel4,
                                                                                         DspFreeControlMode.Master));
                        break;
                    case DspFreeChannelNumber.Channel4:
                        m_channelDescriptor.Add(ueIdentity, new DspFreeChannelDescriptor(connectedChannel,
                                                                                         DspFreeChannelNumber.Channel3,
                                                                                         DspFreeControlMode.Slave));
                        break;
                    case DspFreeChannelNumber.Channel5:
                        m_channelDescriptor.Add(ueIdentity, new DspFreeChannelDescriptor(connectedChannel,
                                                                                         DspFreeChannelNumber.Channel6,
                                                                                         DspFreeControlMode.Master));
                        break;
                    case DspFreeChannelNumber.Channel6:
                        m_channelDescriptor.Add(ueIdentity, new DspFreeChannelDescriptor(connectedChannel,
                                                                                         DspFreeChannelNumber.Channel5,
                                                                                         DspFreeControlMode.Slave));
                        break;
                }
                return status;
            }
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// Releases the dictionary of channel descriptor and the array of pairing PESQ scores (if any).
        /// </summary>
        /// <param name="disposing">True when the objects are in the process of disposing.</param>
        private void Dispose(bool disposing)
        {
            if (true != m_disposed)
            {
                if (disposing && null != m_channelDescriptor)
                {
                    if (m_channelDescriptor.Count > 0)
                    {
                        m_channelDescriptor.Clear();
                    }
                    m_channelDescriptor = null;
                }
                if (disposing && null != m_pairingPesqScore)
                {
                    int count = m_pairingPesqScore.Length;
                    for (int i = 0; i < count; ++i)
                    {
                        m_pairingPesqScore[i].Dispose();
                        m_pairingPesqScore[i] = null;
                    }
                    m_pairingPesqScore = null;
                }

                m_disposed = true;
            }
        }

        #endregion

        #region Internal Member Properties

        /// <summary>
        /// Gets the channel pairing map.
        /// </summary>
        internal Dictionary<string, DspFreeChannelDescriptor> ChannelPairingMap
        {
            get
            {
                return m_channelDescriptor;
            }
        }

        #endregion

        #region  Internal Member Functions

        /// <summary>
        /// Gets the DspFree channel descriptor.
        /// </summary>
        /// <param name="ueIdentity">UE identity.</param>
        /// <returns> Returns the DspFree channel descriptor on success or null otherwise.</returns>
        internal DspFreeChannelDescriptor GetEquipmentChannelDescriptor(string ueIdentity)
        {
            lock (this)
            {
                DspFreeChannelDescriptor channelDescriptor = null;
                if ((null != m_channelDescriptor) && m_channelDescriptor.ContainsKey(ueIdentity))
                {
                    channelDescriptor = m_channelDescriptor[ueIdentity];
                }
                return channelDescriptor;
            }
        }

        /// <summary>
        /// Gets the recorded filename.
        /// </summary>
        /// <param name="index">Specifies the index in the collection.</param>
        /// <returns>Returns the name of the recorded file.</returns>
        internal string GetRecordedFilename(int index)
        {
            lock (this)
            {
                string filename = null;
                if (null != m_pairingPesqScore)
                {
                    filename = m_pairingPesqScore[index].RecordedFilename;
                }
                return filename;
            }
        }

        /// <summary>
        /// Sets the recorded filename.
        /// </summary>
        /// <param name="index">Specifies the index in the collection.</param>
        /// <param name="filename">Specifies the name of the file.</param>
        internal void SetRecordedFilename(int index, string filename)
        {
            lock (this)
            {
                if (null != m_pairingPesqScore)
                {
                    m_pairingPesqScore[index].RecordedFilename = filename;
                }
            }
        }

        /// <summary>
        /// Gets the recorded file index.
        /// </summary>
        /// <param name="index">Specifies the index in the collection.</param>
        /// <returns>Returns the index.</returns>
        internal int GetRecordedFileIndex(int index)
        {
            lock (this)
            {
                int fileIndex = 0;
                if (null != m_pairingPesqScore)
                {
                    fileIndex = m_pairingPesqScore[index].RecordedFileIndex;
                }
                return fileIndex;
            }
        }

        /// <summary>
        /// Sets the the recorded file index.
        /// </summary>
        /// <param name="index">Specifies the index in the collection.</param>
        /// <param name="fileIndex">Specifies the value of the index.</param>
        internal void SetRecordedFileIndex(int index, int fileIndex)
        {
            lock (this)
            {
                if (null != m_pairingPesqScore)
                {
                    m_pairingPesqScore[index].RecordedFileIndex = fileIndex;
                }
            }
        }

        #endregion
    }
}
