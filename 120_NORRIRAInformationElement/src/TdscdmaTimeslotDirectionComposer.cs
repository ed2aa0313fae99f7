/*
 * Defers the sending of timeslot direction elements to the end of composition. Subclasses call
 * SetValueIfChanged or SetValueOutOfContext, and these only record what should happen.
 * OnFinalCompose2 then acts on the request using the producer input's time. An element is sent
 * only if the list differs from the last one sent, or if context is lost while the latest element
 * is in context.
 */
namespace NORRIRA.InformationElement
{
  using System.Collections.Generic;
  using System.Linq;
  using NORRIRA.Business;
  using NORRIRA.DataModel;
  using NORRIRA.Domain;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement;
  using NORRIRA.Refinement.Composer;
  using NORRIRA.Refinement.Utility;
  using NORRIRA.Refinement.InformationElement;

  [ComposesInformationElement(InformationElementIdentity.TdscdmaTimeslotDirection), ComposerDependency(MessageIdentity.TdscdmaServingChannelConfig)]
  public abstract class TdscdmaTimeslotDirectionComposer : Composer
  {
    /// <summary>
    /// Set by either setter and cleared after each final compose, so later passes without a new
    /// request send nothing.
    /// </summary>
    private bool timeToCreate = false;
    /// <summary>
    /// Holds the caller's collection reference until final compose, so changes made to that
    /// collection before then are seen.
    /// </summary>
    private ICollection<TimeslotDirectionValue> pendingNewValue = null;

    protected sealed override void OnFinalCompose2(IIdentifiable producerInput)
    {
      if (timeToCreate )                                                  
      {                                                                         
        // A null or empty list is treated the same as losing context.
        if (pendingNewValue != null && pendingNewValue.Any() )
        {                                                                                
          CreateIfChanged(producerInput.UtcTime, pendingNewValue);                                   
          pendingNewValue = null;                                                   
        }                                                                        
        else                                                                   
        {                                                                       
          CreateOutOfContext(producerInput.UtcTime);                                                     
        }                                                                       
        timeToCreate = false;                                                   
      }
    }

    protected void SetValueIfChanged(ICollection<TimeslotDirectionValue> newValue)
    {
      // If this is called several times before final compose, only the last call is acted on.
      pendingNewValue = newValue;                           
      timeToCreate = true;                                        
    }

    protected void SetValueOutOfContext()
    {
      pendingNewValue = null;
      timeToCreate = true;
    }

    private TdscdmaTimeslotDirection em = null;

    protected TdscdmaTimeslotDirection LatestTdscdmaTimeslotDirection
    {
      get
      {
        return em;
      }

      private set
      {
        em = value;
      }
    }

    private void CreateOutOfContext(UtcTime utcTime)
    {
      if (InformationElement.IsNotNullAndInContext(LatestTdscdmaTimeslotDirection))
      {
        LatestTdscdmaTimeslotDirection = new TdscdmaTimeslotDirection(utcTime, ProviderInstanceIdentity);
        Send(LatestTdscdmaTimeslotDirection);
      }
    }

    private void CreateIfChanged(UtcTime utcTime, ICollection<TimeslotDirectionValue> value)
    {
      // A new element is sent when there is no in-context latest element, or when the enum lists
      // differ.
      if (InformationElement.IsNotNullAndInContext(LatestTdscdmaTimeslotDirection) == false ||
          ListComparer.CompareEnumerablesOfEnums(LatestTdscdmaTimeslotDirection.Value, value) != 0)
      {
        LatestTdscdmaTimeslotDirection = new TdscdmaTimeslotDirection(utcTime, ProviderInstanceIdentity, value);
        Send(LatestTdscdmaTimeslotDirection);
      }
    }
  }
}
