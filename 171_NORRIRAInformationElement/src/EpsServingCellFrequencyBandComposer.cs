namespace NORRIRA.InformationElement
{
  using System.Collections.Generic;
  using NORRIRA.Business;
  using NORRIRA.Core.Trace;
  using NORRIRA.DataModel;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.Composer;
  using NORRIRA.Refinement.Utility;

  /// <summary>
  ///   A composer that explicitly composes information elements of type <see cref="EpsServingCellFrequencyBand"/>
  /// </summary>
  [ComposesInformationElement(InformationElementIdentity.EpsServingCellFrequencyBand)]
  public abstract class EpsServingCellFrequencyBandComposer : Composer
  {
    /// <summary>
    /// Variable that saves the LatestEpsServingCellFrequencyBand
    /// </summary>
    private EpsServingCellFrequencyBand latestEpsServingCellFrequencyBand;

    /// <summary>
    /// Creates the out of context.
    /// </summary>
    /// <param name="utcTime">The UTC time.</param>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if ((null != this.LatestEpsServingCellFrequencyBand) && this.LatestEpsServingCellFrequencyBand.InContext)
      {
        this.LatestEpsServingCellFrequencyBand = new EpsServingCellFrequencyBand(utcTime, this.ProviderInstanceIdentity);
        this.Send(this.LatestEpsServingCellFrequencyBand);
      }
    }

    /// <summary>
    /// Creates a <see cref="EpsServingCellFrequencyBand"/> value if either it has not been created before, or its value has changed.
    /// </summary>
    /// <remarks>
    /// This method will create a new <see cref="EpsServingCellFrequencyBand"/> and send an event with notifications about the creation if either the
    /// latest <see cref="EpsServingCellFrequencyBand"/> used by this composer is null, or the specified <paramref name="value"/> has another value
    /// than the latest <see cref="EpsServingCellFrequencyBand"/>.
    /// </remarks>
    /// <param name="utcTime">
    /// UTC time at the creation of the input parameter.
    /// </param>
    /// <param name="value">
    /// Value to be converted into a <see cref="EpsServingCellFrequencyBand"/> instance.
    /// </param>
    protected void CreateIfChanged(UtcTime utcTime, IReadOnlyList<Earfcn> value)
    {
      var bands = ConvertToBands(value);
      if ((null == this.LatestEpsServingCellFrequencyBand) ||
          (false == this.LatestEpsServingCellFrequencyBand.InContext) ||
          (0 != ListComparer.CompareEnumerables(this.LatestEpsServingCellFrequencyBand.Value, bands)))
      {
        this.Create(utcTime, bands);
      }
    }

    /// <summary>
    /// Gets or sets the latest EpsServingCellFrequencyBand
    /// </summary>
    protected EpsServingCellFrequencyBand LatestEpsServingCellFrequencyBand
    {
      get { return this.latestEpsServingCellFrequencyBand; }
      private set { this.latestEpsServingCellFrequencyBand = value; }
    }

    /// <summary>
    /// Performs the actual creation in the event <see cref="CreateIfChanged"/> has decided that a new 
    /// value should be created. This method should not be called directly.
    /// </summary>
    /// <param name="utcTime">
    ///   The UTC time.
    /// </param>
    /// <param name="bands">
    ///   The EPS band in which the current serving cell is operating.
    /// </param>
    private void Create(UtcTime utcTime, IEnumerable<string> bands)
    {
      this.LatestEpsServingCellFrequencyBand = new EpsServingCellFrequencyBand(utcTime, this.ProviderInstanceIdentity, bands);
      Send(this.LatestEpsServingCellFrequencyBand);
    }

    /// <summary>
    /// Convert EARFCN values to <see cref="Band"/> values, and then into their corresponding names.
    /// </summary>
    /// <param name="earfcns"> EARFCN values</param>
    /// <returns> Band names </returns>
    private static IReadOnlyList<string> ConvertToBands(IEnumerable<Earfcn> earfcns)
    {
      var bands = new List<string>();
      foreach (Earfcn earfcn in earfcns)
      {
        Band band = earfcn.GuessFrequencyBand();
        if (null != band)
        {
          bands.Add(band.Name);
        }
        else
        {
          Tracer.Write(
            TraceCategory.MeasurementReceiver,
            TraceEventType.Error,
            "Failed to lookup EARFCN {0}, specified in measurements from log.", earfcn.ToString());
          bands.Add(string.Empty);
        }
      }

      return bands.AsReadOnly();
    }
  }
}
