/*
 * Holds one device identity, fixed at construction, and forwards pairing, unpairing and
 * current-match queries for it to a pair manager. That manager is the one passed in or, if it was
 * null, PesqPairManager.Instance, fetched on first use. The class also exposes four audio channels
 * numbered 1 to 4 and a selected channel that callers set.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.DspFreeController;

namespace NORRIRA.Equipment.Pesq
{

    [Serializable]
    public class PesqAddition : IPesq, IAddition
    {
        #region Membervariables
        /// <summary>
        /// May be null until PairManager is first read; that getter then stores
        /// PesqPairManager.Instance here.
        /// </summary>
        private PesqPairManager m_pesqCordinator;

        private string m_recurrnigID;
        private List<AudioChannel> audioChannels;
        #endregion

        #region Constructors
        internal PesqAddition(string ueIdentity, PesqPairManager ppManager)
        {
            // Channel numbers 1 to 4 are fixed here, and nothing in this class adds or removes
            // channels afterwards.
            audioChannels = new List<AudioChannel>() { new AudioChannel(1), new AudioChannel(2), new AudioChannel(3), new AudioChannel(4) };
            m_recurrnigID = ueIdentity;
            m_pesqCordinator = ppManager;
        }
        #endregion

        #region Public

        #region Properties

        public IEnumerable<string> PesqDevices
        {
            get
            {
                return PairManager.Devices;
            }
        }
        #endregion

        #region IDspFreeReceiver Members

        public bool Pair(string dspId)
        {
            return PairManager.PairAdd(RecurringID, dspId);
        }

        public bool Pair(DspFreeChannelNumber connChn, DspFreeChannelNumber pairChn, DspFreeControlMode eqMode)
        {
            return true;
        }

        public bool RePair()
        {
            // Pairs again by passing an empty device id to PairAdd; what that id means is left to
            // the pair manager.
            return Pair("");
        }

        public bool Split()
        {
            return PairManager.UNPair(RecurringID);
        }

        #region Properties

        public string CurrentMatch
        {
            get
            {
                return PairManager.GetCurrentMatch(RecurringID);
            }
        }
        #endregion
        private AudioChannel selectedAudioChannel;
        public IEnumerable<AudioChannel> AudioChannels { get { return audioChannels; } }
        /// <summary>
        /// Starts null, and nothing checks that an assigned channel is one of AudioChannels.
        /// </summary>
        public AudioChannel SelectedAudioChannel { get { return selectedAudioChannel; } set { selectedAudioChannel = value; } }


        public Name Name
        {
            // Builds a new Name object on every read.
            get { return new Name("AudioPesq"); }
        }

        #endregion

        #endregion

        #region Private

        #region Properties
        private PesqPairManager PairManager
        {
            get
            {
                if (m_pesqCordinator == null)
                    m_pesqCordinator = PesqPairManager.Instance;
                return m_pesqCordinator;
            }
        }

        private string RecurringID
        {
            get
            {
                return m_recurrnigID;
            }
        }
        #endregion
        #endregion
    }
}
