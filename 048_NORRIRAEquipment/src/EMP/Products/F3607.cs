/*
 * Describes one radio test product to the surrounding framework: which reference audio files its
 * voice quality tests use, which services, additions and common control settings it offers on a
 * channel, and how its data factory builds attach, detach and network connect executers. The
 * reference sentence table, the UE properties and the GSM and W-CDMA band sets are each built
 * lazily on first read and then cached in fields. Band sets come from UE properties read through
 * the AT supervisor when those are valid, otherwise from the base class. As a result, the first
 * read of Gsm or Wcdma, including one made while building common control settings, can start an AT
 * query given a three second timeout.
 */
namespace NORRIRA.Equipment.EMP.Products
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Data.NetworkConnect;
    using NORRIRA.Equipment.EMP.AT;
    using NORRIRA.Equipment.EMP.Settings;
    using NORRIRA.Equipment.EMP.TVP;
    using NORRIRA.Equipment.EMP.TVP.CommonControl;
    using NORRIRA.Equipment.EMP.TVP.Services;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Pesq.Settings;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;

    /// <summary>
    /// NORRIRA F3607 EMP product.
    /// </summary>
    internal class F3607 : ProductBase
    {
        /// <summary>
        /// Dictionary holding all sentences.
        /// </summary>
        private Dictionary<MosAlgorithmType, Dictionary<Int32, Tuple<String, String>>> referenceSentenceTable;

        /// <summary>
        /// Holds the F3607 UE properties.
        /// </summary>
        private UePropertiesItem properties;

        /// <summary>
        /// Store F3607 GSM band UE properties.
        /// </summary>
        private Technology gsm;

        /// <summary>
        /// Store F3607 UE properties.
        /// </summary>
        private Technology wcdma;

        /// <summary>
        /// Gets PESQ settings with properties set based on product configuration.
        /// </summary>
        public override PesqSettings PesqSettings
        {
            get
            {
                // A new settings object is created on each read; GetReferenceSentences reads it
                // only once, when it builds its cache.
                return new PesqSettingsF3607();
            }    
        }

        /// <summary>
        /// Returns reference wav files for PESQ and POLQA tests. 
        /// </summary>
        /// <returns>Reference file paths of type <see cref="Tuple"/>.</returns>
        public override Tuple<string, string> GetReferenceSentences(MosAlgorithmType algorithm, int sentenceIndex)
        {
            // The table is built on the first call only and reused afterwards, so the audio folder
            // and file names are captured from the settings at that moment. Each of the four
            // algorithms maps sentence indexes 0 to 3 to a pair of paths.
            if (this.referenceSentenceTable == null)
            {
                // The cast holds because PesqSettings above creates a PesqSettingsF3607.
                var settings = (PesqSettingsF3607)this.PesqSettings;
                var pathToAudioFiles = settings.PathToAudioFiles;
                // PolqaNB reuses the PESQ 8 kHz sentences. Only Polqa16kHz fills the second item
                // of each pair, putting the 16 kHz file beside the 8 kHz one; the other algorithms
                // leave it empty. For example, Polqa16kHz with index 2 gives the folder joined
                // with Polqa8kHzSentence2, paired with the folder joined with Polqa16kHzSentence2.
                this.referenceSentenceTable = new Dictionary<MosAlgorithmType, Dictionary<Int32, Tuple<String, String>>>()
                {
                    { MosAlgorithmType.Pesq, new Dictionary<Int32, Tuple<String, String>> 
                        { 
                            { 0, Tuple.Create(Path.Combine(pathToAudioFiles, settings.Pesq8kHzSentence0), String.Empty) },
                            { 1, Tuple.Create(Path.Combine(pathToAudioFiles, settings.Pesq8kHzSentence1), String.Empty) },
                            { 2, Tuple.Create(Path.Combine(pathToAudioFiles, settings.Pesq8kHzSentence2), String.Empty) },
                            { 3, Tuple.Create(Path.Combine(pathToAudioFiles, settings.Pesq8kHzSentence3), String.Empty) },
                        } 
                    },

                    { MosAlgorithmType.PolqaNB, new Dictionary<Int32, Tuple<String, String>> 
                        {
                            { 0, Tuple.Create(Path.Combine(pathToAudioFiles, settings.Pesq8kHzSentence0), String.Empty) },
                            { 1, Tuple.Create(Path.Combine(pathToAudioFiles, settings.Pesq8kHzSentence1), String.Empty) },
                            { 2, Tuple.Create(Path.Combine(pathToAudioFiles, settings.Pesq8kHzSentence2), String.Empty) },
                            { 3, Tuple.Create(Path.Combine(pathToAudioFiles, settings.Pesq8kHzSentence3), String.Empty) },
                        } 
                    },

                    { MosAlgorithmType.Polqa8kHz, new Dictionary<Int32, Tuple<String, String>> 
                        {
                            { 0, Tuple.Create(Path.Combine(pathToAudioFiles, settings.Polqa8kHzSentence0), String.Empty) },
                            { 1, Tuple.Create(Path.Combine(pathToAudioFiles, settings.Polqa8kHzSentence1), String.Empty) },
                            { 2, Tuple.Create(Path.Combine(pathToAudioFiles, settings.Polqa8kHzSentence2), String.Empty) },
                            { 3, Tuple.Create(Path.Combine(pathToAudioFiles, settings.Polqa8kHzSentence3), String.Empty) },
                        } 
                    },

                    { MosAlgorithmType.Polqa16kHz, new Dictionary<Int32, Tuple<String, String>> 
                        {
                            {
                                0, 
                                Tuple.Create(
                                    Path.Combine(pathToAudioFiles, settings.Polqa8kHzSentence0), 
                                    Path.Combine(pathToAudioFiles, settings.Polqa16kHzSentence0))
                            },

                            { 
                                1, 
                                Tuple.Create(
                                    Path.Combine(pathToAudioFiles, settings.Polqa8kHzSentence1), 
                                    Path.Combine(pathToAudioFiles, settings.Polqa16kHzSentence1)) 
                            },

                            { 
                                2, 
                                Tuple.Create(
                                    Path.Combine(pathToAudioFiles, settings.Polqa8kHzSentence2), 
                                    Path.Combine(pathToAudioFiles, settings.Polqa16kHzSentence2)) 
                            },

                            { 
                                3, 
                                Tuple.Create(
                                    Path.Combine(pathToAudioFiles, settings.Polqa8kHzSentence3), 
                                    Path.Combine(pathToAudioFiles, settings.Polqa16kHzSentence3))
                            },
                        }
                    },
                };
            }

            Dictionary<Int32, Tuple<String, String>> soundPairSet;
            Tuple<String, String> soundPair;

            // An unknown algorithm or an index outside 0 to 3 does not throw; both fall through to
            // the empty pair below. For example, Pesq with index 5 finds the algorithm but not the
            // index.
            if (this.referenceSentenceTable.TryGetValue(algorithm, out soundPairSet) == true)
            {
                if (soundPairSet.TryGetValue(sentenceIndex, out soundPair) == true)
                {
                    return soundPair;
                }
            }

            // Callers get two empty strings rather than null when no entry matches.
            return Tuple.Create(string.Empty, string.Empty);
        }

        /// <summary>
        /// Registers above services for resolve/consultations.
        /// </summary>
        /// <param name="channel">The <see cref="TVPChannel"/> to work with.</param>
        /// <param name="factory">The <see cref="IServiceFactory"/> for registering services to.</param>
        public void GetServices(TVPChannel channel, IServiceFactory factory)
        {
            // Services from all enabled groups are collected in this one list and registered in a
            // single call at the end.
            var services = new List<ServiceIdentity>();

            // Datasource library does not support channel.
            if (channel != null && (this.LicenseInformation != null))
            {
                // Voice and AT services need the Norrira licence flag. The voice quality session
                // selector is set up by its own call on the channel and is not added to the list.
                if (this.LicenseInformation.Norrira)
                {
                    this.GetVoiceServices(channel, factory, services);
                    this.GetAtService(channel, factory, services);
                    this.RegisterVoiceQualitySessionSelector(channel);
                }

                // Scanner services depend on a separate flag, so either group, both or neither may
                // end up registered.
                if (this.LicenseInformation.Scanner)
                {
                    this.GetRssiScanService(channel, factory, services);
                    this.GetCpichScanService(channel, factory, services);
                    this.GetNetworkScanService(channel, factory, services);
                }
            }

            // This runs even when the channel or the licence information is null, in which case an
            // empty array is registered.
            factory.RegisterServices(services.ToArray());
        }

        /// <summary>
        /// Get all supported additional properties for this F3607.
        /// </summary>
        /// <param name="channel">The <see cref="TVPChannel"/> to work with.</param>
        /// <returns>A list of <see cref="IAddition"/>.</returns>
        public IEnumerable<IAddition> GetAdditions(TVPChannel channel)
        {
            // The base collection is extended in place with eight product-specific additions,
            // appended after the base ones in this fixed order.
            Collection<IAddition> additions = this.GetBaseAdditions(channel);

            additions.Add(this.GetSimUnlockAddition(channel));
            additions.Add(this.GetAudioProfileAddition(channel));
            additions.Add(this.GetRatLockAddition(channel));
            additions.Add(this.GetBandLockAddition(channel));
            additions.Add(this.GetHealthAddition(channel));
            additions.Add(this.GetQueryNetworkRegistrationAddition(channel));
            additions.Add(this.GetListCallsAddition(channel));
            additions.Add(this.GetPdpContextControlAddition(channel));

            return additions.AsEnumerable();
        }

        /// <summary>
        /// Provide common control settings like handover, training sequence code etc.
        /// </summary>
        /// <param name="instanceIdentity">An identification string of the object.</param>
        /// <returns>A collection of <see cref="CommonControlSettingsBase"/>.</returns>
        public IEnumerable<CommonControlSettingsBase> GetCommonControlSettings(string instanceIdentity)
        {
            // Settings are added in a fixed order: CAS first, then GSM, then W-CDMA, then UAS
            // message control.
            Collection<CommonControlSettingsBase> settings = new Collection<CommonControlSettingsBase>();

            settings.Add(new CasVoiceCodecSettings(instanceIdentity));
            settings.Add(new CasPlmnSettings(instanceIdentity));
            settings.Add(new CasAccessClassSettings(instanceIdentity));
            settings.Add(new GsmAdjacentScanSettings(instanceIdentity));
            settings.Add(new GsmCellBarSettings(instanceIdentity));
            // Reading Gsm here may start the lazy band lookup and its AT query if no GSM band set
            // is cached yet.
            settings.Add(new GsmCellSelectionSettings(instanceIdentity, this.Gsm));
            settings.Add(new GsmEdgeCapabilitySettings(instanceIdentity));
            settings.Add(new GsmHandoverSettings(instanceIdentity, this.Gsm, true));
            settings.Add(new GsmTxPowerLimitSettings(instanceIdentity));
            settings.Add(new WcdmaBlerTargetSettings(instanceIdentity));
            settings.Add(new WcdmaCellBarSettings(instanceIdentity, EmpPlatformVersion.A2));
            settings.Add(new WcdmaCellSelectionSettings(instanceIdentity, this.Wcdma));
            settings.Add(new WcdmaRrcRadioCapabilitySettings(instanceIdentity));
            // The flag is true only when the W-CDMA band set, whether from UE properties or from
            // the base class, contains no bands.
            settings.Add(new UasMessageControlSettings(instanceIdentity, this.Wcdma.Bands.Any() == false));

            return settings.AsEnumerable();
        }

        /// <summary>
        /// Configure data factory for additional execute modules.
        /// </summary>
        /// <param name="dataFactory">Used for configuration.</param>
        public override void ConfigureDataFactory(DataFactory dataFactory)
        {
            // Base configuration runs first, so the three overrides below are applied on top of
            // it.
            base.ConfigureDataFactory(dataFactory);

            Tracer.Write(TraceCategory.EquipmentInitialization, TraceEventType.Information, "Configuring attach execute module.");
            try
            {
                // Attach and detach executers both use the data factory's AT port supervisor and
                // ignore the channel descriptor passed to the factory lambda.
                dataFactory.OverrideExecuter(
                    typeof(IPSAttachExecuter),
                    (identity, mediator, dataChannelDescriptor) => new PSAttachExecuter(
                        identity,
                        mediator,
                        dataFactory.AtPortSupervisor));

                dataFactory.OverrideExecuter(
                    typeof(IPSDetachExecuter),
                    (identity, mediator, dataChannelDescriptor) => new PSDetachExecuter(
                        identity,
                        mediator,
                        dataFactory.AtPortSupervisor));

                dataFactory.OverrideExecuter(
                    typeof(INdisNetworkConnectExecuter),
                    (identity, mediator, dataChannelDescriptor) =>
                    {
                        // The version check runs each time the lambda creates an executer, not
                        // once during configuration. Version 6.0 and lower take the NDIS path,
                        // while 6.1 or any major version above 6 takes the mobile broadband path.
                        if (Environment.OSVersion.Version.Major > 6 ||
                            (Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor >= 1))
                        {
                            // It's Windows 7 version and onward, using Connection manager for running commands.
                            Tracer.Write(
                                TraceCategory.EquipmentInitialization, 
                                TraceEventType.Information, 
                                "Trying to configure Execute module F3607NdisConnectExecutor for an unsupported OS version");

                            // The descriptor must be an EquipmentChannelDescriptor, or this cast
                            // throws an InvalidCastException when the executer is created.
                            return new MobileBroadbandNetworkConnectExecuter(
                                identity, 
                                mediator, 
                                (string)((EquipmentChannelDescriptor)dataChannelDescriptor).FriendlyName,
                                true);
                        }

                        // Older OS versions use the native NDIS approach for installing the modem connection.
                        return new F3607NdisConnectExecutor(
                            identity,
                            mediator,
                            dataFactory.AtPortSupervisor as EmpAtSupervisor,
                            (string)((EquipmentChannelDescriptor)dataChannelDescriptor).FriendlyName);
                    });

                Tracer.Write(TraceCategory.EquipmentInitialization, TraceEventType.Information, "Configuring network connect execute module.");
            }
            catch (Exception exception)
            {
                // An exception from any override is traced at information level and swallowed, so
                // initialization goes on and keeps the overrides applied before the failure.
                Tracer.Write(
                    TraceCategory.EquipmentInitialization, 
                    TraceEventType.Information, 
                    "Failed to configure data factory: {0}",
                    exception.Message);
            }

            // This message is written whether or not configuration failed.
            Tracer.Write(TraceCategory.EquipmentInitialization, TraceEventType.Information, "Data factory configuration completed...");
        }

        /// <summary>
        /// Gets the W-CDMA bands.
        /// </summary>
        public override Technology Wcdma
        {
            get
            {
                // Creates a lazy initialized instance of Wcdma band.
                if (this.wcdma == null)
                {
                    // If UE Properties is not null and valid, supported bands are retrieved.
                    if ((this.UeProperties != null) &&
                        this.UeProperties.IsValid)
                    {
                        // A product-specific band set is built only when UE properties were read
                        // and report themselves valid. Every W-CDMA band they list is added in the
                        // order given.
                        this.wcdma = new Technology(Business.Wcdma.TechnologyDescriptor);

                        foreach (var band in this.UeProperties.Wcdma)
                        {
                            this.wcdma.Add(band);
                        }
                    }
                    else
                    {
                       // When UE properties are missing or invalid, the base band set is cached
                       // instead. Once this field holds a non-null value it is returned unchanged,
                       // and UE properties that become valid later are not consulted again.
                       this.wcdma = base.Wcdma;
                    }
                }

                return this.wcdma;
            }
        }

        /// <summary>
        /// Gets the GSM bands.
        /// </summary>
        public override Technology Gsm
        {
            get
            {
                // Creates a lazy initialized instance of Gsm band.
                if (this.gsm == null)
                {
                    // If UE Properties is not null and valid, supported bands are retrieved.
                    if ((this.UeProperties != null) &&
                        this.UeProperties.IsValid)
                    {
                        // This is the same rule as for W-CDMA: only valid UE properties supply the
                        // GSM bands, each one added in the order listed.
                        this.gsm = new Technology(Business.Gsm.TechnologyDescriptor);

                        foreach (var band in this.UeProperties.Gsm)
                        {
                            this.gsm.Add(band);
                        }
                    }
                    else
                    {
                        // A non-null base band set cached here is kept for the life of the object,
                        // even if valid UE properties are read afterwards.
                        this.gsm = base.Gsm;
                    }
                }

                return this.gsm;
            }
        }

        /// <summary>
        /// Gets the properties of the UE.
        /// </summary>
        private UePropertiesItem UeProperties
        {
            get
            {
                // The AT query is tried only while no properties are cached and an AT supervisor
                // exists. If a query leaves the field null, the next read tries again.
                if ((this.properties == null) &&
                    this.AtSupervisor != null)
                {
                    // The handler is requested with a three second timeout. The result is stored
                    // from inside the callback, so the field is set only if the callback actually
                    // runs.
                    this.AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3), atHandler =>
                    {
                        this.properties = atHandler.GetUePropertiesItem();
                    });
                }

                // This may return null when there is no AT supervisor or the query produced
                // nothing; Gsm and Wcdma check for null before using the result.
                return this.properties;
            }
        }
    }
}
