/*
 * DataFrameChannel adds nothing to DataChannel, while ObjectFrameChannel also writes IPsec
 * encryption keys into its frame stream. It writes a keys frame on activation and, if the key
 * reader initialized, again on each key change until disposal. Internal reports are wrapped as
 * data frames behind a two-byte header.
 */
namespace NORRIRA.Equipment.Data
{
  using System;
  using System.Collections.Generic;

  using NORRIRA.Configuration;
  using NORRIRA.DataModel;
  using NORRIRA.Equipment.Framework;
  using NORRIRA.Equipment.Frames.Data;
  using NORRIRA.ServiceModel;
  using NORRIRA.ServiceModel.Settings;

  internal class ObjectFrameChannel : DataChannel
  {
    internal ObjectFrameChannel(EquipmentChannelDescriptor equipmentChannelDescriptor, PersistentSettingsBase settings, IEnumerable<IExecuterModule> executers)
      : base(equipmentChannelDescriptor, settings, executers)
    {
      // The handler is attached only when Initialize returns true; removing it in OnDispose is a
      // no-op otherwise.
      if (IpsecKeyFileReader.Initialize())
      {
        IpsecKeyFileReader.EncryptionKeysChanged += OnEncryptionKeysChanged;
      }
      
      this.ProbeSettings = new DataStatusProbeSettings();
    }

    protected override DataModel.Frame CreateInternalReportWithChannelHeader(Framework.InternalReports.InternalReport report)
    {
      // The header is two zero-filled bytes; a report that is not a DataFrame makes the cast below
      // throw.
      var header = new byte[2];

      var data = new Core.Data(header);
      data.AddData(((DataModel.DataFrame)report).Data);

      return new DataFrame(data);
    }

    protected override void OnActivate(ServiceModel.SessionContext<ServiceModel.SettingsModel.ActivateDeactivateAllSettingsParameters> context)
    {
      base.OnActivate(context);

      // The current keys go out right after base activation, through the same lock as executer
      // frames, so readers need not wait for a change.
      InternalWrite(CreateIpsecKeysFrame(IpsecKeyFileReader.EncryptionKeys));
    }

    protected override void OnDispose(bool disposing)
    {
      base.OnDispose(disposing);

      if (!disposing)
      {
        return;
      }

      IpsecKeyFileReader.EncryptionKeysChanged -= OnEncryptionKeysChanged;
    }

    private DataModel.Frame CreateIpsecKeysFrame(IReadOnlyCollection<string> keys)
    {
      return new IpsecKeysFrame(this.ChannelDescriptor.ProducerIdentity, UtcTime.Now, keys);
    }

    private void OnEncryptionKeysChanged(object sender, EventArgs args)
    {
      InternalWrite(CreateIpsecKeysFrame(IpsecKeyFileReader.EncryptionKeys));
    }
  }

  internal class DataFrameChannel : DataChannel
  {
    internal DataFrameChannel(EquipmentChannelDescriptor equipmentChannelDescriptor, PersistentSettingsBase settings, IEnumerable<IExecuterModule> executers)
      : base(equipmentChannelDescriptor, settings, executers)
    {
    }
  }
}
