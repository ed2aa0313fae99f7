/*
 * Fills a caller-owned lookup table that maps message identities to descriptive entries, split
 * into an MTR group and an MTU group. Each entry is a tuple built by CreateTuple from a readable
 * name, an empty second string and the Unspecified category. Both methods only add to the table
 * and return nothing, so the caller must create the table first. The table must not already hold
 * any of these identities, because Add rejects a key that is already present.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.IdentityRepository
{
  public static partial class MessageIdentityExtensions
  {

    /// <summary>
    /// Adds the eleven MTR identities; the results are visible only through the dictionary passed
    /// in. Under the IDictionary.Add contract, a key already in the table raises ArgumentException,
    /// and rows added before that call stay in the table. A null table fails on the first Add.
    /// </summary>
    private static void AddMessagesMtr(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable)
    {
      // Only the name string differs between rows; the second tuple item is string.Empty and the
      // category is Unspecified for every MTR row, so lookups that read those fields get the same
      // values for all of them.
      messageTable.Add(MessageIdentity.MtrMessage, CreateTuple("MTR Message", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.MtrFileHeader, CreateTuple("MTR File Header", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.MtrFileFooter, CreateTuple("MTR File Footer", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.MtrEventData, CreateTuple("MTR EventData", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.MtrFrequencyHoppingData, CreateTuple("MTR FrequencyHoppingData", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.MtrMeasurementData, CreateTuple("MTR MeasurementData", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.MtrEventDataAdditional, CreateTuple("MTR EventDataAdditional", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.MtrAdministrativeType1, CreateTuple("MTR AdministrativeType 1", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.MtrAdministrativeType2, CreateTuple("MTR AdministrativeType 2", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.MtrCellTranslation, CreateTuple("MTR Cell Translation", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.MtrRecordingsLost, CreateTuple("MTR Recordings Lost", string.Empty, MessageIdentityCategory.Unspecified));
    }

    /// <summary>
    /// Adds twenty-four identities. Besides the MTU ones, these include PSQM, AQM, MO, HTTP, GPS,
    /// test node and TCP settings identities, so lookups for those also depend on this method
    /// having run. The same duplicate-key rule as the MTR method applies.
    /// </summary>
    private static void AddMessagesMtu(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable)
    {
      // The unspecified MTU identity gets its own named row, so a lookup for it finds an entry
      // instead of missing the key.
      messageTable.Add(MessageIdentity.UnspecifiedMtuMessage, CreateTuple("Unspecified MTU Message", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.MtuGprsEgprsDataDownlinkReport, CreateTuple("MTU GPRS EGPRS Data Downlink Report", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.MtuGprsPrediction, CreateTuple("MTU GPRS PREDICTION", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.MtuCiIdleMode, CreateTuple("MTU CI Idle Mode", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.MtuCiDedicatedMode, CreateTuple("MTU CI Dedicated Mode", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.MtuImprovedIdleMode, CreateTuple("MTU Improved Idle Mode", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.MtuDownlinkSignalCounter, CreateTuple("MTU Downlink Signal Counter", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.MtuFilemarkAscii, CreateTuple("MTU Filemark Ascii", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.MtuFilemarkUnicode, CreateTuple("MTU Filemark Unicode", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.MtuSirReport, CreateTuple("MTU SIR Report", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.MtuPdpContextReport, CreateTuple("MTU PDP Context Report", string.Empty, MessageIdentityCategory.Unspecified));
      // The identities from here on are not named with the Mtu prefix, but they take the same
      // empty second string and Unspecified category as the MTU rows above.
      messageTable.Add(MessageIdentity.PsqmReport, CreateTuple("PSQM Report", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.AqmListenReport, CreateTuple("AQM Listen Report", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.AqmTalkReport, CreateTuple("AQM Talk Report", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.MoDataReport, CreateTuple("MO Data Report", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.HttpDataReport, CreateTuple("HTTP Data Report", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.TestNodeReport, CreateTuple("Test Node Report", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.PsqmSmsSendReport, CreateTuple("PSQM SMS Send Report", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.PsqmSmsReceiveReport, CreateTuple("PSQM SMS Receive Report", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.PesqAqmReport, CreateTuple("PESQ AQM Report", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.FreqAqmReport, CreateTuple("Freq AQM Report", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.GpsReport, CreateTuple("GPS Report", string.Empty, MessageIdentityCategory.Unspecified));
      messageTable.Add(MessageIdentity.MTULogFileHeader, CreateTuple("MTU Log File Header", string.Empty, MessageIdentityCategory.Unspecified));
      // The order of the Add calls does not affect lookups by key; it only decides which call
      // throws if an identity was already added.
      messageTable.Add(MessageIdentity.DataTcpSettings, CreateTuple("Data TCP Settings", string.Empty, MessageIdentityCategory.Unspecified));
    }
  }
}
