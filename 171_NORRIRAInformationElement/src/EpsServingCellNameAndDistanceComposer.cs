namespace NORRIRA.InformationElement
{
  using System.Collections.Generic;
  using NORRIRA.Business.Positioning;
  using NORRIRA.DataModel;
  using NORRIRA.Domain.CellFileHandler;
  using NORRIRA.Domain.Components;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.Composer;
  using NORRIRA.Refinement.Utility;

  /// <summary>
  ///   A composer that explicitly composes information elements of type <see cref="EpsServingCellName"/>
  ///   and <see cref="EpsServingCellDistance"/>
  /// </summary>
  [ComposesInformationElement(InformationElementIdentity.EpsServingCellDistance)]
  [ComposesInformationElement(InformationElementIdentity.EpsServingCellName)]
  public abstract class EpsServingCellNameAndDistanceComposer : ComposerBaseClasses.CellNameAndDistanceComposerBase
  {
    /// <summary>
    ///   Variable representing the latest EpsServingCellName.
    /// </summary>
    private EpsServingCellName latestEpsServingCellName = null;

    /// <summary>
    ///   Variable representing the latest EpsServingCellDistance.
    /// </summary>
    private EpsServingCellDistance latestEpsServingCellDistance = null;

    /// <summary>
    ///   Initializes a new instance of the <see cref = "EpsServingCellNameAndDistanceComposer" /> class.
    /// </summary>
    /// <param name = "cellFileHandler">
    ///   The cell File Handler.
    /// </param>
    /// <param name = "positionManager">
    ///   The position Manager.
    /// </param>
    protected EpsServingCellNameAndDistanceComposer(ICellFileHandler cellFileHandler, IPositionManager positionManager)
      : base(cellFileHandler, positionManager)
    {
    }

    /// <summary>
    ///   Creates an out-of-context <see cref="EpsServingCellName" /> value, if the current value is either null or in-context.
    /// </summary>
    /// <param name="utcTime">
    ///   UTC time at the creation of the out-of-context information element.
    /// </param>
    protected void CreateEpsServingCellNameOutOfContext(UtcTime utcTime)
    {
      if (InformationElement.IsNotNullAndInContext(this.LatestEpsServingCellName))
      {
        this.LatestEpsServingCellName = new EpsServingCellName(utcTime, this.ProviderInstanceIdentity);
        this.Send(this.LatestEpsServingCellName);
      }
    }
    
    /// <summary>
    ///   Creates a <see cref="EpsServingCellName" /> value if either it has not been created before,
    ///   or a different value is used as argument in this method call.
    /// </summary>
    /// <remarks>
    ///   This method will create a new <see cref="EpsServingCellName" />
    ///   and send an event with notifications about the creation if either the latest 
    ///   <see cref="EpsServingCellName" /> used by this composer is null, or the specified
    ///   <paramref name="value" /> has another value than the latest <see cref="EpsServingCellName" />.
    /// </remarks>
    /// <param name="utcTime">
    ///   UTC time at the creation of the input parameter.
    /// </param>
    /// <param name="value">
    ///   Value to be converted into a <see cref="EpsServingCellName" /> instance.
    /// </param>
    protected void CreateEpsServingCellNameIfChanged(UtcTime utcTime, IList<string> value)
    {
      if ((false == InformationElement.IsNotNullAndInContext(this.LatestEpsServingCellName)) 
        || (0 != ListComparer.CompareEnumerables(this.LatestEpsServingCellName.Value, value)))
      {
        this.LatestEpsServingCellName = new EpsServingCellName(utcTime, this.ProviderInstanceIdentity, value);
        this.Send(this.LatestEpsServingCellName);
      }
    }

    /// <summary>
    ///   Creates an out-of-context <see cref="EpsServingCellDistance" /> value, if the current value is either null or in-context.
    /// </summary>
    /// <param name="utcTime">
    ///   UTC time at the creation of the out-of-context information element.
    /// </param>
    protected void CreateEpsServingCellDistanceOutOfContext(UtcTime utcTime)
    {
      if (InformationElement.IsNotNullAndInContext(this.LatestEpsServingCellDistance))
      {
        this.LatestEpsServingCellDistance = new EpsServingCellDistance(utcTime, this.ProviderInstanceIdentity);
        this.Send(this.LatestEpsServingCellDistance);
      }
    }

    /// <summary>
    ///   Creates a <see cref="EpsServingCellDistance" /> value if either it has not been created before,
    ///   or a different value is used as argument in this method call.
    /// </summary>
    /// <remarks>
    ///   This method will create a new <see cref="EpsServingCellDistance" />
    ///   and send an event with notifications about the creation if either the latest 
    ///   <see cref="EpsServingCellDistance" /> used by this composer is null, or the specified
    ///   <paramref name="value" /> has another value than the latest <see cref="EpsServingCellDistance" />.
    /// </remarks>
    /// <param name="utcTime">
    ///   UTC time at the creation of the input parameter.
    /// </param>
    /// <param name="value">
    ///   Value to be converted into a <see cref="EpsServingCellDistance" /> instance.
    /// </param>
    protected void CreateEpsServingCellDistanceIfChanged(UtcTime utcTime, IList<Distance> value)
    {
      if ((false == InformationElement.IsNotNullAndInContext(this.LatestEpsServingCellDistance))
        || (0 != ListComparer.CompareEnumerables(this.LatestEpsServingCellDistance.Value, value)))
      {
        this.LatestEpsServingCellDistance = new EpsServingCellDistance(utcTime, this.ProviderInstanceIdentity, value);
        this.Send(this.LatestEpsServingCellDistance);
      }
    }

    /// <summary>
    ///   Gets or sets the latest EpsServingCellName.
    /// </summary>
    protected EpsServingCellName LatestEpsServingCellName
    {
      get { return this.latestEpsServingCellName; }
      private set { this.latestEpsServingCellName = value; }
    }

    /// <summary>
    ///   Gets or sets the latest EpsServingCellDistance.
    /// </summary>
    protected EpsServingCellDistance LatestEpsServingCellDistance
    {
      get { return this.latestEpsServingCellDistance; }
      private set { this.latestEpsServingCellDistance = value; }
    }
  }
}
