using System;
using System.Text;
using System.Threading;
using Ascom.Everest.LogLib.Logging.Exceptions;

namespace Ascom.Everest.LogLib.Logging
{
	/// <summary>
	/// Base of all loggers. Log builds an event and passes it, if its level reaches the logger's
	/// Level, to Write, either at once or, with buffering on, in batches of up to BufferSize events
	/// flushed when the buffer is full, on Flush, on Close and every AutoFlushInterval ms.
	/// </summary>
	public abstract class Logger
	{
		protected readonly object monitor = new object();
		protected EventFormatter eventFormatter;
		protected Encoding encoding = Encoding.UTF8;

		private bool isOpen;
		private bool isBufferingEnabled;
		private int bufferSize = 100;
		private int autoFlushInterval;
		private bool isExceptionAutoFlushEnabled;
		private Level level = Level.All;
		private Event[] buffer;
		private int bufferCount;
		private Timer flushTimer;
		private IExceptionHandler exceptionHandler = new TraceExceptionHandler();

		public bool IsOpen
		{
			get { return isOpen; }
		}

		/// <summary>Events below this level are dropped.</summary>
		public Level Level
		{
			get { return level; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException();
				}
				level = value;
			}
		}

		public EventFormatter EventFormatter
		{
			get { return eventFormatter; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException();
				}
				lock (monitor)
				{
					eventFormatter = value;
				}
			}
		}

		/// <summary>Encoding of the text a logger writes to files or streams.</summary>
		public Encoding Encoding
		{
			get { return encoding; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException();
				}
				lock (monitor) { CheckClosed(); encoding = value; }
			}
		}

		public IExceptionHandler ExceptionHandler
		{
			get { return exceptionHandler; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException();
				}
				exceptionHandler = value;
			}
		}

		public bool IsBufferingEnabled
		{
			get { return isBufferingEnabled; }
			set { lock (monitor) { CheckClosed(); isBufferingEnabled = value; } }
		}

		public int BufferSize
		{
			get { return bufferSize; }
			set
			{
				if (value < 1)
				{
					throw new ArgumentOutOfRangeException();
				}
				lock (monitor) { CheckClosed(); bufferSize = value; }
			}
		}

		/// <summary>Milliseconds between automatic flushes of the buffer; 0 turns them off.</summary>
		public int AutoFlushInterval
		{
			get { return autoFlushInterval; }
			set
			{
				if (value < 0)
				{
					throw new ArgumentOutOfRangeException();
				}
				lock (monitor) { CheckClosed(); autoFlushInterval = value; }
			}
		}

		/// <summary>With buffering on, an event of level Exception or higher flushes the buffer at once.</summary>
		public bool IsExceptionAutoFlushEnabled
		{
			get { return isExceptionAutoFlushEnabled; }
			set { isExceptionAutoFlushEnabled = value; }
		}

		private void CheckClosed()
		{
			if (isOpen)
			{
				throw new ApplicationException("Cannot set this property while the logger is open");
			}
		}

		public virtual void Open()
		{
			lock (monitor)
			{
				if (isOpen)
				{
					return;
				}
				exceptionHandler.Open();
				AcquireResources();
				if (isBufferingEnabled)
				{
					buffer = new Event[bufferSize];
					bufferCount = 0;
					if (autoFlushInterval > 0)
					{
						flushTimer = new Timer(o => Flush(), null, autoFlushInterval, autoFlushInterval);
					}
				}
				isOpen = true;
			}
		}

		public virtual void Close()
		{
			lock (monitor)
			{
				if (!isOpen)
				{
					return;
				}
				if (flushTimer != null)
				{
					flushTimer.Dispose();
					flushTimer = null;
				}
				FlushBuffer();
				buffer = null;
				isOpen = false;
				ReleaseResources();
				exceptionHandler.Close();
			}
		}

		public virtual void Flush()
		{
			lock (monitor)
			{
				if (isOpen)
				{
					FlushBuffer();
				}
			}
		}

		private void FlushBuffer()
		{
			if (buffer != null && bufferCount > 0)
			{
				int count = bufferCount;
				bufferCount = 0;
				try
				{
					Write(buffer, count);
				}
				catch (Exception exc)
				{
					exceptionHandler.Handle(new LoggerException(this, buffer[0], exc));
				}
				Array.Clear(buffer, 0, count);
			}
		}

		/// <summary>
		/// Logs an event. A closed logger drops it.
		/// </summary>
		public virtual void Log(Event _event)
		{
			if (_event == null)
			{
				throw new ArgumentNullException();
			}
			if (_event.Level == null || _event.Level < level || level == Level.None)
			{
				return;
			}
			lock (monitor)
			{
				if (!isOpen)
				{
					return;
				}
				if (buffer != null)
				{
					buffer[bufferCount++] = _event;
					if (bufferCount == buffer.Length || (isExceptionAutoFlushEnabled && _event.Level >= Level.Exception))
					{
						FlushBuffer();
					}
				}
				else
				{
					try
					{
						Write(_event);
					}
					catch (Exception exc)
					{
						exceptionHandler.Handle(new LoggerException(this, _event, exc));
					}
				}
			}
		}

		public void Log(Level _level, string _message)
		{
			Log(new Event(_level, _message, null, null, null));
		}

		public void Log(Level _level, string _message, object _data)
		{
			Log(new Event(_level, _message, _data, null, null));
		}

		public void Log(Level _level, string _message, object _data, string _category, string _code)
		{
			Log(new Event(_level, _message, _data, _category, _code));
		}

		public void Log(Level _level, string _message, object _data, string _category, string _code, string _id)
		{
			Log(new Event(_level, _message, _data, _category, _code, _id));
		}

		/// <summary>
		/// Logs an exception at level Exception, its message as the message and its full text as data.
		/// </summary>
		public void Log(Exception _exception)
		{
			if (_exception == null)
			{
				throw new ArgumentNullException();
			}
			Log(new Event(Level.Exception, _exception.Message, _exception.ToString(), null, null));
		}

		protected virtual void AcquireResources()
		{
		}

		protected virtual void ReleaseResources()
		{
		}

		protected abstract void Write(Event _event);

		protected abstract void Write(Event[] events, int length);

		/// <summary>
		/// Default handler: writes the failure to the trace listeners.
		/// </summary>
		private sealed class TraceExceptionHandler : IExceptionHandler
		{
			public void Handle(LoggerException exception)
			{
				System.Diagnostics.Trace.WriteLine("Logger exception: " + exception.InnerException);
			}

			public void Open()
			{
			}

			public void Close()
			{
			}
		}
	}

	/// <summary>
	/// Logger that hands every event on to each of its loggers. Open, Close and Flush act on all of them.
	/// </summary>
	public sealed class CompositeLogger : Logger
	{
		private readonly Logger[] loggers;

		public CompositeLogger(params Logger[] _loggers)
		{
			if (_loggers == null)
			{
				throw new ArgumentNullException();
			}
			loggers = (Logger[])_loggers.Clone();
		}

		public Logger[] Loggers
		{
			get { return (Logger[])loggers.Clone(); }
		}

		protected override void AcquireResources()
		{
			foreach (Logger l in loggers)
			{
				l.Open();
			}
		}

		protected override void ReleaseResources()
		{
			foreach (Logger l in loggers)
			{
				l.Close();
			}
		}

		public override void Flush()
		{
			base.Flush();
			foreach (Logger l in loggers)
			{
				l.Flush();
			}
		}

		protected override void Write(Event _event)
		{
			foreach (Logger l in loggers)
			{
				l.Log(_event);
			}
		}

		protected override void Write(Event[] events, int length)
		{
			for (int a = 0; a < length; a++)
			{
				Write(events[a]);
			}
		}
	}
}
