using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Configuration;
using NORRIRA.Core.Serialization;
using NORRIRA.Domain;
using NORRIRA.ServiceModel.Properties;

namespace NORRIRA.ServiceModel
{
	/// <summary>
	/// Specifies how a service executer selects a service variant to execute.
	/// </summary>
	[SurrogateAttribute(typeof(DurationModeSurrogate))]
	[TypeConverter(typeof(EnumDescriptionConverter))]
	public enum DurationMode
	{
		/// <summary>
		/// The same service variant(s) are executed continuously by a service executer, usually until the execution is cancelled.
		/// </summary>
		[LocalizedDescription("EnumNormalMode", typeof(Properties.Resources))]
		Normal,

		/// <summary>
		/// A service variant is selected at random from a pool of service variants and executed before a new service variant is randomly selected for subsequent execution by a service executer.
		/// This is repeated until execution is cancelled.
		/// </summary>
		[LocalizedDescription("EnumRandomMode", typeof(Properties.Resources))]
		Random,
	}

	/// <summary>
	/// Defines the priority of a service executer instance relative to other service executer instances.
	/// </summary>
	public enum ServiceExecuterPriority
	{
		/// <summary>
		/// Specifies that no priority has been set and that the priority is derived from the session priority.
		/// </summary>
		None = 0,

		/// <summary>
		/// Specifies the lowest priority of 10000.
		/// </summary>
		Lowest = 10000,

		/// <summary>
		/// Specifies that the executer will run at very low priority of 25000.
		/// </summary>
		VeryLow = 25000,

		/// <summary>
		/// Specifies that the executer will run at low priority of 50000.
		/// </summary>
		Low = 50000,

		/// <summary>
		/// Specifies that the executer will run at below normal priority of 75000.
		/// </summary>
		BelowNormal = 75000,

		/// <summary>
		/// Specifies that the executer will run at normal priority of 100000.
		/// </summary>
		Normal = 100000,

		/// <summary>
		/// Specifies that the executer will run at above normal priority of 125000.
		/// </summary>
		AboveNormal = 125000,

		/// <summary>
		/// Specifies that the executer will run at high priority of 150000.
		/// </summary>
		High = 150000,

		/// <summary>
		/// Specifies that the executer will run at very high priority of 175000.
		/// </summary>
		VeryHigh = 175000,

		/// <summary>
		/// Specifies that the executer will run at the highest priority of 200000.
		/// </summary>
		Highest = 200000,

		/// <summary>
		/// The priority the VIA equipment driver's (130) voice executers run at (a guess: normal).
		/// </summary>
		ConcurrentAndContinue = Normal,
		// The on-device driver's (036) names for the values above (guesses from the names).
		Higher = VeryHigh,
		// The HiSilicon driver's (244) name: no priority of its own (derived from the session).
		Default = None
	}
}
