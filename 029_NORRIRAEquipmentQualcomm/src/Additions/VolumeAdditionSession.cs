using System;
using System.Collections.Generic;
using NORRIRA.Core.Synchronization;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Settings;
using NORRIRA.Equipment.Qualcomm.Executers;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    [Serializable]
    partial class VolumeAdditionSession : BaseHandsetKeySequenceSession<ServiceSettings, SessionResult>
    {
        private WorkItem m_workItem;

        private IList<Key> m_preVolumeKeys;

        private IList<Key> m_postVolumeKeys;

        private Key m_upKey;

        private Key m_downKey;

        private int m_maxVolume;

        /// <summary>
        ///  Funtion to set the volume synchronously or asynchronously 
        /// </summary>
        /// <param name="volume"></param>
        /// <returns></returns>
        public Boolean SetVolume(int volume)
        {
            if (Synchronizer.InvokeRequired)
            {
                Synchronizer.BeginDelayedInvoke(out m_workItem, new Func<int, Boolean>(SetVolume), new object[] { volume });
                object result = Synchronizer.EndInvoke(m_workItem);
                Boolean success = (result != null ? (Boolean)result : false);
                this.m_workItem = null;
                return success;
            }
            else
            {
                this.OnSetVolume(volume);
                return true;
            }
        }

        #region Properties

        /// <summary>
        /// Returns or sets the  upkey value
        /// </summary>
        public Key UpKey
        {
            get
            {
                return m_upKey;
            }
            set
            {
                m_upKey = value;
            }
        }

        /// <summary>
        /// Returns or sets the downkey value
        /// </summary>
        public Key DownKey
        {
            get
            {
                return m_downKey;
            }
            set
            {
                m_downKey = value;
                return;
            }
        }

        /// <summary>
        /// Returns or set the max volume
        /// </summary>
        public int MaxVolume
        {
            get
            {
                return m_maxVolume;
            }
            set
            {
                m_maxVolume = value;
                return;
            }
        }

        /// <summary>
        /// Returns or sets the prevolume keys
        /// </summary>
        public IList<Key> PreVolumeKey
        {
            get
            {
                return m_preVolumeKeys;
            }
            set
            {
                m_preVolumeKeys = value;
            }
        }

        /// <summary>
        /// Returns or sets the post volume keys
        /// </summary>
        public IList<Key> PostVolumeKey
        {
            get
            {
                return m_postVolumeKeys;
            }
            set
            {
                m_postVolumeKeys = value;
            }
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// Sets the preVolume, postVolume and the actual volume values
        /// </summary>
        /// <param name="volume"></param>
        private void OnSetVolume(int volume)
        {
            this.Clear();
            foreach (Key key in this.m_preVolumeKeys)
            {
               this.AddKey(key);
            }
            this.AddKey(DownKey, MaxVolume);
            this.AddKey(UpKey, volume);
            foreach (Key key in this.m_postVolumeKeys)
            {
               this.AddKey(key);
            }
            Send();
        }

        /// <summary>
        /// Compliltes the volume setting operation
        /// </summary>
        /// <param name="success"></param>
        private void Done(bool success)
        {
            if (m_workItem != null)
            {
                m_workItem.Done(success);
            }
        }
        #endregion
        #region ValueRange
        /// <summary>
        /// Default call back function for sending success events
        /// </summary>
        protected override void OnSendComplete()
        {
            Done(true);
        }

        /// <summary>
        /// Default call back function for sending error events
        /// </summary>
        protected override void OnSendError()
        {
            Done(false);
        }
        #endregion
    }
}
