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
	public sealed partial class CallSetupCsfb : Event<CallSetupCsfb, CallSetupInformation>, ICallDomainEvent
	{
		#region Public methods

		public override string ToString()
		{
			return Value.ToString();
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Gets the direction of the call.
		/// </summary>
		/// <value>The direction of the call.</value>
		[ExportedProperty]
		public CallDirection CallDirection
		{
			get { return Value.CallDirection; }
		}

		/// <summary>
		/// Gets the call setup time counting from request for service until called party alerted.
		/// </summary>
		/// <value>The call setup time.</value>
		[ExportedProperty]
		public Duration CallSetupTime
		{
			get { return Value.CallSetupTime; }
		}

		/// <summary>
		/// Gets the call setup time counting from <see cref="RadioTechnologyEvent.InitialEvent"/> until called party alerted.
		/// </summary>
		/// <value>The user preceived call setup time.</value>
		[ExportedProperty]
		public Duration UserPerceivedCallSetupTime
		{
			get { return Value.UserPerceivedCallSetupTime; }
		}

		/// <summary>
		/// Gets the call setup time for GSM counting from request for service until transmission.
		/// </summary>
		/// <value>The call setup time.</value>
		[ExportedProperty]
		public Duration CallSetupTimeServiceRequest
		{
			get { return Value.CallSetupTimeServiceRequest; }
		}

		[ExportedProperty]
		public Nullable<RadioTechnology> CsfbCallRadioTechnology
		{
			get { return Value.CsfbCallRadioTechnology; }
		}

		[ExportedProperty]
		public Nullable<CallDomainValue> CallDomain
		{
			get { return Value.CallDomain; }
		}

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
