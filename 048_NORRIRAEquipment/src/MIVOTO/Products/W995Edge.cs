/*
 * Describes a handset model that reads its GSM band list from the device itself. The Gsm property
 * asks the AT supervisor for UE properties the first time it is needed, builds the GSM technology
 * from the reported bands and caches it. When no valid properties are available, it caches the
 * base class's GSM technology instead. GetServices gates voice and AT on the Norrira licence and
 * RSSI scan on the Scanner licence, and GetCommonControlSettings passes the resolved Gsm into the
 * cell selection and handover settings.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Equipment.MIVOTO.TVP;

using Addition = NORRIRA.Domain.ServiceModel.IAddition;
using BandLockAddition = NORRIRA.Equipment.MIVOTO.TVP.Additions.BandLockAddition;
using PesqSettingsR12 = NORRIRA.Equipment.MIVOTO.Settings.PesqSettingsR12;

namespace NORRIRA.Equipment.MIVOTO.Products
{
    /// <summary>
    /// Provides control of W995 Edge
    /// </summary>
    class W995Edge : ProductBase, IProduct
    {

        #region Fields
        /// <summary>
        /// Holds the cached UE properties; it stays null until an AT query returns a value and is
        /// never cleared once set.
        /// </summary>
        EMP.AT.UePropertiesItem m_ueProperties;
        #endregion

        #region Public methods
        #region IProduct implementation

        public void GetServices( TVPChannel channel, Domain.ServiceModel.IServiceFactory factory )
        {
            var services = new List<NORRIRA.IdentityRepository.ServiceIdentity>();

            // A null LicenseInformation skips both licence checks together, leaving the list
            // empty.
            if ( channel != null && LicenseInformation != null )
            {
                if ( LicenseInformation.Norrira )
                {
                    GetVoiceServices( channel, factory, services );
                    GetAtService( channel, factory, services );
                }
                if ( LicenseInformation.Scanner )
                {
                    GetRssiScanService( channel, factory, services);
                }
            }

            // This call is also made for a null channel or a null licence, which registers an
            // empty array, so factory must not be null.
            factory.RegisterServices( services.ToArray() );
        }

        public IEnumerable<Domain.ServiceModel.IAddition> GetAdditions( TVPChannel channel )
        {
            Collection<Domain.ServiceModel.IAddition> additions = GetBaseAdditions( channel );
            additions.Add( GetAudioProfileAddition( channel ) );
            additions.Add( GetScannerOnlyAddition( channel ) );
            // Band lock is created directly from the channel and the Synchronizer instead of
            // through GetBandLockAddition, and no RAT lock addition is appended.
            additions.Add( new BandLockAddition( channel, Synchronizer ) );
            return additions.AsEnumerable();
        }

        public IEnumerable<Equipment.MIVOTO.TVP.CommonControl.CommonControlSettingsBase> GetCommonControlSettings(string instanceIdentity)
        {
            Collection<Equipment.MIVOTO.TVP.CommonControl.CommonControlSettingsBase> commonControlSettings = new Collection<Equipment.MIVOTO.TVP.CommonControl.CommonControlSettingsBase>();

            commonControlSettings.Add( new NORRIRA.Equipment.EMP.Settings.CasVoiceCodecSettings( instanceIdentity ) );
            commonControlSettings.Add( new NORRIRA.Equipment.EMP.Settings.CasPlmnSettings( instanceIdentity ) );
            commonControlSettings.Add( new NORRIRA.Equipment.EMP.Settings.CasAccessClassSettings( instanceIdentity ) );

            commonControlSettings.Add( new Settings.GsmAdjacentScanSettings( instanceIdentity ) );
            commonControlSettings.Add( new Settings.GsmCellBarSettings( instanceIdentity ) );
            // Reading this.Gsm here may be its first access, which can start the AT query for UE
            // properties before the settings are built.
            commonControlSettings.Add( new NORRIRA.Equipment.EMP.Settings.GsmCellSelectionSettings( instanceIdentity, this.Gsm ) );                        

            commonControlSettings.Add(new Settings.GsmEdgeCapabilitySettings(instanceIdentity));

            commonControlSettings.Add(new NORRIRA.Equipment.EMP.Settings.GsmHandoverSettings(instanceIdentity, this.Gsm, true)); // RAT lock
            commonControlSettings.Add(new NORRIRA.Equipment.EMP.Settings.GsmTxPowerLimitSettings(instanceIdentity));

            // Wcdma here is the override below, which is built with no bands added, so the flag
            // depends on what an empty Technology reports from Bands.
            commonControlSettings.Add( new NORRIRA.Equipment.EMP.Settings.UasMessageControlSettings(instanceIdentity, !Wcdma.Bands.Any() ) );
            return commonControlSettings.AsEnumerable();
        }

        /// <summary>
        /// default pesq settings
        /// </summary>
        public override Equipment.Pesq.Settings.PesqSettings PesqSettings
        {
            get
            {
                return new PesqSettingsR12();
            }
        }


        /// <summary>
        /// Returns the supported Wcdma technology object.
        /// </summary>
        public override NORRIRA.Business.Technology Wcdma
        {
            get
            {
                return new Business.Technology( NORRIRA.Business.Wcdma.TechnologyDescriptor );
            }
        }

        /// <summary>
        /// Returns the supported Gsm technology object.
        /// </summary>
        public override NORRIRA.Business.Technology Gsm
        {
            get
            {
                // The technology is resolved only once. Whichever one is chosen first, from the
                // device or from the base, is kept for the life of this object, so a base fallback
                // taken while the device was unavailable is never replaced.
                if ( m_gsm == null )
                {
                    if ( UeProperties != null && UeProperties.IsValid == true )
                    {
                        m_gsm = new Business.Technology( NORRIRA.Business.Gsm.TechnologyDescriptor );

                        // Bands are added in the order the device reports them.
                        foreach ( NORRIRA.Business.Band band in UeProperties.Gsm )
                        {
                            m_gsm.Add( band );
                        }
                    }
                    else
                    {
                        m_gsm = base.Gsm;
                    }

                }
                return m_gsm;
            }
        }
        #endregion
        #endregion

        #region Private properties
        private NORRIRA.Equipment.EMP.AT.UePropertiesItem UeProperties
        {
            get
            {
                // Only a non-null result is cached, so when the AT query produces nothing, each
                // later read tries again.
                if ( m_ueProperties != null )
                    return m_ueProperties;

                if ( AtSupervisor != null )
                {
                    // The delegate writes straight into m_ueProperties with a three-second
                    // TimeSpan passed along. The value returned below is whatever that call
                    // stored, or null if the handler was not invoked.
                    AtSupervisor.UseAtHandler( TimeSpan.FromSeconds( 3 ), delegate( NORRIRA.Equipment.EMP.AT.EmpAtHandler atHandler )
                    {
                        m_ueProperties = atHandler.GetUePropertiesItem();
                        return;
                    } );
                }
                return m_ueProperties;
            }
        }

        /// <summary>
        /// Holds the lazily resolved GSM technology; null means Gsm has not been read yet.
        /// </summary>
        private NORRIRA.Business.Technology m_gsm;

        #endregion
    }
}
