/*
 * Detects the dual Qualcomm device by delegating detection to QualcommDetector and reporting
 * DualQualcomm as the equipment type. Products are matched against the hybrid ProductList by
 * vendor id, product id and AT model. OnDetect runs the base detection as a nested CCR iterator on
 * a private port, then forwards its result to the caller's port between two verbose trace lines.
 */
namespace NORRIRA.Equipment.Hybrid.Qualcomm
{
  using System;
  using System.Collections.Generic;

  using Framework;
  using QualityMeasurement;
  using NORRIRA.Equipment.Data;
  using NORRIRA.Equipment.OnDevice;
  using Configuration;
  using NORRIRA.Equipment.Qualcomm;
  using NORRIRA.IdentityRepository;
  using Microsoft.Ccr.Core;
  using NORRIRA.Domain.Decoder;
  using NORRIRA.Domain.Equipment;
  using NORRIRA.Core.Trace;
  using NORRIRA.Equipment.ADB;
  using NORRIRA.Equipment.Qualcomm.ProductConfiguration;
  using NORRIRA.Equipment.AT;
  using NORRIRA.Equipment.LG;

  using DeviceInformation = NORRIRA.Equipment.Framework.DeviceInformation;

  [CLSCompliant(false)]
  public class DualQualcommDetector : QualcommDetector
  {
    public DualQualcommDetector(IMessageIdentificationManager messageIdentificationManager, IEnhancedDetectorInformation enhancedDetectorInformation, IAdbWrapper adbWrapper)
      : base(messageIdentificationManager, enhancedDetectorInformation, adbWrapper)
    {

    }

    #region Protected methods
    /// <summary>
    /// Returns the Qualcomm product by identities.
    /// </summary>
    /// <param name="qcModel">The Qualcomm model.</param>
    /// <param name="qcRevision">The Qualcomm revision.</param>
    /// <returns>The Qualcomm product. The method returns <c>null</c> if no product is found.</returns>
    protected override Product GetProduct(DeviceInformation deviceInformation, String qcModel, String qcRevision, String atModel)
    {
      // The Qualcomm model and revision take no part in the lookup. ProductList passes empty
      // strings for the other IsKindOf arguments, so vendor id, product id and AT model are the
      // match keys. The first listed product that matches wins, and null is returned when none
      // does.
      return Products.ProductList.Instance.Find(deviceInformation.VendorId, deviceInformation.ProductId, atModel);
    }

    protected override Type GetEquipmentType()
    {
        return typeof(DualQualcomm);
    }

    protected override IEnumerator<ITask> OnDetect(DeviceInformation deviceInformation, Port<EquipmentDescriptor> responsePort)
    {
      Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, String.Format("Detecting Qualcomm device {0}", deviceInformation.DeviceId));

      EquipmentDescriptor equipmentDescriptor = null;
      Port<EquipmentDescriptor> localResponsePort = new Port<EquipmentDescriptor>();
      // Wraps the base OnDetect so it posts to a local port instead of the caller's, which lets
      // this override trace after detection finishes.
      ITask e = new IterativeTask<DeviceInformation, Port<EquipmentDescriptor>>(deviceInformation, localResponsePort, base.OnDetect);
      yield return e;

      yield return localResponsePort.Receive(result => equipmentDescriptor = result);

      Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, String.Format("Finished detecting Qualcomm device {0},", deviceInformation.DeviceId));

      // Posts the base result unchanged, including a null descriptor when the base found nothing.
      responsePort.Post(equipmentDescriptor);
    }
    #endregion
  }
}
