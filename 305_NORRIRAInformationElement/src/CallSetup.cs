namespace NORRIRA.InformationElement
{
	using System;

	using NORRIRA.Business;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Utility.Event.CallControl;

	/// <summary>
	/// Implementation of the value object.
	/// </summary>
	public sealed partial class CallSetup : Event<CallSetup, CallSetupInformation>, ICallDomainEvent
	{
		#region Public methods

		public override string ToString()
		{
			return Value.ToString();
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Gets the call direction.
		/// </summary>
		/// <value>The call direction.</value>
		[ExportedProperty]
		public CallDirection CallDirection
		{
			get { return Value.CallDirection; }
		}

		/// <summary>
		/// Gets the call setup time.
		/// </summary>
		/// <value>The call setup time.</value>
		[ExportedProperty]
		public Duration CallSetupTime
		{
			get { return Value.CallSetupTime; }
		}

		/// <summary>
		/// Gets the user preceived call setup time.
		/// </summary>
		/// <value>The user preceived call setup time.</value>
		[ExportedProperty]
		public Duration UserPerceivedCallSetupTime
		{
			get { return Value.UserPerceivedCallSetupTime; }
		}

		/// <summary>
		/// Gets the call setup time until service request is transmitted.
		/// </summary>
		/// <value>The call setup time until service request is transmitted.</value>
		[ExportedProperty]
		public Duration CallSetupTimeServiceRequest
		{
			get { return Value.CallSetupTimeServiceRequest; }
		}

		/// <summary>
		/// Gets the call domain.
		/// </summary>
		/// <value>The call domain.</value>
		[ExportedProperty]
		public Nullable<CallDomainValue> CallDomain
		{
			get { return Value.CallDomain; }
		}

		/// <summary>
		/// Gets the call index
		/// </summary>
		[ExportedProperty]
		public int CallIndex
		{
			get { return Value.CallIndex; }
		}

		#endregion

		#region Protected methods

		protected sealed override InformationElementContract ToContract()
		{
			return Value.Data.ToContract(this);
		}

		#endregion
	}
}
