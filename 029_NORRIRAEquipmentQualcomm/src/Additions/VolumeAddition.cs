using System;
using System.Collections.Generic;
using NORRIRA.Equipment.Qualcomm.Executers;
using NORRIRA.Equipment.Framework;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
namespace NORRIRA.Equipment.Qualcomm.Additions
{
	using System;

	using NORRIRA.Configuration;
	using NORRIRA.Decoder.Messages.Qualcomm;
	using NORRIRA.DataModel;
	using NORRIRA.Domain;
	using NORRIRA.Domain.Addition;
	using NORRIRA.Equipment.Framework;
	using NORRIRA.Equipment.Qualcomm.Executers;
	using NORRIRA.IdentityRepository;
	using NORRIRA.ServiceModel;
	using NORRIRA.ServiceModel.Settings;
	using NORRIRA.Domain.ServiceModel;
    using System.Collections.Generic;
    using NORRIRA.Core.Trace;
    
    [Serializable]
    public partial class VolumeAddition : BaseHandsetKeySequence<ServiceSettings, SessionResult>, IVolume
    {
        /// <summary>
        /// A lazily executed volume session.
        /// </summary>
        private readonly Lazy<VolumeAdditionSession> session;
		/// <summary>
		/// Defines the up key.
		/// </summary>
		private Key m_upKey;
		/// <summary>
		/// Defines the down key.
		/// </summary>
		private Key m_downKey;
		/// <summary>
		/// Defines the maximum volume.
		/// </summary>
		private int m_maxVolume;

        /// <summary>
        /// Defines the Pre volume key.
        /// </summary>
        private IList<Key> m_prevolumeKey;

        /// <summary>
        /// Defines the post volume key.
        /// </summary>
        private IList<Key> m_postvolumeKey;

        #region IVolume Members
        /// <summary>
        /// Gets the name of this addition.
        /// </summary>
        /// <value>
        /// The name of this addition.
        /// </value>
        public Name Name
        {
            get { return new Name("NORRIRA.Addition.Volume"); }
        }

        /// <summary>
        /// Gets the priority of the addition.
        /// </summary>
        public AdditionPriority Priority
        {
            get { return AdditionPriority.NoneToIdle; }
        }

        /// <summary>
        /// Sets the volume.
        /// </summary>
        /// <param name="volume">
        /// The volume for the device.
        /// </param>
        /// <returns>
        /// A value indicating if the operation was successful.
        /// </returns>
        public bool SetVolume(int volume)
        {
            this.session.Value.UpKey = UpKey;
            this.session.Value.DownKey = DownKey;
            this.session.Value.MaxVolume = MaxVolume;
            this.session.Value.PreVolumeKey = PreVolumeKey;
            this.session.Value.PostVolumeKey = PostVolumeKey;

            return this.session.Value.SetVolume(volume);
        }
        #endregion

		/// <summary>
		/// Gets or sets the up key.
		/// </summary>
		/// <value>The up key.</value>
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
		/// Gets or sets the down key.
		/// </summary>
		/// <value>The down key.</value>
		public Key DownKey
		{
			get{return m_downKey;}
            set
            {
                m_downKey = value;
            }	
		}
		/// <summary>
		/// Gets or sets the maximum volume.
		/// </summary>
		/// <value>The maximum volume.</value>
		public int MaxVolume
		{
			get{return m_maxVolume;}
            set
            {
                m_maxVolume = value;
            }	
		}

        /// <summary>
        /// Gets or sets the Pre volume key.
        /// </summary>
        /// <value>The pre volume key.</value>
        public IList<Key> PreVolumeKey
        {
            get { return m_prevolumeKey; }
            private set
            {
                m_prevolumeKey = value;
            }
        }

        /// <summary>
        /// Gets or sets the Post volume key.
        /// </summary>
        /// <value>The post volume key.</value>
        public IList<Key> PostVolumeKey
        {
            get { return m_postvolumeKey; }
            private set
            {
                m_postvolumeKey = value;
            }
        }

        /// <summary>
        /// Called when disposing.
        /// </summary>
        /// <param name="disposing">
        /// A value indicating if disposing.
        /// </param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.session.Value.Dispose();
            }
        }

        /// <summary>
        /// Creates the volume addition session.
        /// </summary>
        /// <returns>A new volume addition session.</returns>
        private VolumeAdditionSession CreateSession()
        {
            return new VolumeAdditionSession(
                null,
                EquipmentMonitor,
                Synchronizer,
                AtSupervisor,
                SendRequest,
                TimeSpan.FromMilliseconds(1000.0));
        }
    }
}
