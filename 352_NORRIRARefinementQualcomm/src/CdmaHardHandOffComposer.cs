/*
 * Detects CDMA hard handoffs by comparing the active set's channel and pilot entries and band
 * classes at one pilot-set message with those saved at the previous one. Both pilot-set handlers
 * run the check only when the inherited latest radio technology is in context.
 * CheckActiveSetChanges then picks a HardHandoffType, passes it to CreateHardHandOff, and on every
 * call saves the current active set and band class as the previous ones. CreateHardHandOff emits
 * an event only for certain phone or EV-DO states and only for handoff types 1, 2 or 3.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility.Event.Handoff;
namespace NORRIRA.Refinement.Qualcomm
{
  //<Composer dependency(Message,Qualcomm1xEvdoPilotSetsVer2)/>
  //<Composer dependency(Message,QualcommPilotSetsResponse)/>
  /// <summary>
  /// CdmaHardHandOffComposer
  /// </summary>
  [ComposerDependency((MessageIdentity)27019 /*0x690b*/)]
  [ComposerDependency((MessageIdentity)26688 /*0x6840*/)]
  [ComposerProducerIdentity((ProducerIdentity)4082)]
  public class CdmaHardHandOffComposer : Shared.CdmaHardHandOffComposer
  {
    #region Implementation
    #region Task Definitions
    /// <summary>
    /// Offers a choice among the inherited BaseComposerTask and the two pilot-set messages, each
    /// matched by its message identity.
    /// </summary>
    protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
    {
      return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(new NORRIRA.Refinement.Composer.IComposerTask[3]
      {
        ComposerTaskBuilder.Receive<QualcommPilotSetsResponse>((Predicate<IIdentifiable>) (msg => msg.IsMessage((MessageIdentity) 26688)), new ComposerHandler<QualcommPilotSetsResponse>(this.OnQualcommPilotSetsResponse)),
        ComposerTaskBuilder.Receive<Qualcomm1xEvdoPilotSetsVer2>((Predicate<IIdentifiable>) (msg => msg.IsMessage((MessageIdentity) 27019)), new ComposerHandler<Qualcomm1xEvdoPilotSetsVer2>(this.OnQualcomm1xEvdoPilotSetsVer2)),
        (IComposerTask) this.BaseComposerTask
      });
    }
    #endregion

    #region Event Handler Methods

    /// <summary>
    /// The message serves only as a trigger and a timestamp; the active set and band class being
    /// compared come from the inherited latest values, not from this message.
    /// </summary>
    private void OnQualcommPilotSetsResponse(QualcommPilotSetsResponse msg)
    {
      if (Domain.Refinement.InformationElement.IsNotNullAndInContext((Domain.Refinement.InformationElement) this.LatestRadioTechnology))
        this.CheckActiveSetChanges(((Message) msg).UtcTime);
    }

    /// <summary>
    /// Runs the same check as OnQualcommPilotSetsResponse, written with an early return; the
    /// message supplies only its UTC time.
    /// </summary>
    private void OnQualcomm1xEvdoPilotSetsVer2(Qualcomm1xEvdoPilotSetsVer2 msg)
    {
      if (!Domain.Refinement.InformationElement.IsNotNullAndInContext((Domain.Refinement.InformationElement) this.LatestRadioTechnology))
        return;
      this.CheckActiveSetChanges(((Message) msg).UtcTime);
    }

    #endregion

    #region Helper Methods
    /// <summary>
    /// Compares the latest active set with the one saved at the previous call. Both sets must be in
    /// context and non-empty for a comparison. On the first call, or after an empty set, no event
    /// is made, but the latest values are still saved for the next call.
    /// </summary>
    private void CheckActiveSetChanges(UtcTime utcTime)
    {
      if (Domain.Refinement.InformationElement.IsNotNullAndInContext((Domain.Refinement.InformationElement) this.LatestActiveSetChannelPilotPn) && ((InformationElement<InternalCdmaActiveSetChannelPilotPn, ReadOnlyCollection<CdmaChannelPilotPn>>) this.LatestActiveSetChannelPilotPn).Value.Count > 0)
      {
        if (Domain.Refinement.InformationElement.IsNotNullAndInContext((Domain.Refinement.InformationElement) this.previousActiveSetChannelPilotPn) && ((InformationElement<InternalCdmaActiveSetChannelPilotPn, ReadOnlyCollection<CdmaChannelPilotPn>>) this.previousActiveSetChannelPilotPn).Value.Count > 0)
        {
          // Type 0 stays when no rule below matches, and CreateHardHandOff creates nothing for it.
          // Later rules overwrite earlier ones, so type 2 wins over 3, and 3 wins over 1.
          HardHandoffType handoffType = (HardHandoffType)0;
          if (Domain.Refinement.InformationElement.IsNotNullAndInContext((Domain.Refinement.InformationElement) this.LatestCdmaActiveSetBandClass))
          {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext((Domain.Refinement.InformationElement) this.previousActiveSetBandClass))
            {
              // Sets type 1 if any non-null band class in the previous set is absent from the
              // latest set; a band class that only appears in the latest set does not count.
              foreach (byte? list in ((InformationElement<CdmaActiveSetBandClass, ReadOnlyCollection<byte?>>) this.previousActiveSetBandClass).Value)
              {
                if (list.HasValue && !((InformationElement<CdmaActiveSetBandClass, ReadOnlyCollection<byte?>>) this.LatestCdmaActiveSetBandClass).Value.Contains(new byte?(list.Value)))
                  handoffType = (HardHandoffType)1;
              }
            }
          }
          // flag stays true only when no channel number in the latest set equals any channel
          // number in the previous set.
          bool flag = true;
          if (Domain.Refinement.InformationElement.IsNotNullAndInContext((Domain.Refinement.InformationElement) this.LatestActiveSetChannelPilotPn) && Domain.Refinement.InformationElement.IsNotNullAndInContext((Domain.Refinement.InformationElement) this.previousActiveSetChannelPilotPn))
          {
            foreach (CdmaChannelPilotPn channelPilotPn1 in ((InformationElement<InternalCdmaActiveSetChannelPilotPn, ReadOnlyCollection<CdmaChannelPilotPn>>) this.LatestActiveSetChannelPilotPn).Value)
            {
              foreach (CdmaChannelPilotPn channelPilotPn2 in ((InformationElement<InternalCdmaActiveSetChannelPilotPn, ReadOnlyCollection<CdmaChannelPilotPn>>) this.previousActiveSetChannelPilotPn).Value)
              {
                if ((Business.BusinessEntity<Business.CdmaChannelNumber>) channelPilotPn1.ChannelNumber == (Business.BusinessEntity<Business.CdmaChannelNumber>) channelPilotPn2.ChannelNumber)
                  flag = false;
              }
            }
          }
          // HasSamePilotPn returns true when some latest entry is not found in the previous set,
          // so any new or changed entry gives type 3.
          if (CdmaHardHandOffComposer.HasSamePilotPn(this.LatestActiveSetChannelPilotPn, this.previousActiveSetChannelPilotPn))
            handoffType = (HardHandoffType)3;
          // Type 2 needs both a different channel on the first entry and no shared channel at all.
          // Example: previous [channel 100, pilot 10] and latest [channel 200, pilot 20] leave
          // flag true; type 3 is set at the line above and then replaced by 2 here.
          if (Domain.Refinement.InformationElement.IsNotNullAndInContext((Domain.Refinement.InformationElement) this.previousActiveSetChannelPilotPn) && (Business.BusinessEntity<Business.CdmaChannelNumber>) ((InformationElement<InternalCdmaActiveSetChannelPilotPn, ReadOnlyCollection<CdmaChannelPilotPn>>) this.LatestActiveSetChannelPilotPn).Value[0].ChannelNumber != (Business.BusinessEntity<Business.CdmaChannelNumber>) ((InformationElement<InternalCdmaActiveSetChannelPilotPn, ReadOnlyCollection<CdmaChannelPilotPn>>) this.previousActiveSetChannelPilotPn).Value[0].ChannelNumber && flag)
            handoffType = (HardHandoffType)2;
          this.CreateHardHandOff(utcTime, handoffType);
        }
      }
      // Saved whether or not an event was made, so each call compares against the state from the
      // immediately preceding message.
      this.previousActiveSetChannelPilotPn = this.LatestActiveSetChannelPilotPn;
      this.previousActiveSetBandClass = this.LatestCdmaActiveSetBandClass;
    }

    /// <summary>
    /// Builds the handoff event from the first latest active-set entry. flag is cleared only when
    /// the valid phone state is 3 or 4, or, failing that, when the valid EV-DO state is 4 or 5.
    /// Otherwise the method returns without an event.
    /// </summary>
    private void CreateHardHandOff(UtcTime utcTime, HardHandoffType handoffType)
    {
      bool flag = true;
      if (Domain.Refinement.InformationElement.IsNotNullAndIsValid((Domain.Refinement.InformationElement) this.LatestCdmaPhoneState) && (((InformationElement<CdmaPhoneState, Business.CdmaPhoneStateValue>) this.LatestCdmaPhoneState).Value == (Business.CdmaPhoneStateValue) 4 || ((InformationElement<CdmaPhoneState, Business.CdmaPhoneStateValue>) this.LatestCdmaPhoneState).Value == (Business.CdmaPhoneStateValue) 3))
        flag = false;
      else if (Domain.Refinement.InformationElement.IsNotNullAndIsValid((Domain.Refinement.InformationElement) this.LatestEvdoAtState) && (((InformationElement<EvdoAtState, Business.EvdoAtStateValue>) this.LatestEvdoAtState).Value == (Business.EvdoAtStateValue) 4 || ((InformationElement<EvdoAtState, Business.EvdoAtStateValue>) this.LatestEvdoAtState).Value == (Business.EvdoAtStateValue) 5))
        flag = false;
      if (flag)
        return;
      // Type 0, or any value other than 1, 2 or 3, matches no case and creates nothing.
      switch (handoffType)
      {
        case (HardHandoffType)2:
          // Type 2 reports the new channel, with pilot and band class set to -1.
          this.Create(utcTime, new NORRIRA.Refinement.Utility.Event.Handoff.HardHandoffInformation(handoffType, ((InformationElement<NORRIRA.InformationElement.RadioTechnology, IdentityRepository.RadioTechnology>) this.LatestRadioTechnology).Value, new CdmaPilotPn((short) -1), ((InformationElement<InternalCdmaActiveSetChannelPilotPn, ReadOnlyCollection<CdmaChannelPilotPn>>) this.LatestActiveSetChannelPilotPn).Value[0].ChannelNumber, -1));
          break;
        case (HardHandoffType)1:
          // Band class defaults to -1 when the latest band class is not in context or its first
          // entry is null.
          int num = -1;
          if (Domain.Refinement.InformationElement.IsNotNullAndInContext((Domain.Refinement.InformationElement) this.LatestCdmaActiveSetBandClass))
          {
            byte? nullable = ((InformationElement<CdmaActiveSetBandClass, ReadOnlyCollection<byte?>>) this.LatestCdmaActiveSetBandClass).Value[0];
            if (nullable.HasValue)
              num = (int) nullable.Value;
          }
          this.Create(utcTime, new NORRIRA.Refinement.Utility.Event.Handoff.HardHandoffInformation(handoffType, ((InformationElement<NORRIRA.InformationElement.RadioTechnology, IdentityRepository.RadioTechnology>) this.LatestRadioTechnology).Value, ((InformationElement<InternalCdmaActiveSetChannelPilotPn, ReadOnlyCollection<CdmaChannelPilotPn>>) this.LatestActiveSetChannelPilotPn).Value[0].PilotPn, ((InformationElement<InternalCdmaActiveSetChannelPilotPn, ReadOnlyCollection<CdmaChannelPilotPn>>) this.LatestActiveSetChannelPilotPn).Value[0].ChannelNumber, num));
          break;
        case (HardHandoffType)3:
          // Type 3 carries only the handoff type and radio technology, with pilot, channel and
          // band class all set to -1.
          this.Create(utcTime, new NORRIRA.Refinement.Utility.Event.Handoff.HardHandoffInformation(handoffType, ((InformationElement<NORRIRA.InformationElement.RadioTechnology, IdentityRepository.RadioTechnology>) this.LatestRadioTechnology).Value, new CdmaPilotPn((short) -1), new Business.CdmaChannelNumber((short) -1), -1));
          break;
      }
    }
    #endregion

    #region Helper Methods

    /// <summary>
    /// Returns true as soon as an entry of first is missing from second. It returns false when
    /// every entry of first is in second, which includes an empty first; entries found only in
    /// second are not checked. Contains compares entries using CdmaChannelPilotPn equality.
    /// </summary>
    private static bool HasSamePilotPn(InternalCdmaActiveSetChannelPilotPn first, InternalCdmaActiveSetChannelPilotPn second)
    {
      foreach (CdmaChannelPilotPn channelPilotPn in ((InformationElement<InternalCdmaActiveSetChannelPilotPn, ReadOnlyCollection<CdmaChannelPilotPn>>) first).Value)
      {
        if (!((InformationElement<InternalCdmaActiveSetChannelPilotPn, ReadOnlyCollection<CdmaChannelPilotPn>>) second).Value.Contains(channelPilotPn))
          return true;
      }
      return false;
    }
    #endregion
    #endregion

    #region Construction and Destruction

    public CdmaHardHandOffComposer()
    {
    }
    #endregion

    #region Non-Public Data

    /// <summary>
    /// Active set and band class from the previous CheckActiveSetChanges call; null until the first
    /// call stores them.
    /// </summary>
    private InternalCdmaActiveSetChannelPilotPn previousActiveSetChannelPilotPn;
    private CdmaActiveSetBandClass previousActiveSetBandClass;

    #region Factory Methods
    /// <summary>
    /// Returns a new instance with no previous active set or band class.
    /// </summary>
    protected override Domain.Refinement.IComposer OnCreateDefault()
    {
      return (Domain.Refinement.IComposer) new CdmaHardHandOffComposer();
    }
    #endregion
    #endregion
  }
}
