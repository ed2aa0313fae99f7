/*
 * Polls a Windows service on a long-running background task and calls a callback once the service
 * is no longer running, unless monitoring was cancelled. Create starts monitoring at once by
 * default. Monitor creates the cancellation source that both the polling loop and the completion
 * handler read.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace NORRIRA.Mediator.Facade
{
    internal sealed class ServiceWatcher : NORRIRA.Core.IDisposableImpl
    {
        private CancellationTokenSource _cancellation;
		    private readonly string _serviceName;
		
		    internal static ServiceWatcher Create(string serviceName, Action serviceStopped, bool start = true)
		    {
			    return new ServiceWatcher(serviceName, serviceStopped, start);
		    }
		
		    internal void Monitor(Action serviceStopped)
		    {
			    this._cancellation = new CancellationTokenSource();
			    // The continuation runs however the task ends, including on fault, so
			    // OnTaskCompleted always decides whether to report a stop.
			    Task.Factory.StartNew(WatchService, this._cancellation.Token, TaskCreationOptions.LongRunning, TaskScheduler.Default)
				    .ContinueWith(task => OnTaskCompleted(task, serviceStopped));
		    }
		
		    protected override void OnDispose(bool disposing)
        {
		      if (disposing && null != this._cancellation) this._cancellation.Dispose();
        }



		    private ServiceWatcher(string serviceName, Action serviceStopped, bool start)
		    {
			    if(string.IsNullOrEmpty(serviceName)) throw new ArgumentNullException("serviceName");
			
			    this._serviceName = serviceName;

			    if(start) this.Monitor(serviceStopped);
		    }
		
		
		    private void WatchService()
		    {
			    using(var service = ServiceHandle.FindByServiceName(this._serviceName))
			    {
				    // A missing service ends the task at once, and the continuation then reports
				    // it like a stop.
				    if (null == service) return;
				    do
				    {
					    service.RefreshStatus();
					    if (service.CurrentStatus != System.ServiceProcess.ServiceControllerStatus.Running) break;
					    if (this._cancellation.IsCancellationRequested) break;
					    // Status is checked every 20 seconds, so a stop may be noticed up to about
					    // 20 seconds late.
					    Thread.Sleep(20000);
				    } while (!this._cancellation.IsCancellationRequested);
			    }
		    }
		
		    private void OnTaskCompleted(Task task, Action serviceStopped)
		    {
			    if (!this._cancellation.IsCancellationRequested) serviceStopped();
			    // Marking the exceptions as handled keeps a faulted task from leaving them
			    // unobserved.
			    if (task.IsFaulted)
			    {
				    if (task.Exception != null)
				    task.Exception.Handle(q=>true);
			    }		
		    }
    }
}
