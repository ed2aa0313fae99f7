using System;

using NORRIRA.ServiceModel;

namespace NORRIRA.Services
{
   /// <summary>
   /// Implements an execution summary of type <see cref="ServiceExecutionSummary"/> for network disconnect services.
   /// </summary>   
   [Serializable]
   public class NetworkDisconnectExecutionSummary : ServiceExecutionSummary
   {
		private const string AlreadyDisconnectedLabel = "AlreadyDisconnected";

      #region Constructors

		/// <summary>
		/// Instantiates a new instance of the network disconnect execution summary object with the specified parameters.
		/// </summary>		
		/// <param name="result">Session result object to be used in the execution summary.</param>
		public NetworkDisconnectExecutionSummary(NetworkDisconnectSessionResult result)
		{
			if (result == null)
				throw new ArgumentNullException(NORRIRA.Services.Properties.Resources.Nameof_result);
			AddProperties();
			AddPropertyFormatter();
			AlreadyDisconnected = result.AlreadyDisconnected;
		}

	    public NetworkDisconnectExecutionSummary()
	    {
		    AddProperties();
		    AddPropertyFormatter();
	    }

	    #endregion

		#region Public Properties
		/// <summary>
		/// Gets the property pertaining to existence of an interface which meets the
		/// requirements deduced from user's input.
		/// </summary>
		public bool AlreadyDisconnected
		{
			get { return (bool)this[AlreadyDisconnectedLabel]; }
			private set { this[AlreadyDisconnectedLabel] = value; }
		}
		#endregion

		#region Private Methods
		private void AddProperties()
		{
			AddProperty(AlreadyDisconnectedLabel, false);
		}

		private void AddPropertyFormatter()
		{
			AddPropertyFormatter(AlreadyDisconnectedLabel, FormatAlreadyDisconnected);
		}

		private static string FormatAlreadyDisconnected(object val)
		{
			var alreadyDisconnected = (bool)val;
			return alreadyDisconnected ? NORRIRA.Services.Properties.Resources.NetworkConnectInterfaceAlreadyDisconnectedString : null;
		}

		#endregion
	}
}
