/*
 * Tracks the frame length of the downlink rdcch and publishes it only when its state changes. The
 * composer keeps the last instance it sent; CreateIfChanged and CreateOutOfContext compare against
 * that instance, replace it and pass the new one to Send. The single shared descriptor limits
 * values to 0 through 65535, and the element class turns a valid DataSize into a double or text in
 * the requested unit.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
  /// <summary>Frame length of the downlink rdcch on CDMA IS-856.</summary>
  [ComposesInformationElement(InformationElementIdentity.CdmaRdcchFrameLength)]
  public abstract class CdmaRdcchFrameLengthComposer : Composer
  {
    private CdmaRdcchFrameLength m_cdmaRdcchFrameLength;
    protected CdmaRdcchFrameLength LatestCdmaRdcchFrameLength
    {
      get { return m_cdmaRdcchFrameLength; }
      private set { m_cdmaRdcchFrameLength = value; }
    }

    /// <summary>
    /// Sends a value-less instance only when the last one sent was in context, so repeated calls
    /// send just once, and nothing is sent before any value has been created.
    /// </summary>
    protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
    {
      if (LatestCdmaRdcchFrameLength != null)
      {
        if (LatestCdmaRdcchFrameLength.InContext)
        {
          // Instance statically validated
          LatestCdmaRdcchFrameLength = new CdmaRdcchFrameLength
          (
            utcTime: utcTime,
            providerInstanceIdentity: ProviderInstanceIdentity
          );

          Send(LatestCdmaRdcchFrameLength);
        }
      }
    }

    /// <summary>
    /// A new instance is sent when nothing was sent yet, when the last one was out of context, or
    /// when CompareTo reports a different size; for example, sending size A then A again emits
    /// once, while A then B emits twice.
    /// </summary>
    protected void CreateIfChanged(NORRIRA.DataModel.UtcTime utcTime, DataSize value)
    {
      if (LatestCdmaRdcchFrameLength == null ||
          LatestCdmaRdcchFrameLength.InContext == false ||
          LatestCdmaRdcchFrameLength.Value.CompareTo(value) != 0)
      {
        // Instance statically validated
        LatestCdmaRdcchFrameLength = new CdmaRdcchFrameLength
        (
          utcTime: utcTime,
          providerInstanceIdentity: ProviderInstanceIdentity,
          value: value
        );

        Send(LatestCdmaRdcchFrameLength);
      }
    }
  }

  /// <summary>Frame length of the downlink rdcch on CDMA IS-856.</summary>
  [Description(InformationElementIdentity.CdmaRdcchFrameLength),
   RadioTechnology(RadioTechnology.NR), RadioTechnology(RadioTechnology.NR_FDD_FR1),
   MiscCategory(MiscCategory.CDMA),
   SinglePropertyAccessor(Domain.Refinement.PropertyAccessorType.Double),
   MeasurementCategory(DataModel.MeasurementCategory.Data),
   Group(Domain.Refinement.GroupCategory.Technology)]
  public sealed partial class CdmaRdcchFrameLengthDescriptor : DataSizeDescriptorBase
  {
    private static readonly CdmaRdcchFrameLengthDescriptor OneAndOnlyInstance = new CdmaRdcchFrameLengthDescriptor();

    public static CdmaRdcchFrameLengthDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    /// <summary>
    /// Prepares the unit as specified by the UnitDescriptor.
    /// </summary>
    /// <remarks>
    /// Derived classes have the opportunity to change parameters in Min and Max.
    /// </remarks>
    protected override void OnPrepareUnit(Refinement.InformationElement.UnitDescriptor<Double> unitDescriptor)
    {
      // Sets the value range to 0 through 65535 for the unit being prepared.
      unitDescriptor.ValueRange.Set(0d, 65535d);
    }
  }

  /// <summary>Frame length of the downlink rdcch on CDMA IS-856.</summary>
  public sealed partial class CdmaRdcchFrameLength : InformationElement<CdmaRdcchFrameLength, DataSize>
  {
    /// <summary>
    /// Returns null instead of a number when IsValid fails; ToString follows the same rule with an
    /// empty string.
    /// </summary>
    public override Double? ToDouble(Int32 key, Unit unit)
    {
      if (IsValid())
        return Value.ToDouble(unit);

      return new Double?();
    }

    public override String ToString(Int32 key, Unit unit)
    {
      return IsValid() ? Value.ToString(unit) : String.Empty;
    }
  }
}
