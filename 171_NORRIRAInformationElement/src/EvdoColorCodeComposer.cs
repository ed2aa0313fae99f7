namespace NORRIRA.InformationElement
{
   using NORRIRA.DataModel;
   using NORRIRA.IdentityRepository;

   using Composer = NORRIRA.Refinement.Composer.Composer;

  /// <summary>
  /// A composer that explicitly composes information elements of type <see cref="EvdoColorCode"/> 
  /// </summary>
  [NORRIRA.Refinement.Composer.ComposesInformationElement(InformationElementIdentity.EvdoColorCode)]
  public abstract class EvdoColorCodeComposer : Composer
  {
    /// <summary>
    /// A place where the latestEvdoColorCode is saved.
    /// </summary>
    private EvdoColorCode latestEvdoColorCode;

    /// <summary>
    /// Creates the out of context.
    /// </summary>
    /// <param name="utcTime">
    /// The UTC time.
    /// </param>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if ((null != this.LatestEvdoColorCode) && this.LatestEvdoColorCode.InContext)
      {
        this.LatestEvdoColorCode = new EvdoColorCode(utcTime, this.ProviderInstanceIdentity);
        this.Send(this.LatestEvdoColorCode);
      }
    }

    /// <summary>
    /// Creates a <see cref="EvdoColorCode"/> value if either it has not been created before, or its value has changed.
    /// </summary>
    /// <remarks>
    /// This method will create a new <see cref="EvdoColorCode"/> and send an event with notifications about the creation if either the
    /// latest <see cref="EvdoColorCode"/> used by this composer is null, or the specified <paramref name="value"/> has another value
    /// than the latest <see cref="EvdoColorCode"/>.
    /// </remarks>
    /// <param name="utcTime">
    /// UTC time at the creation of the input parameter.
    /// </param>
    /// <param name="value">
    /// Value to be converted into a <see cref="EvdoColorCode"/> instance.
    /// </param>
    protected void CreateIfChanged(UtcTime utcTime, byte value)
    {
      if ((null == this.LatestEvdoColorCode || false == this.LatestEvdoColorCode.InContext || LatestEvdoColorCode.Value.CompareTo(value) != 0))
      {
        this.Create(utcTime, value);
      }
    }

    /// <summary>
    ///   Gets or sets the LatestEvdoColorCode
    /// </summary>
    protected EvdoColorCode LatestEvdoColorCode
    {
      get
      {
        return this.latestEvdoColorCode;
      }

      private set
      {
        this.latestEvdoColorCode = value;
      }
    }

    /// <summary>
    /// Performs the actual creation in the event <see cref="CreateIfChanged"/> has decided that a new 
    /// value should be created. This method should not be called directly.
    /// </summary>
    /// <param name="utcTime">
    ///   The UTC time.
    /// </param>
    /// <param name="value">
    ///   Value to be converted into a <see cref="EvdoColorCode"/> instance.
    /// </param>
    private void Create(UtcTime utcTime, byte value)
    {
      this.LatestEvdoColorCode = new EvdoColorCode(utcTime, this.ProviderInstanceIdentity, value);
      this.Send(this.LatestEvdoColorCode);
    }
  }
}
