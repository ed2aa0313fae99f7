/*
 * Generic base for WCDMA scan executers. It adds a required technology collection and an
 * overridable settings factory to the TVP service executer base.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Timers;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.AT;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using TVPCommonControl = NORRIRA.Equipment.MIVOTO.TVP.CommonControl;
using TVPDomain = NORRIRA.Domain;
using TVPEnums = NORRIRA.Equipment.MIVOTO.TVP.Enums;
using NORRIRA.Services.Scan;
using NORRIRA.Equipment.MIVOTO.Settings;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Services.Scan.Enums;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.MIVOTO.TVP.Services
{
    public abstract class WcdmaScanExecuterBase<TSettings, TSettingsSet, TResult>
        : TvpServiceExecuterBase<TSettingsSet, TResult>, IScanExecuter<TSettings, TSettingsSet, TResult> where TSettings : IServiceSettings where TSettingsSet : IServiceSettingsSet where TResult : SessionResult
    {
        private TechnologyCollection _technologies;

        public virtual TSettings CreateSettings()
        {
            // Yields default(TSettings), which is null for reference types, unless a subclass
            // overrides it as PilotScanExecuter does.
            return default(TSettings);
        }

        public TechnologyCollection Technologies
        {
            get
            {
                return this._technologies;
            }
            private set
            {
                this._technologies = value;
            }
        }

        internal WcdmaScanExecuterBase(Identity instanceIdentity, TVPChannel channel, Synchronizer synchronizer, ServiceIdentity serviceIdentity, TechnologyCollection technologies)
            : base(instanceIdentity, channel, synchronizer, serviceIdentity)
        {
            // A null technology collection is rejected before the property is set, so Technologies
            // is never null after construction.
            if (technologies == null)
            {
                throw new ArgumentNullException("technologies");
            }

            this.Technologies = technologies;
        }
    }
}
