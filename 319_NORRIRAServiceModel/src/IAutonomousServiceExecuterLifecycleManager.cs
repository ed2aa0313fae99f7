using NORRIRA.Configuration;

namespace NORRIRA.ServiceModel
{
	/// <summary>
	/// Manages the labels associated with service executers.
	/// </summary>
	public interface IServiceExecuterLabelManager
	{
		/// <summary>
		/// Associates a label with a service executer.
		/// </summary>
		/// <param name="serviceIdentity">The identity of the service executer.</param>
		/// <param name="labels">The lables associated with the given service executer.</param>
		void AddLabels(IdentityRepository.ServiceIdentity serviceIdentity, params string[] labels);

		/// <summary>
		/// Clear only the specified label from a service executer.
		/// </summary>
		/// <param name="serviceIdentity">The identity of the service executer.</param>
		/// <param name="label">The label to be cleared.</param>
		void ClearLabel(IdentityRepository.ServiceIdentity serviceIdentity, string label);

		/// <summary>
		/// Clear all labels from a service executer.
		/// </summary>
		/// <param name="serviceIdentity">The identity of the service executer.</param>
		void ClearLabels(IdentityRepository.ServiceIdentity serviceIdentity);

		/// <summary>
		/// Returns the labels associated with the given service executer.
		/// </summary>
		/// <param name="serviceIdentity">The identity of the service executer.</param>
		/// <returns>A list of labels associated with the given service executer.</returns>
		System.Collections.Generic.IEnumerable<string> GetLabels(IdentityRepository.ServiceIdentity serviceIdentity);
	}

	/// <summary>
	/// Defines internal state of a service executer.
	/// </summary>
	internal interface IServiceInternal
	{
		/// <summary>
		/// A flag that indicates whether the service executer is restarting.
		/// If the so, then this explicitly defines to the service starter that the executer will resume,
		/// and no failure analysis should take place.
		/// </summary>
		bool Restarting
		{
			// The service starter reads this flag. True tells it that the executer will resume, so
			// no failure analysis takes place for this stop.
			get;
			// Set it before the stop that is meant as a restart. While it stays true, the starter
			// is still told to skip failure analysis, so clear it once the executer has resumed.
			set;
		}
	}
}
