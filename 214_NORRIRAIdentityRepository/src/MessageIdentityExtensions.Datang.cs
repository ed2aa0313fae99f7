/*
 * Registers one group of message identities into a lookup table supplied by the caller, mapping
 * each MessageIdentity value to a tuple of two strings and a MessageIdentityCategory. Each tuple
 * is built by the class's CreateTuple helper. Every entry follows the same pattern: the first
 * string is the enum member's name with its leading "Datang" removed, the second string is
 * String.Empty, and the category is MessageIdentityCategory.Unspecified. The method only adds
 * entries, so the caller owns the table and decides when this group is loaded alongside the
 * others.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.IdentityRepository
{
    public static partial class MessageIdentityExtensions
    {
        /// <summary>
        /// Adds exactly 52 entries, one per line, to the dictionary it is given and returns
        /// nothing. IDictionary.Add throws ArgumentException when a key is already present, so each
        /// of these identities may be registered only once per table, whether by this method or by
        /// any other code filling the same table. If one Add throws partway through, the entries
        /// already added before it stay in the table. Calling the method twice on the same table
        /// therefore fails on the first entry.
        /// </summary>
        private static void AddMessagesDatang(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable)
        {
            // The first tuple field is the key's name without the group prefix, for example
            // DatangAccessRequestToUe gives "AccessRequestToUe". Every entry in this method passes
            // String.Empty as the second field and Unspecified as the category, so nothing here
            // tells these messages apart beyond their names.
            messageTable.Add(MessageIdentity.DatangAccessRequestToUe, CreateTuple("AccessRequestToUe", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangEventIndicationFromUe, CreateTuple("EventIndicationFromUe", String.Empty, MessageIdentityCategory.Unspecified));
            // AccessIndicationToUe here and AccessIndicationFromUe further down are separate enum
            // keys with separate text, so both can be registered without a duplicate-key
            // exception.
            messageTable.Add(MessageIdentity.DatangAccessIndicationToUe, CreateTuple("AccessIndicationToUe", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangAccessConfirmFromUe, CreateTuple("AccessConfirmFromUe", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangReleaseRequestToUe, CreateTuple("ReleaseRequestToUe", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangReleaseConfirmFromUe, CreateTuple("ReleaseConfirmFromUe", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangReleaseIndicationFromUe, CreateTuple("ReleaseIndicationFromUe", String.Empty, MessageIdentityCategory.Unspecified));
            // Long names are stored as they stand, with no shortening, so the stored text matches
            // the enum member name after the prefix.
            messageTable.Add(MessageIdentity.DatangOtherRadioParametersConfigRequestToUe, CreateTuple("OtherRadioParametersConfigRequestToUe", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangOtherRadioParametersConfigConfirmFromUe, CreateTuple("OtherRadioParametersConfigConfirmFromUe", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangGsmServingCellRadioInformation, CreateTuple("GsmServingCellRadioInformation", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangLockCellRequestToUe, CreateTuple("LockCellRequestToUe", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangLockCellConfirmFromUe, CreateTuple("LockCellConfirmFromUe", String.Empty, MessageIdentityCategory.Unspecified));
            // The order of these Add calls only decides which entry is added first. A dictionary
            // lookup does not depend on insertion order, so new entries can go anywhere in the
            // list as long as their keys are unique.
            messageTable.Add(MessageIdentity.DatangSmState, CreateTuple("SmState", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangRlcGprsThroughput, CreateTuple("RlcGprsThroughput", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangOtherRadioParametersGeneric, CreateTuple("OtherRadioParametersGeneric", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangTdscdmaCurrentChannelParameters, CreateTuple("TdscdmaCurrentChannelParameters", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangLockCellIndicationFromUe, CreateTuple("LockCellIndicationFromUe", String.Empty, MessageIdentityCategory.Unspecified));
            // The name is copied as it stands after the prefix is dropped: DatangHrnti maps to the
            // text "Hrnti".
            messageTable.Add(MessageIdentity.DatangHrnti, CreateTuple("Hrnti", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangMmInformation, CreateTuple("MmInformation", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangRatIndicate, CreateTuple("RatIndicate", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangGmmInformation, CreateTuple("GmmInformation", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangDedicatedChannelConfiguration, CreateTuple("DedicatedChannelConfiguration", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangHsdpaCategory, CreateTuple("HsdpaCategory", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangMmState, CreateTuple("MmState", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangLlcGprsThroughput, CreateTuple("LlcGprsThroughput", String.Empty, MessageIdentityCategory.Unspecified));
            // To add a message to this group, use a new MessageIdentity key, give the name without
            // the prefix, and keep String.Empty and Unspecified unless that entry really needs
            // other values.
            messageTable.Add(MessageIdentity.DatangCcState, CreateTuple("CcState", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangGsmMsClass, CreateTuple("GsmMsClass", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangVoiceFrameErrorNumber, CreateTuple("VoiceFrameErrorNumber", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangGsmTlli, CreateTuple("GsmTlli", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangServingAndNeighborParameters, CreateTuple("ServingAndNeighborParameters", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangUeIds, CreateTuple("UeIds", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangSsTpcTfci, CreateTuple("SsTpcTfci", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangGprsTfiTimeslotConfiguration, CreateTuple("GprsTfiTimeslotConfiguration", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangGsmServingCellSystemInformation, CreateTuple("GsmServingCellSystemInformation", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangGmmState, CreateTuple("GmmState", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangGprsCodingScheme, CreateTuple("GprsCodingScheme", String.Empty, MessageIdentityCategory.Unspecified));
            // The text "AccessIndicationFromUe" differs from the earlier "AccessIndicationToUe"
            // only in direction. Code that looks entries up by text has to match the full string.
            messageTable.Add(MessageIdentity.DatangAccessIndicationFromUe, CreateTuple("AccessIndicationFromUe", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangHsdpaMeasurementInformation, CreateTuple("HsdpaMeasurementInformation", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangBcchBchMessage, CreateTuple("BcchBchMessage", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangTpcStepSize, CreateTuple("TpcStepSize", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangRandAccessInfo, CreateTuple("RandAccessInfo", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangGsmMsMultislotClass, CreateTuple("GsmMsMultislotClass", String.Empty, MessageIdentityCategory.Unspecified));
            // The Generic entries, OtherRadioParametersGeneric earlier and
            // BasicRadioParametersGeneric here, are ordinary keys with no special handling in this
            // method.
            messageTable.Add(MessageIdentity.DatangBasicRadioParametersGeneric, CreateTuple("BasicRadioParametersGeneric", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangRlcState, CreateTuple("RlcState", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangRrcState, CreateTuple("RrcState", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangSmsState, CreateTuple("SmsState", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangGsmServingCellRadioLinkTimeoutCounter, CreateTuple("GsmServingCellRadioLinkTimeoutCounter", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangGsmNeighborCellInformation, CreateTuple("GsmNeighborCellInformation", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangGsmServingCellReselectionSystemInformation, CreateTuple("GsmServingCellReselectionSystemInformation", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangGsmServingCellDownlinkSignalingCounterValue, CreateTuple("GsmServingCellDownlinkSignalingCounterValue", String.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DatangGsmDedicatedMeasurementInformation, CreateTuple("GsmDedicatedMeasurementInformation", String.Empty, MessageIdentityCategory.Unspecified));
            // The last entry. After this call the table holds 52 more keys than before, each
            // mapped to its prefix-free name, an empty second string and the Unspecified category.
            messageTable.Add(MessageIdentity.DatangGsmDedicatedChannelInformation, CreateTuple("GsmDedicatedChannelInformation", String.Empty, MessageIdentityCategory.Unspecified));
        }
    }
}
