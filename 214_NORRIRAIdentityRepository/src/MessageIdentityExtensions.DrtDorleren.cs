
/*
 * Loads a lookup table, keyed by message identity, with a three-part value for each of a fixed set
 * of keys: a display name, an empty second string and the Unspecified category. AddMessagesDrt
 * adds 40 entries and AddMessagesDorleren adds 6. Both are private extension methods on the same
 * dictionary type, so they can only be called from inside MessageIdentityExtensions, written as
 * messageTable.AddMessagesDrt(). Each uses Add rather than the indexer, so a key already in the
 * table stops the load with an exception. Their keys do not overlap, so both can fill one table in
 * either order, but neither may run twice on the same table.
 */
namespace NORRIRA.IdentityRepository
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// This class contains the extensions methods use to load the message information into memory.
    /// </summary>
    public static partial class MessageIdentityExtensions
    {
        /// <summary>
        /// Add all the DRT messages to a dictionary
        /// </summary>
        /// <param name="messageTable">Dictionary that contains 
        /// the list of all the message identity.</param>
        private static void AddMessagesDrt(
            this IDictionary<MessageIdentity, 
            Tuple<string, string, MessageIdentityCategory>> messageTable)
        {
            // Every entry in this method passes CreateTuple a name, string.Empty and
            // MessageIdentityCategory.Unspecified, and stores the result under the key. This first
            // entry keeps the key's full member name as its name. If messageTable is null, the
            // extension call still goes through and this first Add throws NullReferenceException.
            // If any Add throws partway through, the entries added before it stay in the table.
            messageTable.Add(MessageIdentity.UnspecifiedDrtMessage,
                            CreateTuple("UnspecifiedDrtMessage",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            // From here on, most names are the key's member name with the leading Drt removed. For
            // example, MessageIdentity.DrtWimaxPreambleScanData is stored with the name
            // "WimaxPreambleScanData". The start and stop entries that follow use the same
            // pattern.
            messageTable.Add(MessageIdentity.DrtWimaxPreambleScanData,
                            CreateTuple("WimaxPreambleScanData",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DrtWimaxStartPreambleScan,
                            CreateTuple("WimaxStartPreambleScan",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DrtWimaxStopPreambleScan,
                            CreateTuple("WimaxStopPreambleScan",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            // The frame prefix, downlink map and uplink map data keys each get their own entry.
            // Each name is its key's member name minus the Drt prefix, so DrtDownlinkMapData
            // becomes "DownlinkMapData".
            messageTable.Add(MessageIdentity.DrtFramePrefixData,
                            CreateTuple("FramePrefixData",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DrtDownlinkMapData,
                            CreateTuple("DownlinkMapData",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DrtUplinkMapData,
                            CreateTuple("UplinkMapData",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            // The Dcd and Ucd data keys follow the same pattern: DrtDcdData is stored with the
            // name "DcdData" and DrtUcdData with "UcdData".
            messageTable.Add(MessageIdentity.DrtDcdData,
                            CreateTuple("DcdData",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DrtUcdData,
                            CreateTuple("UcdData",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            // Keys ending in Version2 are separate keys from their unversioned counterparts above,
            // so each needs its own Add. The suffix is kept in the name, so
            // DrtWimaxPreambleScanData gives "WimaxPreambleScanData" and
            // DrtWimaxPreambleScanDataVersion2 gives "WimaxPreambleScanDataVersion2", and the two
            // can be told apart by name alone.
            messageTable.Add(MessageIdentity.DrtWimaxPreambleScanDataVersion2,
                            CreateTuple("WimaxPreambleScanDataVersion2",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DrtWimaxStartPreambleScanVersion2,
                            CreateTuple("WimaxStartPreambleScanVersion2",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            // These four ListVersion2 keys keep both List and Version2 in their names. For
            // example, DrtUcdDataListVersion2 is stored as "UcdDataListVersion2", next to the
            // plain "UcdData" entry added earlier.
            messageTable.Add(MessageIdentity.DrtUcdDataListVersion2,
                            CreateTuple("UcdDataListVersion2",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DrtDcdDataListVersion2,
                           CreateTuple("DcdDataListVersion2",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DrtUplinkMapDataListVersion2,
                            CreateTuple("UplinkMapDataListVersion2",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DrtFramePrefixDataListVersion2,
                            CreateTuple("FramePrefixDataListVersion2",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DrtDownlinkMapDataListVersion2,
                            CreateTuple("DownlinkMapDataListVersion2",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            // The GPS, error and chassis information keys are added with the same empty second
            // string and Unspecified category as every other entry here.
            messageTable.Add(MessageIdentity.DrtGpsInformation,
                            CreateTuple("GpsInformation",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DrtErrorMessage,
                            CreateTuple("ErrorMessage",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DrtChassisInformation,
                            CreateTuple("ChassisInformation",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            // The RSSI scan keys cover start, stop and data as three separate entries, each named
            // by dropping the Drt prefix, so DrtRssiScanData is stored as "RssiScanData".
            messageTable.Add(MessageIdentity.DrtStartRssiScan,
                            CreateTuple("StartRssiScan",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DrtStopRssiScan,
                            CreateTuple("StopRssiScan",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DrtRssiScanData,
                            CreateTuple("RssiScanData",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            // These two Version2 RSSI entries store names that still begin with Drt: the key
            // DrtStartRssiScanVersion2 is stored with the name "DrtStartRssiScanVersion2", not
            // "StartRssiScanVersion2". Any code that matches on name text sees them exactly as
            // written here.
            messageTable.Add(MessageIdentity.DrtStartRssiScanVersion2,
                            CreateTuple("DrtStartRssiScanVersion2",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DrtRssiScanDataVersion2,
                            CreateTuple("DrtRssiScanDataVersion2",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            // From this entry the naming goes back to dropping the Drt prefix, so
            // DrtConnectionInformation is stored as "ConnectionInformation".
            messageTable.Add(MessageIdentity.DrtConnectionInformation,
                            CreateTuple("ConnectionInformation",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            // The LTE keys come in several versions of measurement data, each its own key and
            // entry: the unversioned one here, plus Version2 and Version3 further down.
            messageTable.Add(MessageIdentity.DrtLteMeasurementData,
                            CreateTuple("LteMeasurementData",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DrtLteStartPilotScan,
                            CreateTuple("LteStartPilotScan",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            // The SDU scan keys are three separate entries for start, data and stop. The order of
            // these Add calls does not affect later lookups by key.
            messageTable.Add(MessageIdentity.DrtStartSduScan,
                            CreateTuple("StartSduScan",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DrtSduScanData,
                            CreateTuple("SduScanData",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DrtStopSduScan,
                            CreateTuple("StopSduScan",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DrtLteStopPilotScan,
                            CreateTuple("LteStopPilotScan",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            // The Version2 and Version3 LTE keys keep their suffix in the stored name. For
            // example, DrtLteMeasurementDataVersion3 is stored as "LteMeasurementDataVersion3", so
            // the name stays distinct from the unversioned "LteMeasurementData".
            messageTable.Add(MessageIdentity.DrtLteMeasurementDataVersion2,
                            CreateTuple("LteMeasurementDataVersion2",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DrtLtePilotScanDataVersion3,
                            CreateTuple("LtePilotScanDataVersion3",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DrtLteStartPilotScanVersion2,
                            CreateTuple("LteStartPilotScanVersion2",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DrtLteMeasurementDataVersion3,
                            CreateTuple("LteMeasurementDataVersion3",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            // LteStartScanMessage and LteStopScanMessage are keys separate from the
            // LteStartPilotScan and LteStopPilotScan entries above, so both pairs are added side
            // by side without colliding.
            messageTable.Add(MessageIdentity.DrtLteStartScanMessage,
                            CreateTuple("LteStartScanMessage",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DrtLteStopScanMessage,
                            CreateTuple("LteStopScanMessage",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            // The WCDMA keys add a Version1 measurement data entry and its start and stop scan
            // messages. The Version1 suffix is kept in the name like the other version suffixes.
            messageTable.Add(MessageIdentity.DrtWcdmaMeasurementDataVersion1,
                            CreateTuple("WcdmaMeasurementDataVersion1",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DrtWcdmaStartScanMessage,
                            CreateTuple("WcdmaStartScanMessage",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            // This is the last Drt entry. When the method returns normally, the 40 Drt keys listed
            // above are all in the table.
            messageTable.Add(MessageIdentity.DrtWcdmaStopScanMessage,
                            CreateTuple("WcdmaStopScanMessage",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
        }

        /// <summary>
        /// Add Dorleren message to a dictionary
        /// </summary>
        /// <param name="messageTable">Dictionary that contains 
        /// the list of all the message identity.</param>
        private static void AddMessagesDorleren(this IDictionary<MessageIdentity, 
                                              Tuple<string, string, MessageIdentityCategory>> messageTable)
        {
            // The Dorleren names keep the full key member name, including the Dorleren prefix. For
            // example, MessageIdentity.DorlerenPvtReport is stored as "DorlerenPvtReport". The
            // second string is empty and the category is Unspecified, as with the Drt entries. A
            // null table or an already-present key fails the same way as in AddMessagesDrt.
            messageTable.Add(MessageIdentity.DorlerenGeneric,
                            CreateTuple("DorlerenGeneric",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DorlerenPvtReport,
                            CreateTuple("DorlerenPvtReport",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DorlerenReceiverMeasurementRecord,
                            CreateTuple("DorlerenReceiverMeasurementRecord",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DorlerenAllSatData,
                            CreateTuple("DorlerenAllSatData",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.DorlerenPositionReport,
                            CreateTuple("DorlerenPositionReport",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
            // DorlerenUnknownMessage is an ordinary key with its own entry like the five before
            // it. Nothing here maps any other key to it.
            messageTable.Add(MessageIdentity.DorlerenUnknownMessage,
                            CreateTuple("DorlerenUnknownMessage",
                                            string.Empty,
                                            MessageIdentityCategory.Unspecified));
        }
    }
}
