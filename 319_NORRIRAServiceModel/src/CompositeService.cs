/*
 * Base for services that run other services one after another inside a single session. Subclasses
 * implement OnCompositeExecute and can call RunContainedService for each child, passing its
 * position and the total count. RunContainedService starts the child and forwards the child's
 * progress as composite progress. While the child runs, the composite's abort stops the child.
 * OnExecute surfaces the innermost exception from nested AggregateExceptions. The summary step
 * casts the result to TResult for an overridable hook.
 */
using System;
using System.Threading.Tasks;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using Microsoft.Practices.Unity;

namespace NORRIRA.ServiceModel
{
    public abstract class CompositeService<TSettings, TSettingsSet, TResult> :
        Service<TSettings, TSettingsSet>
        where TSettings : IServiceSettings
        where TSettingsSet : IServiceSettingsSet
        where TResult : SessionResult
    {
        protected abstract TResult OnCompositeExecute(SessionContext<TSettingsSet> sessionContext);

        protected static ServiceStatus GetResultOrThrow(Task<ServiceExecutionSummary> task)
        {
            // Reading Result blocks until the task completes; a faulted task throws an
            // AggregateException here, which OnExecute later unwraps.
            return task.Result.Status;
        }

        /*--------------------------------------------------------------------------------------*/

        protected ServiceSession RunContainedService(
            SessionContext<TSettingsSet> sessionContext, IService service, 
            IServiceSettingsSet settings, 
            int currentService, int numberOfServices)
        {
            // Each progress report from the child is converted using the child's position
            // (currentService of numberOfServices) and this service's Name, so the parent session
            // reports overall rather than per-child progress.
            ServiceSession session = service.StartAsync(settings, p =>
                sessionContext.ReportProgress(p.ToCompositeProgressReport(currentService, numberOfServices, (string)(Term)Name)), false);

            // Registered only after the child has started, so an abort of the composite session
            // during the wait below stops this child with the ServiceStop cause.
            sessionContext.RegisterAbortHandler(() =>
            {
                ((Session<Domain.ServiceModel.ServiceExecutionSummary>)session).StopAsync(SessionStopCause.ServiceStop);
            });

            // Blocks the calling thread until the child session ends; the abort handler above
            // stays armed for the whole wait.
            session.Wait();

            sessionContext.RegisterAbortHandler(() => { });	//This is added to prevent more abort happening in between the chain of containing services

            return session;
        }

        /*--------------------------------------------------------------------------------------*/

        protected CompositeService(Identity serviceProviderInstanceIdentity, ServiceSessionFactory factory, IServiceManager manager)
            : base(serviceProviderInstanceIdentity, factory, manager)
        {
        }

        /*--------------------------------------------------------------------------------------*/

        protected sealed override SessionResult OnExecute(SessionContext<TSettingsSet> sessionContext)
        {
            SessionResult executeResult;
            try
            {
                executeResult = OnCompositeExecute(sessionContext);
            }
            catch (AggregateException aggregateEx)
            {
                // Example: AggregateException(AggregateException(TimeoutException)) ends the loop
                // at the TimeoutException, which is thrown instead of the wrapper.
                Exception actualEx = aggregateEx.InnerException;
                while (actualEx is AggregateException)
                    actualEx = actualEx.InnerException;
                if (actualEx != null)
                    throw actualEx;
                // Reached when the unwrapping ends on null; the original AggregateException is
                // rethrown unchanged.
                throw;
            }
            return executeResult;
        }

        /*--------------------------------------------------------------------------------------*/
        #region Service execution summary

        protected sealed override Domain.ServiceModel.ServiceExecutionSummary OnPrepareExecutionSummary(SessionResult result)
        {
            // The cast throws InvalidCastException if the result is not a TResult.
            return OnExecutionSummary((TResult)result);
        }

        /*--------------------------------------------------------------------------------------*/

        protected virtual Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(TResult result)
        {
            return base.OnPrepareExecutionSummary(result);
        }

        #endregion
    }
}
