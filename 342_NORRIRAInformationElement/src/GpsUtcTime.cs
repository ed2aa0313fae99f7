/*
 * Wraps a GPS-reported time of day, held as a TimeSpan, as an information element and formats it
 * as hours, minutes and seconds. Composer subclasses call Create to build and Send an element.
 * CreateOutOfContext sends a value-less one only after a latest element that reports InContext,
 * and both methods replace that latest element. Publish uses the typed overload, and the
 * descriptor offers one static instance.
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
  public sealed partial class GpsUtcTime :
    InformationElement<GpsUtcTime, TimeSpan>
  {
    public override string ToString(
      int key,
      Unit unit)
    {
      if (InContext)
      {
        DateTime dt = new DateTime();
        // Adding the span to the default DateTime turns it into a clock time; 9 h 5 min 3 s
        // becomes "09:05:03", while whole days are dropped, so 25 h shows as "01:00:00".
        dt = dt + Value;
        return dt.ToString(
          "HH:mm:ss",
          CultureInfo.InvariantCulture);
      }

      return string.Empty;
    }

    override protected void Publish()
    {
      Publish<GpsUtcTime>(this);
    }
  }

  [ComposesInformationElement(InformationElementIdentity.GpsUtcTime)]
  public abstract class GpsUtcTimeComposer : Composer
  {
    protected void Create(UtcTime utcTime, TimeSpan value)
    {
      LatestGpsUtcTime = new GpsUtcTime(
        utcTime,
        ProviderInstanceIdentity,
        value);

      Send(LatestGpsUtcTime);
    }

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      // No element exists yet, so nothing is sent.
      if (LatestGpsUtcTime == null)
      {
        return;
      }

      if (LatestGpsUtcTime.InContext)
      {
        LatestGpsUtcTime = new GpsUtcTime(
          utcTime,
          ProviderInstanceIdentity);

        Send(LatestGpsUtcTime);
      }
    }

    protected GpsUtcTime LatestGpsUtcTime
    {
      get
      {
        return m_LatestGpsUtcTime;
      }
      private set
      {
        m_LatestGpsUtcTime = value;
      }
    }

    private GpsUtcTime m_LatestGpsUtcTime;
  }

  [Description(InformationElementIdentity.GpsUtcTime)]
  [MeasurementCategory(MeasurementCategory.Position)]
  [SinglePropertyAccessor(PropertyAccessorType.Type)]
  [MiscCategory(MiscCategory.GpsService)]
  public sealed partial class GpsUtcTimeDescriptor :
    ConcreteInformationElementDescriptor<NotApplicable>
  {
    public static GpsUtcTimeDescriptor Instance
    {
      get
      {
        return OneAndOnlyInstance;
      }
    }

    static GpsUtcTimeDescriptor()
    {
      OneAndOnlyInstance = new GpsUtcTimeDescriptor();
    }
    private static readonly GpsUtcTimeDescriptor OneAndOnlyInstance;
  }
}
