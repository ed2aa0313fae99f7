/*
 * Fills a lookup table that maps each NMEA-related MessageIdentity value to a tuple built by
 * CreateTuple from a Turkish-language display text, an empty second string and a category.
 * AddMessagesNmea is a private helper in a static partial class, so its only input is the
 * dictionary passed in, and it changes nothing but that dictionary. Every entry has the same
 * shape: only the text differs, while the second string is always string.Empty and the category is
 * always MessageIdentityCategory.Unspecified. The caller must pass a table that has none of these
 * keys yet, because IDictionary.Add refuses a key that is already there.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.IdentityRepository
{
    public static partial class MessageIdentityExtensions
    {
        /// <summary>
        /// Adds exactly 58 keys, one per Add call, in a fixed sequence with no checks in between. A
        /// null table fails on the first Add. Running the method twice on the same table, or on a
        /// table that already holds any of these identities, makes Add throw for the first repeated
        /// key. Entries added before that point stay in the table, since nothing here removes them.
        /// </summary>
        private static void AddMessagesNmea(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable)
        {
            // The three CreateTuple arguments always map in the same order: display text first,
            // then an empty second string, then the category. A lookup of NmeaSentence therefore
            // yields the first string with an empty companion value and the Unspecified category.
            messageTable.Add(MessageIdentity.NmeaSentence, CreateTuple("Sonuç", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaTalkerSentence, CreateTuple("Erteleyici Cümle", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaWaypointArrivalAlarm, CreateTuple("Yaklaşma alarmı", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaGpsAlmanacData, CreateTuple("GPS Almanak Verileri", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaAutopilotSentenceA, CreateTuple("Otopilot cümlesi A", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaAutopilotSentenceB, CreateTuple("Otopilot cümlesi B", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaAutopilotSystemData, CreateTuple("Otopilot sistem verileri", string.Empty, MessageIdentityCategory.Unspecified));
            // Each key must be a distinct MessageIdentity value. The texts carry no such rule, so
            // similar or repeated wording between neighbouring bearing and distance entries does
            // not affect whether Add succeeds.
            messageTable.Add(MessageIdentity.NmeaBearingDistanceToWaypointDeadReckoning, CreateTuple("Kuşaktan yola / yola olan mesafe", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaBearingOriginToDestination, CreateTuple("Menşeine göre kuşak (A nokta B)", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaBearingDistanceToWaypointGreatCircle, CreateTuple("Kuşaktan yola / büyük daire", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaBearingDistanceToWaypointRhumbLine, CreateTuple("Rotaya kadar uzaklık (rota)", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaBearingWaypointToWaypoint, CreateTuple("Yol göstericiden yola kadar", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaDepthBelowTransducer, CreateTuple("Dönüştürücünün altındaki derinlik", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaDeccaPosition, CreateTuple("Decca pozisyonu", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaDepth, CreateTuple("Derinlik", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaFrequencySetInformation, CreateTuple("Frekans ayarlama bilgisi", string.Empty, MessageIdentityCategory.Unspecified));
            // The order of these calls has no effect on lookups, which go by key. When an identity
            // is added or moved, what matters is that it appears only once among these calls.
            messageTable.Add(MessageIdentity.NmeaGlobalPositioningSystemFixData, CreateTuple("Küresel konumlandırma sistemi düzelt verileri", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaGeographicPositionLoranC, CreateTuple("Loran-C'den coğrafi konum", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaGeographicPositionLatitudeLongitude, CreateTuple("Coğrafi konum - enlem / boylam", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaGpsDopActiveSatellites, CreateTuple("GPS Dop ve Aktif Uydular", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaGpsSatellitesInView, CreateTuple("GPS uyduları görüş alanı", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaTransitPosition, CreateTuple("Transit pozisyon", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaHeadingDeviationVariation, CreateTuple("Başlık sapması ve varyasyonu", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaHeadingTrue, CreateTuple("Doğru başlık", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaHeadingSteeringCommand, CreateTuple("Başlık ve direksiyon komutu", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaLoranCSignalData, CreateTuple("LORAN-C-sinyal-verileri", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaWaterTemperature, CreateTuple("Su sıcaklığı", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaWindSpeedAngle, CreateTuple("Rüzgar hızı ve açısı", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaOmegaLaneNumbers, CreateTuple("OMEGA-Sokak numaraları", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaOwnShipData, CreateTuple("Kendi gemisinin verileri", string.Empty, MessageIdentityCategory.Unspecified));
            // Hyphenated texts such as this one are stored exactly as written. Any formatting a
            // caller wants must come from elsewhere, because CreateTuple receives the literal as
            // is.
            messageTable.Add(MessageIdentity.NmeaRecommendMinimumSpecificLoranCData, CreateTuple("Tavsiye-edilen-asgari-belirli-LORAN-C-verileri", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaRecommendMinimumNavigationInformation, CreateTuple("Tavsiye edilen asgari navigasyon bilgileri", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaRecommendedMinimumSpecificGpsTransitData, CreateTuple("Tavsiye edilen en az belirli GPS-Transit verileri", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaRateOfTurn, CreateTuple("Dönüş oranı", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaRevolutions, CreateTuple("Devirler", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaRudderSensorAngle, CreateTuple("Dümen Sensör Açısı", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaRadarSystemData, CreateTuple("Radar Sistem Verileri", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaRoutes, CreateTuple("Rotalar", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaScanningFrequencyInformation, CreateTuple("Tarama Frekans Bilgisi", string.Empty, MessageIdentityCategory.Unspecified));
            // Like every other entry, this one leaves the second string empty. Code that reads the
            // second tuple item for an NMEA identity will always get string.Empty from this table,
            // never null.
            messageTable.Add(MessageIdentity.NmeaMultipleDataId, CreateTuple("Çoklu veri kimliği", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaTransitFixData, CreateTuple("Transit Fix verileri", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaTrackedTargetMessage, CreateTuple("İzlenen Hedef Mesajı", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaDualGroundAndWaterSpeed, CreateTuple("Çift Zemin ve Su Hızı", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaSetDrift, CreateTuple("Set / Drift", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaWaterSpeedHeading, CreateTuple("Su hızı ve başlığı", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaDistanceTraveledThroughTheWater, CreateTuple("Suyun içinden kat edilen mesafe", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaSpeedMeasuredParallelToWind, CreateTuple("Rüzgara paralel ölçülen hız", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaTrackMadeGoodGroundspeed, CreateTuple("Dönüm hızı / malzemenin üzerindeki hız", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaWaypointClosureVelocity, CreateTuple("Waypoint Kapatma Hızı", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaDistanceWaypointToWaypoint, CreateTuple("Yoldan yola mesafe", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaWaypointLocation, CreateTuple("Waypoint konumu", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaTransducerMeasurements, CreateTuple("Dönüştürücü Ölçümleri", string.Empty, MessageIdentityCategory.Unspecified));
            // Here and on the next line, two different identities receive the same text. Both Add
            // calls succeed because only keys must be unique. A reverse search from text to
            // identity would match two keys, though.
            messageTable.Add(MessageIdentity.NmeaCrossTrackErrorMeasured, CreateTuple("Ölçülen Çapraz İz Hatası", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaCrossTrackErrorDeadReckoning, CreateTuple("Ölçülen Çapraz İz Hatası", string.Empty, MessageIdentityCategory.Unspecified));
            // The two UTC time entries that follow are separate keys. Each one still uses the
            // shared Unspecified category, so this table gives no way to tell time messages apart
            // from navigation messages by category.
            messageTable.Add(MessageIdentity.NmeaTimeDate, CreateTuple("Zaman tarihi", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaUtcTimeFromOriginWaypoint, CreateTuple("Kaynak yol noktasından UTC zamanı", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NmeaUtcTimeToDestinationWaypoint, CreateTuple("Hedef yola kadar UTC zamanı", string.Empty, MessageIdentityCategory.Unspecified));
            // This is the last of the 58 additions. Once it returns without an exception, the
            // table holds every NMEA identity listed here, and a lookup of any of them succeeds.
            messageTable.Add(MessageIdentity.NmeaProprietarySentence, CreateTuple("Tekel cümlesi", string.Empty, MessageIdentityCategory.Unspecified));
        }
    }
}
