using NORRIRA.Core.Utilities;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.ServiceModel
{
    using System;
    using NORRIRA.Core.Trace;
    using NORRIRA.Core.Synchronization;

    /// <summary>
    /// Assists with the execution and data retrieval of the <see cref="IServiceExecuter{TSettingsSet}"/> container object.
    /// </summary>
    public static class ServiceExecuterHelper
    {
        /// <summary>
        /// Attempts to compensate for changes that were made for a given executer.
        /// </summary>
        /// <typeparam name="TSettingsSet">The type of the settings set.</typeparam>
        /// <typeparam name="TComensationSettingsSet">The type of the compensation settings set.</typeparam>
        /// <typeparam name="TConpensationResult">The type of the compensation result.</typeparam>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="executerToCall">The executer to call.</param>
        /// <param name="cancelAfter">The cancel after.</param>
        public static void TryCompensate<TSettingsSet, TComensationSettingsSet, TConpensationResult>(this ISessionContext<TSettingsSet> sessionContext, IServiceExecuter<TComensationSettingsSet, TConpensationResult> executerToCall, TimeSpan cancelAfter)
            where TSettingsSet : class, IServiceSettingsSet
            where TComensationSettingsSet : class, IServiceSettingsSet
            where TConpensationResult : SessionResult
        {
            TryCompensate(sessionContext, executerToCall, null, cancelAfter);
        }

        /// <summary>
        /// Attempts to compensate for changes that were made for a given executer.
        /// </summary>
        /// <typeparam name="TSettingsSet">The type of the settings set.</typeparam>
        /// <typeparam name="TComensationSettingsSet">The type of the compensation settings set.</typeparam>
        /// <typeparam name="TConpensationResult">The type of the compensation result.</typeparam>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="executerToCall">The executer to call.</param>
        /// <param name="settings">The settings.</param>
        /// <param name="cancelAfter">The cancel after.</param>
        public static void TryCompensate<TSettingsSet, TComensationSettingsSet, TConpensationResult>(this ISessionContext<TSettingsSet> sessionContext, IServiceExecuter<TComensationSettingsSet, TConpensationResult> executerToCall, TComensationSettingsSet settings, TimeSpan cancelAfter)
            where TSettingsSet : class, IServiceSettingsSet
            where TComensationSettingsSet : class, IServiceSettingsSet
            where TConpensationResult : SessionResult
        {
            Enforce.ArgumentNotNull(sessionContext, "sessionContext");
            Enforce.ArgumentNotNull(executerToCall, "executerToCall");
            if (null == settings)
            {
                settings = Activator.CreateInstance<TComensationSettingsSet>();
                Compensate(cancelAfter, sessionContext, executerToCall, settings);
                return;
            }
            Compensate(cancelAfter, sessionContext, executerToCall, settings);
        }

        private static void Compensate<TSettingsSet, TComensationSettingsSet, TConpensationResult>(TimeSpan cancelAfter, ISessionContext<TSettingsSet> sessionContext, IServiceExecuter<TComensationSettingsSet, TConpensationResult> executerToCall, TComensationSettingsSet settings)
            where TSettingsSet : class, IServiceSettingsSet
            where TComensationSettingsSet : class, IServiceSettingsSet
            where TConpensationResult : SessionResult
        {
            var tracer = sessionContext.Tracer;
            try
            {
                tracer.Write(TraceCategory.Exception, TraceEventType.Error, "Start attempt to compensate for changes made by executer '{0}'.", new object[]
                {
                    executerToCall.GetType()
                });
                var compensationSessionContext = sessionContext.CreateWithDisabledCancellation(settings, cancelAfter, p => tracer.Write(TraceCategory.InProgress, TraceEventType.Error, "Progress '{0}' '{1}'.", new object[] { p.Text, p.Percentage }));
                executerToCall.Start(compensationSessionContext);
                tracer.Write("End of executer compensation attempt.", new object[0]);
            }
            catch (Exception exception)
            {
                tracer.Write(TraceCategory.Exception, TraceEventType.Error, "Executer error", new object[] { exception });
            }
        }
    }
}
