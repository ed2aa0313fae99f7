namespace NORRIRA.InformationElement
{
  using NORRIRA.DataModel;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.Composer;

  /// <summary>
  /// A composer that explicitly composes information elements of type <see cref="TdscdmaServingCellUraIdentity"/>
  /// </summary>
  [ComposesInformationElement(InformationElementIdentity.TdscdmaServingCellUraIdentity)]
  public abstract class TdscdmaServingCellUraIdentityComposer : Composer
  {
    /// <summary>
    ///   Variable for the latest <see cref="TdscdmaServingCellUraIdentity"/> used in this instance of the composer
    /// </summary>
    private TdscdmaServingCellUraIdentity latestTdscdmaServingCellUraIdentity;

    /// <summary>
    /// Creates the out of context.
    /// </summary>
    /// <param name="utcTime">
    /// The UTC time.
    /// </param>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if ((null != this.LatestTdscdmaServingCellUraIdentity) && this.LatestTdscdmaServingCellUraIdentity.InContext)
      {
        this.LatestTdscdmaServingCellUraIdentity = new TdscdmaServingCellUraIdentity(utcTime, this.ProviderInstanceIdentity);
        this.Send(this.LatestTdscdmaServingCellUraIdentity);
      }
    }

    /// <summary>
    /// Creates a <see cref="TdscdmaServingCellUraIdentity"/> value if either it has not been created before, or its value has changed.
    /// </summary>
    /// <remarks>
    /// This method will create a new <see cref="TdscdmaServingCellUraIdentity"/> and send an event with notifications about the creation if either the
    /// latest <see cref="TdscdmaServingCellUraIdentity"/> used by this composer is null, or the specified <paramref name="value"/> has another value
    /// than the latest <see cref="TdscdmaServingCellUraIdentity"/>.
    /// </remarks>
    /// <param name="utcTime">
    /// UTC time at the creation of the input parameter.
    /// </param>
    /// <param name="value">
    /// Value to be converted into a <see cref="TdscdmaServingCellUraIdentity"/> instance.
    /// </param>
    protected void CreateIfChanged(UtcTime utcTime, int value)
    {
      if ((null == this.LatestTdscdmaServingCellUraIdentity) || (false == this.LatestTdscdmaServingCellUraIdentity.InContext) || (0 != this.LatestTdscdmaServingCellUraIdentity.Value.CompareTo(value)))
      {
        this.Create(utcTime, value);
      }
    }

    /// <summary>
    /// Gets or sets the latest TdscdmaServingCellUraIdentity
    /// </summary>
    protected TdscdmaServingCellUraIdentity LatestTdscdmaServingCellUraIdentity
    {
      get { return this.latestTdscdmaServingCellUraIdentity; }
      private set { this.latestTdscdmaServingCellUraIdentity = value; }
    }

    /// <summary>
    /// Performs the actual creation in the event <see cref="CreateIfChanged"/> has decided that a new 
    /// value should be created. This method should not be called directly.
    /// </summary>
    /// <param name="utcTime">
    ///   The UTC time.
    /// </param>
    /// <param name="value">
    /// Value to be converted into a <see cref="TdscdmaServingCellUraIdentity"/> instance.
    /// </param>
    private void Create(UtcTime utcTime, int value)
    {
      this.LatestTdscdmaServingCellUraIdentity = new TdscdmaServingCellUraIdentity(utcTime, this.ProviderInstanceIdentity, value);
      this.Send(this.LatestTdscdmaServingCellUraIdentity);
    }
  }
}
