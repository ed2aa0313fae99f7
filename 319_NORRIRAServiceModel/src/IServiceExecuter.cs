using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Core.Trace;

namespace NORRIRA.ServiceModel
{
	/// <summary>
	/// Defines a common interface used with service executer implementations.
	/// </summary>
	public interface IServiceExecuter
	{
		/// <summary>
		/// Gets the service identity associated with the service executer.
		/// </summary>
		Identity InstanceIdentity
		{
			get;
		}

		/// <summary>
		/// Gets the settings associated with the service executer.
		/// </summary>
		PersistentSettingsBase ContextSettings
		{
			get;
		}

		/// <summary>
		/// Gets the maximum number of concurrent session supported by the service executer.
		/// </summary>
		/// <remarks>If the service executer supports an infinite number of concurrent sessions, then MaxConcurrentSessions should return int.MaxValue.
		/// If the service executer supports a single concurrent session, then MaxConcurrentSessions should return 1.</remarks>
		int MaxConcurrentSessions
		{
			// int.MaxValue stands for no limit, so a caller can compare its running session count
			// against this value directly, without a separate case for unlimited executers. Values
			// below 1 are not covered by the remarks.
			get;
		}

		/// <summary>
		/// Gets the label, which the service executer uses when auto-discovery is ON.
		/// </summary>
		string ExecuterLabel
		{
			get;
		}

		/// <summary>
		/// Gets the service executer priority, which defines relative priority between service executers of the same type.
		/// </summary>
		ServiceExecuterPriority ExecuterPriority
		{
			// None (0) carries no priority of its own; the session priority applies, so resolve
			// None before comparing raw values, or it sorts below Lowest. The other members run
			// from 10000 to 200000, and a higher number means a higher priority.
			get;
		}

		/// <summary>
		/// Gets the TraceCategory containing the category trace configuration
		/// </summary>
		TraceCategory TraceCategory
		{
			get;
		}
	}

	/// <summary>
	/// Defines the high level functionality exposed by a service that can be executed.
	/// </summary>
	/// <typeparam name="TSettingsSet">The type of the settings (which must derive from <see cref="IServiceSettingsSet"/>).</typeparam>
	/// <typeparam name="TResult">The type of the results (which must derive from <see cref="SessionResult"/>).</typeparam>
	public interface IServiceExecuter<TSettingsSet, TResult> : IServiceExecuter
		where TSettingsSet : IServiceSettingsSet
		where TResult : SessionResult
	{
		/// <summary>
		/// Determines whether the settings supplied can be used to Start the service executer.
		/// </summary>
		/// <param name="settings">The settings</param>
		/// <returns>The validation results</returns>
		ValidationResults CanStart(TSettingsSet settings);

		/// <summary>
		/// Starts this service executer.
		/// </summary>
		/// <param name="sessionContext">The session containing context for the service to start</param>
		/// <returns>The session result of the service execution</returns>
		TResult Start(SessionContext<TSettingsSet> sessionContext);
	}
}
