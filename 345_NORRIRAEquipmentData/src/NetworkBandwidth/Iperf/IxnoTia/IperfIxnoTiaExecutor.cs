/*
 * Provides the bandwidth executor for IxnoTia sessions and registers it with the service factory.
 * Start sets the trace category on the session context, runs one IperfIxnoTiaExecutorSession and
 * returns that session's result. CanStart adds argument parsing checks for argument mode, then
 * merges in the base checks.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.IxnoTia
{
    [Serializable]
    public class IperfIxnoTiaExecutor : NetworkBandwidthExecutor
    {
        #region Public methods

        public override NORRIRA.Services.NetworkBandwidthSessionResult Start(SessionContext<NetworkBandwidthSettings> sessionContext)
        {
            Tracer.Write(Constants.TraceCategory, TraceEventType.Verbose, Constants.InitializingExecuter);
            NetworkBandwidthSessionResult result;

            // The session is created after the trace category is set, so it gets a context already
            // set up for this executor.
            sessionContext.SetExecuterTraceCategory(Constants.TraceCategory);

            // The using block disposes the session even if Start throws; the result is kept in a
            // local so it can be returned after disposal.
            using (IperfIxnoTiaExecutorSession executerSession = new IperfIxnoTiaExecutorSession(sessionContext, this, null))
            {
                result = executerSession.Start();
            }

            return result;
        }

        public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            // Registers this instance as the bandwidth executor and adds its identity to the
            // caller's list, so each call adds one more entry.
            factory.RegisterExecuter<INetworkBandwidthExecutor>(this);
            services.Add(ServiceIdentity);
        }

        #endregion

        #region Properties

        public override string ExecuterLabel
        {
            get { return Constants.IperfExecuterLabel; }
        }

        #endregion

        #region Validation methods

        public override ValidationResults CanStart(NetworkBandwidthSettings settings)
        {
            ValidationResults result = new ValidationResults();

            // Argument strings are parsed only in argument mode; other settings get the base
            // checks alone.
            if (settings.IsArgumentMode)
            {
                NetworkBandwidthValidationResult validationResult = ArgumentParserHelper.ParseIxnoTia(settings, settings.Arguments);

                if (!(validationResult.IsValid))
                {
                    // The parse error text becomes one validation entry with no target and empty
                    // key and tag.
                    result.AddResult(new ValidationResult(validationResult.ErrorDescription, null, string.Empty, string.Empty, null));
                }
            }

            // Base results are added after the argument error, so both kinds of failure reach the
            // caller in one collection.
            result.AddAllResults(base.CanStart(settings));

            return result;
        }

        #endregion
    }
}
