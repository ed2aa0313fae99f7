namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;

	/// <summary>
	/// Abstract composer for Call Failure.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.CallFailureMobileTerminated)]
	[ComposesInformationElement(InformationElementIdentity.CallFailureMobileOriginated)]
	public abstract class CallFailureComposer : Composer
	{
		#region Protected methods

		/// <summary>
		/// Creates a <see cref="CallFailureMobileOriginated"/> using
		/// the specified timestamp.
		/// </summary>
		/// <param name="utcTime">The timestamp.</param>
		protected void CreateCallFailureMobileOriginated(UtcTime utcTime)
		{
			this.Send(new CallFailureMobileOriginated(utcTime, this.ProviderInstanceIdentity));
		}

		/// <summary>
		/// Creates a <see cref="CallFailureMobileTerminated"/> using
		/// the specified timestamp.
		/// </summary>
		/// <param name="utcTime">The timestamp.</param>
		protected void CreateCallFailureMobileTerminated(UtcTime utcTime)
		{
			this.Send(new CallFailureMobileTerminated(utcTime, this.ProviderInstanceIdentity));
		}

		#endregion
	}
}
