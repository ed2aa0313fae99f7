using System;
using System.Windows.Forms;

using Ascom.Everest.LogLib.Logging.EventFormatters;

namespace Ascom.Everest.LogLib.Logging.Loggers
{
	/// <summary>
	/// Logger that logs to a Delegate on a Form, which in turn logs to a memo field.
	/// </summary>
	public class FormLogLoggerSync : Logger
	{
		private delegate void DelegateLogger(string str);
		private FormLogLoggerSync.DelegateLogger fdlglog;

      private System.Windows.Forms.Control	 fformCntrl;

		/// <summary>
		/// Creates new instance
		/// </summary>
		public FormLogLoggerSync(System.Windows.Forms.Control formCntrl)
		{
         eventFormatter= new Ascom.Everest.LogLib.Logging.EventFormatters.PatternEventFormatter
         (
            "{ts}  {msg}"
         );

			this.fformCntrl = formCntrl;
			// The cast fails in the constructor if the control does not implement IFormLogger.
			this.fdlglog = new DelegateLogger( ((IFormLogger)fformCntrl).Log );
		}

		/// <summary>
		/// Creates new instance
		/// </summary>
		/// <param name="_pattern">Information specifier for printing</param>
		public FormLogLoggerSync(System.Windows.Forms.Control formCntrl, string _pattern)
		{
         if (_pattern == null)
         {
            throw new System.ArgumentNullException();
         }

			this.fformCntrl = formCntrl;
			this.fdlglog= new DelegateLogger( ((IFormLogger)fformCntrl).Log );

         eventFormatter= new Ascom.Everest.LogLib.Logging.EventFormatters.PatternEventFormatter(_pattern);
		}

		/// <summary>
		/// Invoke blocks the calling thread until the UI thread has shown the line; an exception
		/// from Log reaches the caller.
		/// </summary>
		protected override void Write(Event _event)
		{
			this.fformCntrl.Invoke( fdlglog, new object[] { eventFormatter.Format(_event) } );
		}

		protected override void Write(Event[] events, int length)
		{
			for (int a= 0; a < length; a++)
			{
            // A new delegate per event with the same target as fdlglog; each call waits for the UI
            // thread before the next event.
            this.fformCntrl.Invoke
            (
               new DelegateLogger( ((IFormLogger)fformCntrl).Log ), 
               new object[] { eventFormatter.Format(events[a]) } 
            );
			}
		}
	}
}
