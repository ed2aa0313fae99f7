/*
 * Emits out-of-context results for PUSCH resource block composers whenever their preconditions
 * fail. These preconditions are: the equipment is connected, the radio technology is in context
 * and is LTE, and the RRC state is valid and EpsConnected. Each handler only reacts to the failing
 * case; an element that meets its condition is ignored here. No state is kept between elements, so
 * each element is judged on its own.
 */
namespace NORRIRA.Refinement.Shared
{
	using Refinement;
	using Refinement.Composer;
	using Refinement.InformationElement;
	using NORRIRA.InformationElement;

	using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

	/// <summary>
	/// Shared Refinement logic for the <see cref="global::NORRIRA.InformationElement.EpsPuschResourceBlocksComposer"/>.
	/// </summary>
	[NORRIRA.Refinement.Composer.ComposerDependencyAttribute(InformationElementIdentity.EpsRrcState)]
	[NORRIRA.Refinement.Composer.ComposerDependencyAttribute(InformationElementIdentity.RadioTechnology)]
	[NORRIRA.Refinement.Composer.ComposerDependencyAttribute(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class EpsPuschResourceBlocksComposer : global::NORRIRA.InformationElement.EpsPuschResourceBlocksComposer
	{
		  protected IComposerTask BaseComposerTask
		  {
			  get
			  {
				  // All three receivers are offered together, so whichever dependency arrives next
				  // is handled and the choice order does not rank them.
				  return ComposerTaskBuilder.Choice(
					  ComposerTaskBuilder.Receive<EquipmentDisconnect>(
						  ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
						  OnEquipmentDisconnect
						  ), 
						  ComposerTaskBuilder.Receive<RadioTechnology>(
						  ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
						  OnRadioTechnologyChange
						  ),
						  ComposerTaskBuilder.Receive<EpsRrcState>(
						  ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState),
						  OnEpsRrcState
						  )
					  );
			  }		  
		  }

		/// <summary>
		/// Invoked when <see cref="RadioTechnology"/> has been read.
		/// </summary>
		/// <param name="ie">The information element.</param>
		 private void OnRadioTechnologyChange(RadioTechnology ie)
		{
            // if status is not in context
            if (!global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // The null-or-out-of-context check comes first, so Value is only read on an
                // in-context element.
                this.CreateOutOfContext(ie.UtcTime);
                return;
            }

            // An in-context LTE value falls through to the final return and emits nothing.
            if (ie.Value != global::NORRIRA.IdentityRepository.RadioTechnology.Lte)
            {
                this.CreateOutOfContext(ie.UtcTime);
                return;
            }

			return;
		 }
		 /// <summary>
		 /// Invoked when <see cref="EquipmentDisconnect"/> has been read.
		 /// </summary>
		 /// <param name="ie">The information element.</param>
		 private void OnEquipmentDisconnect(global::NORRIRA.InformationElement.EquipmentDisconnect ie)
		 {
            this.CreateOutOfContext(ie.UtcTime);
            return;
		 }

		 /// <summary>
		 /// Invoked when <see cref="EpsRrcState"/> has been read.
		 /// </summary>
		 /// <param name="ie">The information element.</param>

		 private void OnEpsRrcState(EpsRrcState ie) 
		 {
			 // This handler uses a validity check rather than the context check used for
			 // RadioTechnology, so an element that is valid but out of context still gets its
			 // Value compared.
			 if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
			 {
				 // Any state other than EpsConnected, e.g. idle, ends the context; a connected
				 // state emits nothing.
				 if (ie.Value != NORRIRA.Business.EpsRrcStateValue.EpsConnected)
				 {
                     this.CreateOutOfContext(ie.UtcTime);
					 return;
				 }
			 }
			 else
			 {
                this.CreateOutOfContext(ie.UtcTime);
				return;
			 }
		 }
	}
}
