/*
 * Wraps a GPS-reported calendar date as an information element, formats it as day, abbreviated
 * month and year, and publishes it through the typed Publish overload. Composer subclasses call
 * Create to build and Send an element for a DateTime, or CreateOutOfContext to send a value-less
 * one. Both replace the latest element, which CreateOutOfContext checks first. The descriptor
 * offers one static instance.
 */
using System;
using System.Workflow.ComponentModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  public sealed partial class GpsUtcDate :
    InformationElement<GpsUtcDate, DateTime>
  {
    public override string ToString(
      int key,
      Unit unit)
    {
      if (InContext)
      {
        DateTime dt = new DateTime();
        dt = Value;
        // Invariant culture keeps month names in English whatever the machine locale; day 5 of the
        // third month renders as "05 Mar" then the four-digit year, and the time part is dropped.
        return dt.ToString(
          "dd MMM yyyy",
          CultureInfo.InvariantCulture);
      }

      return string.Empty;
    }

    override protected void Publish()
    {
      Publish<GpsUtcDate>(this);
    }
  }

  [ComposesInformationElement(InformationElementIdentity.GpsUtcDate)]
  public abstract class GpsUtcDateComposer : Composer
  {
    protected void Create(UtcTime utcTime, DateTime value)
    {
      LatestGpsUtcDate = new GpsUtcDate(
        utcTime,
        ProviderInstanceIdentity,
        value);

      Send(LatestGpsUtcDate);
    }

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      // Before any Create there is no element to follow, so nothing is sent.
      if (LatestGpsUtcDate == null)
      {
        return;
      }

      if (LatestGpsUtcDate.InContext)
      {
        LatestGpsUtcDate = new GpsUtcDate(
          utcTime,
          ProviderInstanceIdentity);

        Send(LatestGpsUtcDate);
      }
    }

    protected GpsUtcDate LatestGpsUtcDate
    {
      get
      {
        return m_LatestGpsUtcDate;
      }
      private set
      {
        m_LatestGpsUtcDate = value;
      }
    }

    private GpsUtcDate m_LatestGpsUtcDate;
  }

  [Description(InformationElementIdentity.GpsUtcDate)]
  [MeasurementCategory(MeasurementCategory.Position)]
  [SinglePropertyAccessor(PropertyAccessorType.Type)]
  [MiscCategory(MiscCategory.GpsService)]

  public sealed partial class GpsUtcDateDescriptor :
    ConcreteInformationElementDescriptor<NotApplicable>
  {
    public static GpsUtcDateDescriptor Instance
    {
      get
      {
        return OneAndOnlyInstance;
      }
    }

    static GpsUtcDateDescriptor()
    {
      OneAndOnlyInstance = new GpsUtcDateDescriptor();
    }
    private static readonly GpsUtcDateDescriptor OneAndOnlyInstance;
  }
}
