/*
 * Builds the call-control log-configuration request (operation 0x15): a two-byte item count
 * followed by one two-byte log id and one-byte status per item. SetupFields creates all field
 * objects first, then the constructor fills them in the collection's enumeration order, so the nth
 * item enumerated lands in the nth pair.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.OnDeviceCallControl;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.CallControl.Requests
{
  [Serializable]
  [CLSCompliant(false)]
  public class SetLogConfigurationRequest : BaseCallControlRequest
  {
    private UShortField numberOfItems;
    private List<Tuple<UShortField, ByteField>> configurationList;

    // It stood nowhere: written from its callers and the fields above, each field written in order after the header.
    public SetLogConfigurationRequest(ushort contextId, ICollection<Tuple<LogId, LogConfigurationStatus>> configurationItems)
      : base(contextId, 0x15, PayloadLength(configurationItems))
    {
      // Must run before the values below are set, since it creates numberOfItems and one pair per
      // item; a null collection already fails with a NullReferenceException inside PayloadLength.
      SetupFields(configurationItems);
      numberOfItems.Value = (ushort) configurationItems.Count;
      var index = 0;
      foreach (var item in configurationItems)
      {
        configurationList[index].Item1.Value = (ushort) item.Item1;
        configurationList[index].Item2.Value = (byte) item.Item2;
        index++;
      }
    }

    public override IList<MessageIdentity> ResponseIdentities
    {
      get
      {
        return new List<MessageIdentity>
        {
          MessageIdentity.VoiceRESSetLogConfiguration,
          MessageIdentity.VoiceNTFVoiceSetLogConfiguration
        };
      }
    }

    private static ushort PayloadLength(ICollection<Tuple<LogId, LogConfigurationStatus>> configurationItems)
    {
      // Two bytes for the count plus three per pair: four items give 2 + 12 = 14, and an empty
      // collection gives 2 with no pairs.
      return (ushort) (2 + configurationItems.Count * 3);
    }

    private void SetupFields(ICollection<Tuple<LogId, LogConfigurationStatus>> configurationItems)
    {
      numberOfItems = new UShortField(this);
      configurationList = new List<Tuple<UShortField, ByteField>>();
      for (int index = 0; index < configurationItems.Count; ++index)
      {
        UShortField item1 = new UShortField(this);
        ByteField item2 = new ByteField(this);
        configurationList.Add(new Tuple<UShortField, ByteField>(item1, item2));
      }
    }
  }
}
