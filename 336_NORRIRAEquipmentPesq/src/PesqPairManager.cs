/*
 * A process-wide singleton that ties UE identities to PESQ DSP devices and remembers each UE's
 * last-used device across runs. A UE is registered with AddUe, which creates its device container;
 * PairAdd or RePair then reserve a device that no other UE holds, build a DSP wrapper for it from
 * the UE's settings and record the choice. The most-recently-used map is loaded from
 * PesqPairSettings when the instance is built and written back after every successful pairing.
 * Reservation and the recently-used updates run under a shared lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Pesq.Settings;
using NORRIRA.Equipment.PesqWrapper;


namespace NORRIRA.Equipment.Pesq
{
    [Serializable]
    public sealed class PesqPairManager
    {

        /// <summary>
        /// An explicit static constructor, even an empty one, stops the type being marked
        /// beforefieldinit, so m_instance is created when the type is first used rather than at a
        /// time the runtime picks.
        /// </summary>
        static PesqPairManager()
        {
        }

        /// <summary>
        /// The map and lock must exist before Load runs, because Load fills m_mostRecentlyUsed; the
        /// wrapper is also assigned first.
        /// </summary>
        PesqPairManager()
        {
            m_mostRecentlyUsed = new Dictionary<String, String>();
            m_syncRoot = new Object();

            PesqWrapper = NORRIRA.Equipment.PesqWrapper.PesqWrapper.Instance;
            Load();
        }

        /// <summary>
        /// The one shared instance; the private constructor prevents any other.
        /// </summary>
        public static PesqPairManager Instance { get { return m_instance; } }

        [CLSCompliant(false)]
        public IPesqWrapper PesqWrapper
        {
            get { return m_pesqWrapper; }
            // The setter replaces the wrapper that Devices and CreateDspWrapper use from then on.
            set { m_pesqWrapper = value; }
        }

        /// <summary>
        /// Returns false for an identity already registered, leaving its existing container and
        /// settings unchanged.
        /// </summary>
        public Boolean AddUe( String ueIdentity, PesqSettings pesqSettings )
        {
            Boolean canAdd = false;

            if ( !UePesqDevice.ContainsKey( ueIdentity ) )
            {
                UePesqDevice.Add( ueIdentity, new PesqDeviceContainer( pesqSettings ) );
                canAdd = true;
            }

            return canAdd;
        }

        /// <summary>
        /// An unknown identity is a no-op; the entry leaves the map before its container is
        /// disposed.
        /// </summary>
        public void RemoveUe( String ueIdentity )
        {
            PesqDeviceContainer pesqDeviceContainer;

            if ( UePesqDevice.TryGetValue( ueIdentity, out pesqDeviceContainer ) )
            {
                UePesqDevice.Remove( ueIdentity );

                if ( pesqDeviceContainer != null )
                {
                    pesqDeviceContainer.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns null for an unregistered UE.
        /// </summary>
        public PesqSettings GetPesqSettings( String ueIdentity )
        {
            PesqSettings pesqSettings = null;

            PesqDeviceContainer pesqDeviceContainer = null;
            if ( UePesqDevice.TryGetValue( ueIdentity, out pesqDeviceContainer ) )
            {
                if ( pesqDeviceContainer != null )
                {
                    pesqSettings = pesqDeviceContainer.DevicePesqSettings;
                }
            }

            return pesqSettings;
        }


        public Boolean PairAdd( String ueIdentity, String pesqDeviceId )
        {
            Boolean success = false;

            // A null or empty id returns false without pairing.
            if ( !String.IsNullOrEmpty( pesqDeviceId ) )
            {
                if ( pesqDeviceId.Equals( "" ) )
                {
                    success = RePair( ueIdentity );
                }
                else
                {
                    success = PairDevices( ueIdentity, pesqDeviceId );
                }
            }

            return success;
        }

        /// <summary>
        /// Pairs with the device last stored for this UE; returns false if none is recorded, for
        /// instance after ClearAll.
        /// </summary>
        public Boolean RePair( String ueIdentity )
        {
            Boolean success = false;

            String pesqDeviceId;
            if ( m_mostRecentlyUsed.TryGetValue( ueIdentity, out pesqDeviceId ) )
            {
                success = PairDevices( ueIdentity, pesqDeviceId );
            }

            return success;
        }

        /// <summary>
        /// Returns true for any registered UE, even one with no DSP attached; false only when the
        /// identity is unknown.
        /// </summary>
        public Boolean UNPair( String ueIdentity )
        {
            Boolean success = false;

            PesqDeviceContainer pesqDeviceContainer;
            if ( UePesqDevice.TryGetValue( ueIdentity, out pesqDeviceContainer ) )
            {
                if ( pesqDeviceContainer != null )
                {
                    pesqDeviceContainer.RemoveDsp();
                }

                success = true;
            }

            return success;
        }

        /// <summary>
        /// Returns null when the UE is not registered.
        /// </summary>
        public System.String GetCurrentMatch( String ueIdentity )
        {
            String dspId = null;

            PesqDeviceContainer pesqDeviceContainer;
            if ( UePesqDevice.TryGetValue( ueIdentity, out pesqDeviceContainer ) )
            {
                dspId = pesqDeviceContainer.DspId;
            }

            return dspId;
        }

        /// <summary>
        /// Starts from the wrapper's device list and removes every id already held by a registered
        /// UE, so what remains are the devices still free to reserve.
        /// </summary>
        public List<String> Devices
        {
            get
            {
                List<String> devices = PesqWrapper.GetDevices();

                foreach ( KeyValuePair<String, PesqDeviceContainer> entry in UePesqDevice )
                {
                    devices.Remove( entry.Value.DspId );
                }

                return devices;
            }
        }

        /// <summary>
        /// Returns null for an unknown UE.
        /// </summary>
        [CLSCompliant(false)]
        public IDspWrapper GetDspWrapper( String ueIdentity )
        {
            IDspWrapper dspWrapper = null;

            PesqDeviceContainer pesqDeviceContainer;
            if ( UePesqDevice.TryGetValue( ueIdentity, out pesqDeviceContainer ) )
            {
                dspWrapper = pesqDeviceContainer.DeviceDspWrapper;
            }

            return dspWrapper;
        }


        public PesqPairSettings Settings
        {
            get { return m_settings; }
            private set { m_settings = value; }
        }


        /// <summary>
        /// The lock makes the release, availability check and claim one step under m_syncRoot, so
        /// two callers cannot claim the same free device together. UNPair runs before Devices is
        /// consulted, so a device this UE already holds has been handed back via RemoveDsp first.
        /// If the check then fails, the earlier UNPair is not undone.
        /// </summary>
        Boolean ReservePesqDevice( String ueIdentity, String pesqDeviceId )
        {
            Boolean success = false;

            lock ( m_syncRoot )
            {
                UNPair( ueIdentity );

                PesqDeviceContainer pesqDeviceContainer;
                if ( UePesqDevice.TryGetValue( ueIdentity, out pesqDeviceContainer ) && Devices.Contains( pesqDeviceId ) )
                {
                    pesqDeviceContainer.DspId = pesqDeviceId;
                    success = true;
                }
            }

            return success;
        }

        /// <summary>
        /// Claims the id first and only then builds the wrapper; if no wrapper comes back,
        /// RemoveDsp drops the claim and the recently-used map is left as it was. Only a full
        /// success records the device for RePair and persists it.
        /// </summary>
        Boolean PairDevices( String ueIdentity, String pesqDeviceId )
        {
            Boolean success = false;

            PesqDeviceContainer pesqDeviceContainer;
            if ( ReservePesqDevice( ueIdentity, pesqDeviceId ) && UePesqDevice.TryGetValue( ueIdentity, out pesqDeviceContainer ) )
            {
                IDspWrapper dspWrapper = CreateDspWrapper( pesqDeviceId, pesqDeviceContainer );
                if ( dspWrapper != null )
                {
                    pesqDeviceContainer.AddDsp( pesqDeviceId, dspWrapper );
                }
                else
                {
                    pesqDeviceContainer.RemoveDsp();
                    return success;
                }

                AddToMostRecentlyUsed( ueIdentity, pesqDeviceId );
                success = true;
            }

            return success;
        }

        /// <summary>
        /// The audio-references path gets a trailing backslash, so a folder path P is passed as P\
        /// and the wrapper can append pattern file names to it.
        /// </summary>
        IDspWrapper CreateDspWrapper( String pesqDeviceId, PesqDeviceContainer pesqDeviceContainer )
        {
            StringBuilder pathPattfiles = new StringBuilder( FileLocator.Instance.AudioReferencesPath );
            pathPattfiles.Append( @"\" );

            return PesqWrapper.GetDspWrapper( pesqDeviceId, pathPattfiles.ToString(), PesqOption.Instance.PesqExecutable, PesqOption.Instance.PcmType, CreateDspPesqSettings( pesqDeviceContainer.DevicePesqSettings ) );
        }


        /// <summary>
        /// Copies the UE's settings field by field into the DSP structure; each boolean flag
        /// becomes an integer, 1 for true and 0 for false.
        /// </summary>
        DspPesqSettings CreateDspPesqSettings( PesqSettings pesqSettings )
        {
            DspPesqSettings dspSettings = new DspPesqSettings();

            dspSettings.c67PESQPattInfoFilename = pesqSettings.PattFilename;
            dspSettings.deviceVolume = pesqSettings.DeviceVolume;
            dspSettings.downlinkVolume = pesqSettings.DownlinkVolume;
            dspSettings.downlinkVolumeFiltered = pesqSettings.DownlinkVolumeFiltered;
            dspSettings.gainForEchoDownlink = pesqSettings.GainForEchoDl;
            dspSettings.gainForPesqModuleVolume = pesqSettings.OutputGainForPesqModuleVolume;
            dspSettings.syncFilterA = pesqSettings.SyncFilterA;
            dspSettings.syncFilterDelay = pesqSettings.SyncFilterDelay;
            dspSettings.syncFilterScale = pesqSettings.SyncFilterScale;
            dspSettings.uplinkVolume = pesqSettings.UplinkVolume;
            dspSettings.uplinkVolumeFiltered = pesqSettings.UplinkVolumeFiltered;
            dspSettings.useSyncFilter = pesqSettings.UseSyncFilter ? ( 1 ) : 0;
            dspSettings.syncFilterB = pesqSettings.SyncFilterB;

            dspSettings.usePesqFilter = pesqSettings.UsePesqFilter ? ( 1 ) : 0;
            dspSettings.pesqFilterDelay = pesqSettings.PesqFilterDelay;
            dspSettings.pesqFilterScale = pesqSettings.PesqFilterScale;
            dspSettings.pesqFilterA = pesqSettings.PesqFilterA;
            dspSettings.pesqFilterB = pesqSettings.PesqFilterB;

            dspSettings.usePlayFilter = pesqSettings.UsePlayFilter ? ( 1 ) : 0;
            dspSettings.playFilterDelay = pesqSettings.PlayFilterDelay;
            dspSettings.playFilterScale = pesqSettings.PlayFilterScale;
            dspSettings.playFilterA = pesqSettings.PlayFilterA;
            dspSettings.playFilterB = pesqSettings.PlayFilterB;

            return dspSettings;
        }

        /// <summary>
        /// Removing before Add overwrites the previous device for this UE, since Dictionary.Add
        /// throws on an existing key. Every call saves the whole map to settings.
        /// </summary>
        void AddToMostRecentlyUsed( String ueIdentity, String pesqDeviceId )
        {
            lock ( m_syncRoot )
            {
                if ( m_mostRecentlyUsed.ContainsKey( ueIdentity ) )
                {
                    m_mostRecentlyUsed.Remove( ueIdentity );
                }
                m_mostRecentlyUsed.Add( ueIdentity, pesqDeviceId );

                Save();
            }
        }

        /// <summary>
        /// Clearing and rebuilding the stored list keeps the persisted entries exactly equal to the
        /// in-memory map, dropping any removed since the last save.
        /// </summary>
        void Save()
        {
            Settings.MostRecentlyUsed.Clear();
            var settings = m_mostRecentlyUsed.Select( mru => new MostRecentlyUsed( mru.Key, mru.Value ) );
            foreach ( MostRecentlyUsed mru in settings )
            {
                Settings.MostRecentlyUsed.Add( mru );
            }
            Settings.Save();
        }

        /// <summary>
        /// Replaces Settings with a new PesqPairSettings and merges its stored entries. The map is
        /// not cleared first, so existing keys are kept, and for repeated RecurringIdentity values
        /// the first stored entry wins.
        /// </summary>
        void Load()
        {
            Settings = new PesqPairSettings();

            foreach ( MostRecentlyUsed mru in Settings.MostRecentlyUsed )
            {
                if ( !m_mostRecentlyUsed.ContainsKey( mru.RecurringIdentity ) )
                {
                    m_mostRecentlyUsed.Add( mru.RecurringIdentity, mru.PesqDeviceIdentity );
                }
            }
        }

        /// <summary>
        /// Created on first access, so m_UePesqDevice can still be null, which is why the clear
        /// methods test it.
        /// </summary>
        Dictionary<String, PesqDeviceContainer> UePesqDevice
        {
            get
            {
                if ( m_UePesqDevice == null )
                {
                    m_UePesqDevice = new Dictionary<String, PesqDeviceContainer>();
                }
                return m_UePesqDevice;
            }
        }

        /// <summary>
        /// Load first installs a fresh settings object, then both maps are emptied and Save writes
        /// an empty list, erasing the persisted recently-used data as well.
        /// </summary>
        void ClearAll()
        {
            Load();

            if ( m_mostRecentlyUsed != null )
            {
                m_mostRecentlyUsed.Clear();
            }
            if ( m_UePesqDevice != null )
            {
                m_UePesqDevice.Clear();
            }
            Save();
        }

        /// <summary>
        /// Empties both maps in memory only; no Save follows, so stored settings are untouched and
        /// a later Load brings them back.
        /// </summary>
        internal void Clear()
        {
            if ( m_mostRecentlyUsed != null )
            {
                m_mostRecentlyUsed.Clear();
            }
            if ( m_UePesqDevice != null )
            {
                m_UePesqDevice.Clear();
            }
        }

        /// <summary>
        /// Built during type initialization; its constructor runs Load, so stored settings are read
        /// at that point.
        /// </summary>
        private static readonly PesqPairManager m_instance = new PesqPairManager();

        /// <summary>
        /// UE identity to its device container; each key is added by AddUe and removed by RemoveUe
        /// or the clear methods.
        /// </summary>
        private Dictionary<String, PesqDeviceContainer> m_UePesqDevice;
        /// <summary>
        /// UE identity to the device id it last paired with successfully, mirrored into Settings on
        /// each Save.
        /// </summary>
        private Dictionary<String, String> m_mostRecentlyUsed;
        /// <summary>
        /// Monitor shared by ReservePesqDevice and AddToMostRecentlyUsed; lock is re-entrant, so
        /// nested calls on one thread do not block.
        /// </summary>
        private Object m_syncRoot;

        private IPesqWrapper m_pesqWrapper;
        private PesqPairSettings m_settings;
    }
}
