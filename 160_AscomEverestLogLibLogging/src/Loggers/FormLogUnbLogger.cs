using System;
using System.Windows.Forms;

using Ascom.Everest.LogLib.Logging.EventFormatters;

namespace Ascom.Everest.LogLib.Logging.Loggers
{
	/// <summary>
	/// Logger that logs to a Delegate on a Form, which in turn logs to a memo field.
	/// Send the event to another thread to ensure event ordering and to avoid blocking current thread.
	/// </summary>
	public class FormLogUnbLogger : Logger
	{
		private delegate void DelegateLogger(string str);
		private FormLogUnbLogger.DelegateLogger fdlglog;

      private System.Windows.Forms.Form	 fform;

		/// <summary>
		/// Creates new instance
		/// </summary>
		public FormLogUnbLogger(System.Windows.Forms.Form form)
		{
         eventFormatter= new Ascom.Everest.LogLib.Logging.EventFormatters.PatternEventFormatter
         (
				"{ts}  {msg}"
         );

			this.fform = form;
			// The cast fails in the constructor if the form does not implement IFormLogger.
			this.fdlglog = new DelegateLogger( ((IFormLogger)fform).Log );		
		}

		/// <summary>
		/// Creates new instance
		/// </summary>
		/// <param name="_pattern">Information specifier for printing</param>
		public FormLogUnbLogger(System.Windows.Forms.Form form, string _pattern)
		{
         if (_pattern == null)
         {
            throw new System.ArgumentNullException();
         }
			this.fform = form;
			this.fdlglog= new DelegateLogger( ((IFormLogger)fform).Log );

         eventFormatter= new Ascom.Everest.LogLib.Logging.EventFormatters.PatternEventFormatter(_pattern);
		}

		/// <summary>
		/// BeginInvoke returns without waiting; lines appear later on the UI thread, in the order
		/// posted. The form's handle must already exist.
		/// </summary>
		protected override void Write(Event _event)
		{
			this.fform.BeginInvoke
			(
				this.fdlglog,
				new object[] { eventFormatter.Format(_event) }
			);
		}

		protected override void Write(Event[] events, int length)
		{
			// Every event is posted separately, so a large batch queues that many UI calls at
			// once.
			for (int a= 0; a < length; a++)
			{
				this.fform.BeginInvoke
				(
					this.fdlglog,
					new object[] { eventFormatter.Format(events[a]) }
				);
			}
		}
	}
}
