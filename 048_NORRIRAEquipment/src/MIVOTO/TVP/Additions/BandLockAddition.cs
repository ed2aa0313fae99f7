using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Synchronization;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.MIVOTO.Properties;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl.Enums;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;
using NORRIRA.Equipment.MIVOTO.TVP.Utility;

namespace NORRIRA.Equipment.MIVOTO.TVP.Additions
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    /// <summary>
    /// Represents the TVP Band lock.
    /// </summary>
    [Serializable]
    public class BandLockAddition : TvpAdditionBase, IBandLock
    {
        #region Members

        // Lists the supported technologies.
        private Dictionary<Technology, SelectionType> m_technolgies;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="NORRIRA.Equipment.MIVOTO.TVP.Additions.BandLockAddition"/> class.
        /// </summary>
        /// <param name="channel">The TVP channel.</param>
        /// <param name="synchronizer">The message synchronizer.</param>
        internal BandLockAddition(TVPChannel channel, Synchronizer synchronizer)
            : base(channel, synchronizer)
        {
            // 
            // Create the technologies.
            // 
            m_technolgies = new Dictionary<Technology, SelectionType>();
        }

        #endregion

        #region IBandLock Members

        #region Capabilities

        /// <summary>
        /// Gets the capabilities.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">When a failure happen.</exception>
        /// <exception cref="OperationFailedException">When the operation failed.</exception>
        /// <exception cref="System.BadImageFormatException">When the corresponding message could not be decoded.</exception>
        /// <exception cref="System.Runtime.Serialization.SerializationException">When the corresponding message could not be serialized.</exception>
        /// <exception cref="MessageSynchronizationExpiredException">When the message synchronization could not be closed.</exception>
        /// <value>The capabilities.</value>
        public IDictionary<Technology, SelectionType> Capabilities
        {
            get
            {
                // 
                // Collect the capabilities only once, when it is Ok to Send.
                // 
                if ((0 == m_technolgies.Count) && (TvpChannel.IsOkToSendData))
                {
                    CasSystemCapability systemCapability = null;

                    // 
                    // Request the System Capabilities.
                    // 
                    if (TvpChannel.IsOkToSendData)
                    {
                        NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl commonControl = TvpChannel.GetCommonControlFromUE(new CasSystemCapability(OperationType.Get));
                        if (null != commonControl)
                        {
                            systemCapability = new CasSystemCapability(commonControl);
                        }
                    }

                    if (null != systemCapability)
                    {
                        IEnumerable<TechnologyDescriptor> technologies =
                            TechnologyConverter.ToTechnologyDescriptors(systemCapability.Hardware, TvpChannel.IsGsmOnly);

                        if (technologies.Contains(Gsm.TechnologyDescriptor))
                        {
                            // 
                            // Collect the Gsm capabilities.
                            // 
                            NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl commonControl = TvpChannel.GetCommonControlFromUE(new GsmBandCapability(OperationType.Get));
                            if (null != commonControl)
                            {
                                GsmBandCapability bandCapability = new GsmBandCapability(commonControl);

                                // 
                                // Request succeeded
                                // 
                                if (CommonResult.Success == bandCapability.Result)
                                {
                                    // 
                                    // Add to the band capabilities.
                                    // 
                                    Technology technology = new Technology(Gsm.TechnologyDescriptor);

                                    // 
                                    // Populate the bands.
                                    // 
                                    foreach (Band band in
                                        BandConverter.ToBandCollection(bandCapability.HardwareBandCapability,
                                            bandCapability.HardwarePERGsmCapability,
                                            BandConverter.BandCollectionType.Capability))
                                    {
                                        technology.Add(band);
                                    }

                                    m_technolgies.Add(technology, SelectionType.SelectMany);
                                }
                            }
                        }

                        // 
                        // Only Collect Wcdma Capabilities when not a Gsm only UE.
                        // 
                        if (technologies.Contains(Wcdma.TechnologyDescriptor) && !TvpChannel.IsGsmOnly)
                        {
                            // 
                            // Wcdma capabilities.
                            // 
                            NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl commonControl = TvpChannel.GetCommonControlFromUE(new WcdmaBandCapability(OperationType.Get));
                            if (null != commonControl)
                            {
                                WcdmaBandCapability wcdmaBandCapability = new WcdmaBandCapability(commonControl);

                                // 
                                // Request succeeded
                                // 
                                if (CommonResult.Success == wcdmaBandCapability.Result)
                                {
                                    // 
                                    // Add to the band capabilities.
                                    // 
                                    Technology technology = new Technology(Wcdma.TechnologyDescriptor);

                                    // 
                                    // Populate the bands.
                                    // 
                                    foreach (Band band in wcdmaBandCapability.HardwareBandCapabilityList)
                                    {
                                        technology.Add(band);
                                    }

                                    m_technolgies.Add(technology, SelectionType.SelectMany);
                                }
                            }
                        }
                    }
                }

                // 
                // As we need to allow permutations, return the unionised collection.
                // 
                return m_technolgies;
            }
        }

        #endregion

        #region CurrentLock

        /// <summary>
        /// Gets the current lock.
        /// </summary>
        /// <param name="technology">The technology.</param>
        /// <returns>The current lock band descriptors.</returns>
        /// <exception cref="System.InvalidOperationException">When a failure happen.</exception>
        /// <exception cref="OperationFailedException">When the operation failed.</exception>
        /// <exception cref="System.BadImageFormatException">When the corresponding message could not be decoded.</exception>
        /// <exception cref="System.Runtime.Serialization.SerializationException">When the corresponding message could not be serialized.</exception>
        /// <exception cref="MessageSynchronizationExpiredException">When the message synchronization could not be closed.</exception>
        public IEnumerable<BandDescriptor> GetCurrentLock(TechnologyDescriptor technology)
        {
            List<BandDescriptor> bandDescriptors = new List<BandDescriptor>();

            GsmBandCapability gsmBandCapability = null;
            WcdmaBandCapability wcdmaBandCapability = null;

            switch (TechnologyConverter.ToSystemCapability(technology))
            {
                case CasSystemCapabilities.Gsm:
                    // 
                    // Request the current capabilities.
                    // 
                    if (TvpChannel.IsOkToSendData)
                    {
                        NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl commonControl = TvpChannel.GetCommonControlFromUE(new GsmBandCapability(OperationType.Get));
                        if (null != commonControl)
                        {
                            gsmBandCapability = new GsmBandCapability(commonControl);
                        }
                    }

                    // 
                    // Band setting for Gsm.
                    // 
                    if ((null != gsmBandCapability) && (DefaultSetting.AllDefault != gsmBandCapability.Default))
                    {
                        // 
                        // Collect the bands.
                        // 
                        BandCollection collection =
                            BandConverter.ToBandCollection(gsmBandCapability.CurrentBandCapability,
                                gsmBandCapability.CurrentPERGsmCapability,
                                BandConverter.BandCollectionType.Current);

                        foreach (Band band in collection)
                        {
                            bandDescriptors.Add(band.Descriptor);
                        }
                    }

                    break;

                case CasSystemCapabilities.Wcdma:
                    // 
                    // Request the current capabilities.
                    // 
                    if (TvpChannel.IsOkToSendData)
                    {
                        NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl commonControl = TvpChannel.GetCommonControlFromUE(new WcdmaBandCapability(OperationType.Get));
                        if (null != commonControl)
                        {
                            wcdmaBandCapability = new WcdmaBandCapability(commonControl);
                        }
                    }

                    // 
                    // Band setting for Wcdma.
                    // 
                    if ((null != wcdmaBandCapability) && (DefaultSetting.AllDefault != wcdmaBandCapability.Default))
                    {
                        foreach (Band band in wcdmaBandCapability.CurrentBandCapabilityList)
                        {
                            bandDescriptors.Add(band.Descriptor);
                        }
                    }
                    break;

                default:
                    throw new NotImplementedException();
            }

            return bandDescriptors.AsEnumerable();
        }

        #endregion

        #region Lock

        /// <summary>
        /// Locks the specified technology.
        /// </summary>
        /// <param name="technology">The technology.</param>
        /// <param name="bands">The bands.</param>
        /// <returns><code>true</code> if the bands are locked; otherwise, <code>false</code>.</returns>
        /// <exception cref="System.InvalidOperationException">When a failure happen.</exception>
        /// <exception cref="OperationFailedException">When the operation failed.</exception>
        /// <exception cref="System.BadImageFormatException">When the corresponding message could not be decoded.</exception>
        /// <exception cref="System.Runtime.Serialization.SerializationException">When the corresponding message could not be serialized.</exception>
        /// <exception cref="MessageSynchronizationExpiredException">When the message synchronization could not be closed.</exception>
        public bool Lock(TechnologyDescriptor technology, IEnumerable<BandDescriptor> bands)
        {
            bool result = false;

            if (technology == Gsm.TechnologyDescriptor)
            {
                result = LockOnGsm(bands);
            }
            else if (technology == Wcdma.TechnologyDescriptor)
            {
                result = LockOnWcdma(bands);
            }
            else
            {
                Debug.Assert(false, Resources.StringBandLockErrorNotSupported);
                throw new InvalidOperationException(Resources.StringBandLockErrorNotSupported);
            }

            return result;
        }

        #endregion

        #region Information

        /// <summary>
        /// Gets the information.
        /// </summary>
        /// <value>The information.</value>
        public string Information
        {
            get { return string.Empty; }
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void OnDispose(bool disposing)
        {
        }

        #endregion

        #region Band lock

        /// <summary>
        /// Locks the on GSM.
        /// </summary>
        /// <param name="bands">The bands.</param>
        /// <returns><code>true</code> if the bands are locked; otherwise, <code>false</code>.</returns>
        /// <exception cref="System.InvalidOperationException">When a failure happen.</exception>
        /// <exception cref="OperationFailedException">When the operation failed.</exception>
        /// <exception cref="System.BadImageFormatException">When the corresponding message could not be decoded.</exception>
        /// <exception cref="System.Runtime.Serialization.SerializationException">When the corresponding message could not be serialized.</exception>
        /// <exception cref="MessageSynchronizationExpiredException">When the message synchronization could not be closed.</exception>
        private bool LockOnGsm(IEnumerable<BandDescriptor> bands)
        {
            BandDescriptorCollection bandDescriptors = new BandDescriptorCollection();
            // 
            // Collect the Gsm bands.
            // 
            foreach (BandDescriptor band in bands)
            {
                if (band.TechnologyDescriptor == Gsm.TechnologyDescriptor)
                {
                    bandDescriptors.Add(band);
                }
            }

            bool result = false;

            if (bandDescriptors.Contains(Gsm.Band850.Descriptor) && bandDescriptors.Contains(Gsm.BandP900.Descriptor))
            {
                // 
                // Gsm 850 and Gsm 900 cannot be locked together.
                // 
                string help = string.Format(CultureInfo.InvariantCulture, Resources.StringBandLockErrorGsm,
                    Gsm.BandP900.Descriptor.Name.Content,
                    Gsm.Band850.Descriptor.Name.Content);

                Debug.Assert(false, help);
                throw new InvalidOperationException(help);
            }

            // 
            // Review each user lock request singly for fail criteria.
            // 
            int count = 0;
            if (bandDescriptors.Contains(Gsm.BandP900.Descriptor))
            {
                count++;
            }
            if (bandDescriptors.Contains(Gsm.BandE900.Descriptor))
            {
                count++;
            }
            if (bandDescriptors.Contains(Gsm.BandR900.Descriptor))
            {
                count++;
            }

            if (count > 1)
            {
                // 
                // GSM capability allows only one Gsm900.
                // 
                throw new InvalidOperationException(Resources.StringBandLockErrorGsm900);
            }

            GsmBandCapability bandCapability = new GsmBandCapability(OperationType.Set);

            if (0 == bandDescriptors.Count)
            {
                bandCapability.AddDefaultIE(DefaultSetting.AllDefault);
            }
            else
            {
                // 
                // The current band capability setting.
                // 
                GsmBandTypes bandType = BandConverter.ToGsmBandType(bandDescriptors);

                bandCapability.AddCurrentGsmBandTypesIE(bandType);

                if (BandConverter.IsSet(bandType, GsmBandTypes.Gsm900Capability))
                {
                    Gsm900BandType gsm900BandType = BandConverter.ToGsm900BandType(bandDescriptors);

                    bandCapability.AddCurrentPERGsm900BandTypeIE(gsm900BandType);
                }
            }

            result = SendCommonControlToUe(bandCapability);

            return result;
        }

        /// <summary>
        /// Locks the on WCDMA.
        /// </summary>
        /// <param name="bands">The bands.</param>
        /// <returns><code>true</code> if the bands are locked; otherwise, <code>false</code>.</returns>
        /// <exception cref="System.InvalidOperationException">When a failure happen.</exception>
        /// <exception cref="OperationFailedException">When the operation failed.</exception>
        /// <exception cref="System.BadImageFormatException">When the corresponding message could not be decoded.</exception>
        /// <exception cref="System.Runtime.Serialization.SerializationException">When the corresponding message could not be serialized.</exception>
        /// <exception cref="MessageSynchronizationExpiredException">When the message synchronization could not be closed.</exception>
        private bool LockOnWcdma(IEnumerable<BandDescriptor> bands)
        {
            BandDescriptorCollection bandDescriptors = new BandDescriptorCollection();
            // 
            // Collect the Wcdma bands.
            // 
            foreach (BandDescriptor band in bands)
            {
                if (band.TechnologyDescriptor == Wcdma.TechnologyDescriptor)
                {
                    bandDescriptors.Add(band, true);
                }
            }

            bool result = false;
            WcdmaBandCapability bandCapability = new WcdmaBandCapability(OperationType.Set);

            if (0 == bandDescriptors.Count)
            {
                bandCapability.AddDefaultIE(DefaultSetting.AllDefault);
            }
            else
            {
                bandCapability.AddWcdmaBandTypesIE(bandDescriptors);
            }

            result = SendCommonControlToUe(bandCapability);

            return result;
        }

        #endregion
    }
}
