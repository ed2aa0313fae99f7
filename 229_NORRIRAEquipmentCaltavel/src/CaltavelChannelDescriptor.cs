/*
 * Describes a serializable scanner-category equipment channel; the connection info stays null
 * until set internally, and the capabilities object is created once in the constructor and only
 * read afterwards.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Caltavel
{
  [Serializable]
  public class CaltavelChannelDescriptor : EquipmentChannelDescriptor
  {
    private Capabilities m_capabilies;
    private ScannerConnectionInfo scannerInformation;

    public CaltavelChannelDescriptor()
      : base(ChannelCategory.Scanner, ProducerIdentity.Extract)
    {
      this.m_capabilies = new Capabilities();
    }

    /// <summary>
    /// The setter does no checking, so null is stored as given and replaces any earlier value.
    /// </summary>
    internal ScannerConnectionInfo ScannerInformation
    {
      get
      {
        return this.scannerInformation;
      }
      set
      {
        this.scannerInformation = value;
      }
    }

    internal Capabilities ScannerCapabilities
    {
      get
      {
        return this.m_capabilies;
      }
    }
  }
}
