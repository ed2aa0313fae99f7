using System;

namespace Ascom.Everest.LogLib.Logging.Exceptions
{
	/// <summary>
	/// An exception raised while a logger wrote an event, handed to the logger's IExceptionHandler.
	/// </summary>
	[Serializable]
	public class LoggerException : ApplicationException
	{
		[NonSerialized]
		private readonly Logger logger;
		private readonly Event _event;

		public LoggerException(Logger _logger, Event _ev, Exception _inner)
			: base(_inner == null ? "Logger exception" : _inner.Message, _inner)
		{
			logger = _logger;
			_event = _ev;
		}

		public Logger Logger { get { return logger; } }
		public Event Event { get { return _event; } }
	}
}
