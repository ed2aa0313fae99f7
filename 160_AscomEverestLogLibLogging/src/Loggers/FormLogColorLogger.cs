using System;
using System.Collections;
using System.Threading;
using System.Windows.Forms;

using Ascom.Everest.LogLib.Logging.EventFormatters;

namespace Ascom.Everest.LogLib.Logging.Loggers
{
	/// <summary>
	/// Logger that logs to a Delegate on a Form, which in turn logs to a memo field.
   /// With a filter on logging color.
	/// Send the event to another thread to ensure event ordering and to avoid blocking current thread.
	/// </summary>
	public class FormLogColorLogger : Logger
	{
      /// <summary>
      /// Must match IFormColorLogger.Log(string, Event); the constructor's cast throws
      /// InvalidCastException if the control lacks it.
      /// </summary>
      private delegate void DelegateLogger(string str, Event even_);
      private FormLogColorLogger.DelegateLogger fdlglog;

      private System.Windows.Forms.Control	 fformCntrl;
		private System.Threading.Thread fLogThread;
		/// <summary>
		/// Synchronized because callers enqueue on their own threads while the worker thread
		/// dequeues.
		/// </summary>
		private System.Collections.Queue fLogQueue = Queue.Synchronized( new Queue() );
		/// <summary>
		/// Auto-reset: several Sets before a WaitOne cause one wake-up, which is enough because the
		/// inner loop drains the whole queue.
		/// </summary>
		private System.Threading.AutoResetEvent fLogEvent = new System.Threading.AutoResetEvent(false);

		/// <summary>
		/// Creates new instance
		/// </summary>
		public FormLogColorLogger(System.Windows.Forms.Control formCntrl)
		{
         eventFormatter= new Ascom.Everest.LogLib.Logging.EventFormatters.PatternEventFormatter
         (
            "{ts}  {msg}"
         );

			this.fformCntrl = formCntrl;
			this.fdlglog = new DelegateLogger( ((IFormColorLogger)fformCntrl).Log );
			InitLoggerThread();
		}

		/// <summary>
		/// Creates new instance
		/// </summary>
		/// <param name="_pattern">Information specifier for printing</param>
		public FormLogColorLogger(System.Windows.Forms.Control formCntrl, string _pattern)
		{
         if (_pattern == null)
         {
            throw new System.ArgumentNullException();
         }

			this.fformCntrl = formCntrl;
			this.fdlglog= new DelegateLogger( ((IFormColorLogger)fformCntrl).Log );

         eventFormatter= new Ascom.Everest.LogLib.Logging.EventFormatters.PatternEventFormatter(_pattern);
			InitLoggerThread();
		}

		private void InitLoggerThread()
		{
			this.fLogThread = new System.Threading.Thread( new System.Threading.ThreadStart(LoggerThreadMain));
			// A background thread does not keep the process alive; its loop never exits.
			this.fLogThread.IsBackground = true;
			this.fLogThread.Start();
		}

		private void LoggerThreadMain()
		{
			while ( true )
			{
				this.fLogEvent.WaitOne();

				while( fLogQueue.Count > 0 )
				{
					Event _event = (Event)fLogQueue.Dequeue();

					try
					{
						// Invoke blocks only this worker until the UI thread has run Log;
						// exceptions, e.g. from a disposed control, are dropped.
						this.fformCntrl.Invoke( fdlglog, new object[] { eventFormatter.Format(_event), _event } );
					}
					catch { }
				}
			}
		}

		protected override void Write(Event _event)
		{
			// Enqueued before Set, so the woken worker always finds the event.
			this.fLogQueue.Enqueue( _event );
			this.fLogEvent.Set();
		}

		protected override void Write(Event[] events, int length)
		{
			for (int a= 0; a < length; a++)
			{
				this.fLogQueue.Enqueue( events[a] );
			}
			// Signalled once after the whole batch is queued.
			this.fLogEvent.Set();
		}
	}
}
