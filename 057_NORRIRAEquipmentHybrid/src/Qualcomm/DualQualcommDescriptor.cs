namespace NORRIRA.Equipment.Hybrid.Qualcomm
{
  using System;

  using Framework;
  using Domain.ServiceModel;
  using NORRIRA.DataModel;
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// Descriptor of a dual Qualcomm device
  /// </summary>
  [Serializable]
  public class DualQualcommDescriptor : EquipmentDescriptor
  {
  }
}
