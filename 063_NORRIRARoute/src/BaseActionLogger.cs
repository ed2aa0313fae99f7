/*
 * Base for action loggers: by default it reports an empty list of logger data and releases nothing
 * on disposal.
 */
namespace NORRIRA.Route
{
	using System.Collections.Generic;

	using NORRIRA.Core;
	using NORRIRA.Domain.Route;

	public abstract class BaseActionLogger : IDisposableImpl
	{
		internal virtual IEnumerable<ActionLoggerData> LoggerData
		{
			get
			{
				return new List<ActionLoggerData>();
			}
		}

		protected BaseActionLogger()
		{
		}

		protected override void OnDispose(bool disposing)
		{
		}
	}
}
