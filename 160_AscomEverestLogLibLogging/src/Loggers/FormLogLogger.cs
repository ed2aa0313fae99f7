using System;
using System.Collections;
using System.Threading;
using System.Windows.Forms;

using Ascom.Everest.LogLib.Logging.EventFormatters;

namespace Ascom.Everest.LogLib.Logging.Loggers
{
	/// <summary>
	/// Logger that logs to a Delegate on a Form, which in turn logs to a memo field.
	/// Send the event to another thread to ensure event ordering and to avoid blocking current thread.
	/// </summary>
	public class FormLogLogger : Logger
	{
		/// <summary>
		/// Must match IFormLogger.Log(string); the constructor's cast fails if the control does not
		/// implement it.
		/// </summary>
		private delegate void DelegateLogger(string str);
		private FormLogLogger.DelegateLogger fdlglog;

      private System.Windows.Forms.Control	 fformCntrl;
		private System.Threading.Thread fLogThread;
		/// <summary>
		/// Synchronized because callers enqueue on their own threads while the worker thread
		/// dequeues.
		/// </summary>
		private System.Collections.Queue fLogQueue = Queue.Synchronized( new Queue() );
		/// <summary>
		/// A single wake-up may stand for many events; the drain loop below empties the queue each
		/// time.
		/// </summary>
		private System.Threading.AutoResetEvent fLogEvent = new System.Threading.AutoResetEvent(false);

		/// <summary>
		/// Creates new instance
		/// </summary>
		public FormLogLogger(System.Windows.Forms.Control formCntrl)
		{
         eventFormatter= new Ascom.Everest.LogLib.Logging.EventFormatters.PatternEventFormatter
         (
            "{ts}  {msg}"
         );

			this.fformCntrl = formCntrl;
			this.fdlglog = new DelegateLogger( ((IFormLogger)fformCntrl).Log );
			InitLoggerThread();		
		}

		/// <summary>
		/// Creates new instance
		/// </summary>
		/// <param name="_pattern">Information specifier for printing</param>
		public FormLogLogger(System.Windows.Forms.Control formCntrl, string _pattern)
		{
         if (_pattern == null)
         {
            throw new System.ArgumentNullException();
         }

			this.fformCntrl = formCntrl;
			this.fdlglog= new DelegateLogger( ((IFormLogger)fformCntrl).Log );

         eventFormatter= new Ascom.Everest.LogLib.Logging.EventFormatters.PatternEventFormatter(_pattern);
			InitLoggerThread();
		}

		private void InitLoggerThread()
		{
			this.fLogThread = new System.Threading.Thread( new System.Threading.ThreadStart(LoggerThreadMain));
			// A background thread, so it does not keep the application running; its loop never
			// returns.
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
						// Runs on the UI thread while the caller continues; errors such as a
						// closed control are dropped and the loop goes on.
						this.fformCntrl.Invoke( fdlglog, new object[] { eventFormatter.Format(_event) } );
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
