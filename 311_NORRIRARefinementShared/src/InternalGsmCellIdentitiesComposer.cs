/*
 * Tracks which GSM cell is serving and which cells neighbor it, and forwards the identity fields
 * it learns about a cell to UpdatePersistentCellData. BaseComposerTask routes each incoming
 * decoded message or information element to one handler. The information element handlers keep the
 * serving BCCH ARFCN, the serving BSIC, the neighbor ARFCN and BSIC lists and the latest radio
 * technology up to date. They also clear the serving identity when the mode or radio technology
 * calls for it. SystemInformation3, 4 and 13 look up ARFCN and BSIC from the message's own BCCH
 * ARFCN through TryGetArfcnAndBsic. The other broadcast and accept messages reuse the current
 * serving values, so those values must already have arrived from earlier elements for the data to
 * be keyed correctly.
 */
using System;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using HandoverFailure = NORRIRA.Decoder.Messages.L3.HandoverFailure;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Decoder.Messages;
using NORRIRA.Business;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
  /// <summary>
  /// Each attribute pairs with one Receive branch in BaseComposerTask, sixteen in all, so a branch
  /// added there needs a matching attribute here.
  /// </summary>
  [ComposerDependency(InformationElementIdentity.GsmCellChange)]
  [ComposerDependency(InformationElementIdentity.GsmNeighborArfcn)]
  [ComposerDependency(InformationElementIdentity.GsmNeighborBsic)]
  [ComposerDependency(InformationElementIdentity.GsmServingBsic)]
  [ComposerDependency(InformationElementIdentity.Mode)]
  [ComposerDependency(InformationElementIdentity.RadioTechnology)]
  [ComposerDependency(InformationElementIdentity.GsmArfcnBcch)]
  [ComposerDependency(MessageIdentity.HandoverFailure)]
  [ComposerDependency(MessageIdentity.PacketSystemInformationType2)]
  [ComposerDependency(MessageIdentity.SystemInformation3)]
  [ComposerDependency(MessageIdentity.SystemInformation4)]
  [ComposerDependency(MessageIdentity.SystemInformation6)]
  [ComposerDependency(MessageIdentity.SystemInformation13)]
  [ComposerDependency(MessageIdentity.LocationUpdatingAccept)]
  [ComposerDependency(MessageIdentity.GmmAttachAccept)]
  [ComposerDependency(MessageIdentity.GmmRoutingAreaUpdatingAccept)]
  public abstract class InternalGsmCellIdentitiesComposer : NORRIRA.InformationElement.InternalGsmCellIdentitiesComposer
  {
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "This is the pattern we use and it is easily maintained")]
    protected virtual IComposerTask BaseComposerTask
    {
      get
      {
        // Choice combines sixteen Receive branches, each a predicate on one identity plus its
        // handler. The predicates test distinct identities, so any given input matches at most one
        // branch.
        return ComposerTaskBuilder.Choice
          (
            ComposerTaskBuilder.Receive<SystemInformation3>
              (msg => msg.IsMessage(MessageIdentity.SystemInformation3),
               OnSystemInformation3),

            ComposerTaskBuilder.Receive<SystemInformation4>
              (msg => msg.IsMessage(MessageIdentity.SystemInformation4),
               OnSystemInformation4),

            ComposerTaskBuilder.Receive<SystemInformation6>
              (msg => msg.IsMessage(MessageIdentity.SystemInformation6),
               OnSystemInformation6),

              ComposerTaskBuilder.Receive<SystemInformation13>
              (msg => msg.IsMessage(MessageIdentity.SystemInformation13),
               OnSystemInformation13),

              ComposerTaskBuilder.Receive<PacketSystemInformationType2>
              (msg => msg.IsMessage(MessageIdentity.PacketSystemInformationType2),
               OnPacketSystemInformationType2),

              ComposerTaskBuilder.Receive<HandoverFailure>
              (msg => msg.IsMessage(MessageIdentity.HandoverFailure),
               OnHandoverFailure),

            ComposerTaskBuilder.Receive<GsmCellChange>
              (ie => ie.IsInformationElement(InformationElementIdentity.GsmCellChange),
               OnGsmCellChange),

            ComposerTaskBuilder.Receive<GsmNeighborBsic>
              (ie => ie.IsInformationElement(InformationElementIdentity.GsmNeighborBsic),
               OnGsmNeighborBsic),

            ComposerTaskBuilder.Receive<GsmNeighborArfcn>
              (ie => ie.IsInformationElement(InformationElementIdentity.GsmNeighborArfcn),
               OnGsmNeighborArfcn),

            ComposerTaskBuilder.Receive<RadioTechnology>
              (ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
               OnRadioTechnologyChange),

            ComposerTaskBuilder.Receive<Mode>
              (ie => ie.IsInformationElement(InformationElementIdentity.Mode),
               OnModeChange),

            ComposerTaskBuilder.Receive<GsmArfcnBcch>
                (ie => ie.IsInformationElement(InformationElementIdentity.GsmArfcnBcch),
                 OnGsmArfcnBcch),

            ComposerTaskBuilder.Receive<GsmServingBsic>
            (ie => ie.IsInformationElement(InformationElementIdentity.GsmServingBsic),
            OnGsmServingBsic),

            ComposerTaskBuilder.Receive<LocationUpdatingAccept>
              (msg => msg.IsMessage(MessageIdentity.LocationUpdatingAccept),
               OnLocationUpdatingAccept),

            ComposerTaskBuilder.Receive<GmmAttachAccept>
              (msg => msg.IsMessage(MessageIdentity.GmmAttachAccept),
               OnAttachAccept),

            ComposerTaskBuilder.Receive<GmmRoutingAreaUpdateAccept>
              (msg => msg.IsMessage(MessageIdentity.GmmRoutingAreaUpdatingAccept),
               OnGmmRoutingAreaUpdatingAccept)
          );
      }
    }
    /// <summary>
    /// Uses the message's BCCH ARFCN to find the BSIC at the same index in NeighborBsic, treating
    /// the two neighbor lists as parallel. Example: ARFCNs [10, 20, 30] and BSICs [b0, b1] give
    /// index 2 for ARFCN 30, which is outside the BSIC count, so no neighbor BSIC is found. If 30
    /// equals ServingBcchArfcn, ServingBsic is used instead.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1021", Justification = "warning : CA1021 : Consider a design that does not require that 'arfcn' be an out parameter. (both arfcn and bsic are out parameters")]
    protected bool TryGetArfcnAndBsic(DecodedMessage msg, out GsmArfcn arfcn, out GsmBsic bsic)
    {
      // Both out values start invalid, so every path that fails to decode or match leaves them
      // defined.
      bsic = GsmBsic.InvalidValue;
      arfcn = GsmArfcn.InvalidValue;

      if (msg.TryDecodeMessage())
      {
        arfcn = msg.GetBcchArfcn();

        if (arfcn.IsValid)
        {
          // IndexOf yields a negative index when the ARFCN is absent, and the range check below
          // then keeps the invalid BSIC.
          var index = NeighborBcchArfcn.IndexOf(arfcn);

          bsic = (index >= 0 && index < NeighborBsic.Count) ? NeighborBsic[index] : bsic;

          if (!bsic.IsValid)
          {
            // The serving BSIC is a fallback only after the neighbor lookup produced no valid
            // BSIC.
            if (arfcn.Equals(ServingBcchArfcn))
            {
              bsic = ServingBsic;
            }
          }
        }
      }

      // The result depends only on the BSIC, so arfcn can be valid even when false is returned.
      return bsic.IsValid;
    }
    /// <summary>
    /// Clears the serving cell identity when the mode is invalid, dedicated or transfer; any other
    /// valid mode keeps it.
    /// </summary>
    protected virtual void OnModeChange(Mode ie)
    {
      if (!ie.IsValid() || ie.Value == ModeValue.Dedicated || ie.Value == ModeValue.Transfer)
      {
        ClearGsmServingCellIdentity();
      }
    }
    protected virtual void OnRadioTechnologyChange(RadioTechnology ie)
    {
      // Stored before the check, so invalid and non-GSM values are recorded too.
      LatestRadioTechnology = ie;

      if (!ie.IsValid() || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.GSM)
      {
        ClearGsmServingCellIdentity();
      }
    }
    /// <summary>
    /// Written only by OnRadioTechnologyChange and null until the first RadioTechnology element
    /// arrives.
    /// </summary>
    protected RadioTechnology LatestRadioTechnology
    {
      get;
      private set;
    }

    void OnGsmArfcnBcch(GsmArfcnBcch ie)
    {
      // A missing or out-of-context element resets the serving ARFCN. Handlers that reuse serving
      // values then pass the invalid ARFCN on.
      if (ie == null || !ie.InContext)
      {
        ServingBcchArfcn = GsmArfcn.InvalidValue;
      }
      else
      {
        ServingBcchArfcn = ie.Value;
      }
    }
    void OnGsmServingBsic(GsmServingBsic ie)
    {
      // Same reset rule as the serving ARFCN, applied to the serving BSIC.
      if (ie == null || !ie.InContext)
      {
        ServingBsic = GsmBsic.InvalidValue;
      }
      else
      {
        ServingBsic = ie.Value;
      }
    }
    void OnGsmNeighborArfcn(GsmNeighborArfcn ie)
    {
      // Neighbor ARFCNs are replaced independently of neighbor BSICs, yet TryGetArfcnAndBsic pairs
      // them by position.
      if (ie == null || !ie.InContext)
      {
        ClearNeighborBcchArfcn();
      }
      else
      {
        UpdateNeighborBcchArfcn(ie.Value);
      }
    }
    void OnGsmNeighborBsic(GsmNeighborBsic ie)
    {
      if (ie == null || !ie.InContext)
      {
        ClearNeighborBsic();
      }
      else
      {
        UpdateNeighborBsic(ie.Value);
      }
    }
    /// <summary>
    /// Only a valid element is used; its ARFCN and BSIC go to the same call that OnHandoverFailure
    /// makes with the serving values.
    /// </summary>
    void OnGsmCellChange(GsmCellChange ie)
    {
      if (ie.IsValid())
      {
        UpdateServingCellFromPersistentData(ie.Value.Arfcn, ie.Value.Bsic);
      }
    }
    void OnSystemInformation3(SystemInformation3 msg)
    {
      GsmArfcn arfcn;
      GsmBsic bsic;

      // Proceeds only when the message decodes and its BCCH ARFCN resolves to a valid BSIC;
      // otherwise nothing is forwarded.
      if (msg.TryDecodeMessage() && TryGetArfcnAndBsic(msg, out arfcn, out bsic))
      {
        MobileCountryCode galsaren = msg.LocationArea.plmn.ExtractalvoZoCountryCode();
        MobileNetworkCode mnc = msg.LocationArea.plmn.ExtractalvoZoNetworkCode();
        LocationAreaCode lac = new LocationAreaCode(msg.LocationArea.Lac);
        GsmCellIdentity cellIdentity = new GsmCellIdentity(msg.CellIdentity.value);

        // The final flag is false in the three handlers that resolve ARFCN and BSIC from the
        // message and true in the five that pass the current serving values.
        this.UpdatePersistentCellData(arfcn, bsic, galsaren, mnc, lac, null, cellIdentity, false);
      }
    }
    void OnSystemInformation4(SystemInformation4 msg)
    {
      GsmArfcn arfcn;
      GsmBsic bsic;

      if (msg.TryDecodeMessage() && TryGetArfcnAndBsic(msg, out arfcn, out bsic))
      {
        MobileCountryCode galsaren = msg.LocationArea.plmn.ExtractalvoZoCountryCode();
        MobileNetworkCode mnc = msg.LocationArea.plmn.ExtractalvoZoNetworkCode();
        LocationAreaCode lac = new LocationAreaCode(msg.LocationArea.Lac);
        GsmCellIdentity cellIdentity = null;

        // The cell identity sits in optional rest octets, so null is passed when either optional
        // part is absent.
        if (msg.RestOctets.valuePart.OptionalRestS != null && msg.RestOctets.valuePart.OptionalRestS.Optionalcellid != null)
        {
          cellIdentity = new GsmCellIdentity(msg.RestOctets.valuePart.OptionalRestS.Optionalcellid.value);
        }

        this.UpdatePersistentCellData(arfcn, bsic, galsaren, mnc, lac, null, cellIdentity, false);
      }
    }
    void OnSystemInformation6(SystemInformation6 msg)
    {
      // No ARFCN lookup here; the current serving ARFCN and BSIC key the data, so they depend on
      // earlier GsmArfcnBcch and GsmServingBsic elements.
      if (msg.TryDecodeMessage())
      {
        MobileCountryCode galsaren = msg.LocationArea.plmn.ExtractalvoZoCountryCode();
        MobileNetworkCode mnc = msg.LocationArea.plmn.ExtractalvoZoNetworkCode();
        LocationAreaCode lac = new LocationAreaCode(msg.LocationArea.Lac);
        GsmCellIdentity cellIdentity = new GsmCellIdentity(msg.CellIdentity.value);

        UpdatePersistentCellData(ServingBcchArfcn, ServingBsic, galsaren, mnc, lac, null, cellIdentity, true);
      }
    }
    void OnSystemInformation13(SystemInformation13 msg)
    {
      GsmArfcn arfcn;
      GsmBsic bsic;

      // Needs both optional SI13 and NO_PBCCH parts before reading the RAC; the country code,
      // network code, LAC and cell identity arguments are null.
      if (msg.TryDecodeMessage() && (msg.RestOctets.OptionalSI13 != null) &&
          (msg.RestOctets.OptionalSI13.OptionalNO_PBCCH != null) &&
          TryGetArfcnAndBsic(msg, out arfcn, out bsic))
      {
        RoutingAreaCode rac = new RoutingAreaCode(msg.RestOctets.OptionalSI13.OptionalNO_PBCCH.RAC.RAC);

        this.UpdatePersistentCellData(arfcn, bsic, null, null, null, rac, null, false);
      }
    }
    void OnPacketSystemInformationType2(PacketSystemInformationType2 msg)
    {
      // Each step of the wrapper chain is null-checked because the cell identification part is
      // optional; when present it supplies every field, including RAC.
      if (msg.TryDecodeMessage() && msg.wrapper != null && msg.wrapper.contents != null && msg.wrapper.contents.OptionalcellIdentification != null)
      {
        IeCellIdentification cellTable = msg.wrapper.contents.OptionalcellIdentification;

        MobileCountryCode galsaren = cellTable.locationAreaIdentification.plmn.ExtractalvoZoCountryCode();
        MobileNetworkCode mnc = cellTable.locationAreaIdentification.plmn.ExtractalvoZoNetworkCode();
        LocationAreaCode lac = new LocationAreaCode(cellTable.locationAreaIdentification.Lac);
        RoutingAreaCode rac = new RoutingAreaCode(cellTable.RAC.RAC);
        GsmCellIdentity cellIdentity = new GsmCellIdentity(cellTable.cellIdentity.value);

        UpdatePersistentCellData(ServingBcchArfcn, ServingBsic, galsaren, mnc, lac, rac, cellIdentity, true);
      }
    }
    void OnHandoverFailure(HandoverFailure msg)
    {
      // After decoding, the serving cell is restored from the stored data for the current serving
      // ARFCN and BSIC. No field of the message itself is read.
      if (msg.TryDecodeMessage())
      {
        UpdateServingCellFromPersistentData(ServingBcchArfcn, ServingBsic);
      }
    }
    void OnLocationUpdatingAccept(LocationUpdatingAccept msg)
    {
      // Only the location area identification is forwarded; RAC and cell identity are passed as
      // null.
      if (msg.TryDecodeMessage())
      {
        MobileCountryCode galsaren = msg.locationAreaIdentification.plmn.ExtractalvoZoCountryCode();
        MobileNetworkCode mnc = msg.locationAreaIdentification.plmn.ExtractalvoZoNetworkCode();
        LocationAreaCode lac = new LocationAreaCode(msg.locationAreaIdentification.Lac);

        UpdatePersistentCellData(ServingBcchArfcn, ServingBsic, galsaren, mnc, lac, null, null, true);
      }
    }
    void OnGmmRoutingAreaUpdatingAccept(GmmRoutingAreaUpdateAccept msg)
    {
      if (msg.TryDecodeMessage())
      {
        // The PLMN and LAC come from the LAI nested in the routing area identification. The RAC
        // argument stays null.
        var plmn = msg.RoutingAreaIdentification.lai.plmn;

        MobileCountryCode galsaren = plmn.ExtractalvoZoCountryCode();
        MobileNetworkCode mnc = plmn.ExtractalvoZoNetworkCode();
        LocationAreaCode lac = new LocationAreaCode(msg.RoutingAreaIdentification.lai.Lac);

        UpdatePersistentCellData(ServingBcchArfcn, ServingBsic, galsaren, mnc, lac, null, null, true);
      }
    }
    void OnAttachAccept(GmmAttachAccept msg)
    {
      if (msg.TryDecodeMessage())
      {
        // Same extraction as the routing area update accept, with the LAI taken from the attach
        // accept's routing area identification.
        var plmn = msg.RoutingAreaIdentification.lai.plmn;

        MobileCountryCode galsaren = plmn.ExtractalvoZoCountryCode();
        MobileNetworkCode mnc = plmn.ExtractalvoZoNetworkCode();
        LocationAreaCode lac = new LocationAreaCode(msg.RoutingAreaIdentification.lai.Lac);

        UpdatePersistentCellData(ServingBcchArfcn, ServingBsic, galsaren, mnc, lac, null, null, true);
      }
    }
  }
}
