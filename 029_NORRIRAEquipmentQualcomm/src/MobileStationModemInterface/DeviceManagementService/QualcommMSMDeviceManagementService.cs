/*
 * Translates the modem's device management band-capability reply into business Band objects, and
 * defines the request and response messages for that exchange. A caller sends a
 * Request.GetBandCapability and builds a Response.GetBandCapability from the reply bytes. It then
 * reads the LteBandCapability flags from that response and calls ToBands on them, which tests
 * every enum flag and maps each set one through a static dictionary built on first use. All the
 * message classes share the Message base, which stamps them with the device management service
 * type before ServiceMessage does the construction; the response classes add readers for the
 * result and error code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.OnDevice;
using NORRIRA.Core.Trace;
using NORRIRA.Business;
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.DeviceManagementService
{
    internal static class LteBandCapabilityExtension
    {
        /// <summary>
        /// Lock taken only while the map is being built, so concurrent first callers don't both
        /// fill it.
        /// </summary>
        private static readonly object SyncObject = new object();

        /// <summary>
        /// Stays null until the first ToBands call; a null Band value marks a flag with no business
        /// band (None, Band15, Band16, Band29 to Band32), and ToBands drops those.
        /// </summary>
        private static Dictionary<LteBandCapability, Band> bandMapping;

        /// <summary>
        /// Walks the members in the order Enum.GetValues returns them and keeps the mapped band for
        /// each one set in value. For example, a value with Band1 and Band15 set yields only
        /// Lte.Band1, because Band15 maps to null. None passes IsSet for any value, which is why it
        /// is mapped to null.
        /// </summary>
        internal static IEnumerable<Band> ToBands(this LteBandCapability value)
        {
            InitBandMappingDictionaryOnce();
            List<Band> bandList = new List<Band>();

            foreach (object enumValue in Enum.GetValues(typeof(LteBandCapability)))
            {
                LteBandCapability availableCapability = (LteBandCapability)enumValue;
                if (value.IsSet(availableCapability))
                {
                    // Uses the indexer rather than ContainsKey, so an enum member set in value but
                    // not added to the map throws KeyNotFoundException.
                    Band band = bandMapping[availableCapability];
                    if (band != null)
                    {
                        bandList.Add(band);
                    }
                }
            }

            return bandList.AsEnumerable();
        }

        /// <summary>
        /// True only when every bit of flags is also in value. A flags value of zero, as for None,
        /// is always reported as set, since value &amp; 0 equals 0.
        /// </summary>
        internal static bool IsSet(this LteBandCapability value, LteBandCapability flags)
        {
            return (value & flags) == flags;
        }

        /// <summary>
        /// The outer null test skips the lock once the map exists. The inner test stops a thread
        /// that waited on the lock from adding the entries a second time, which Dictionary.Add
        /// would reject with a duplicate-key exception.
        /// </summary>
        private static void InitBandMappingDictionaryOnce()
        {
            if (bandMapping == null)
            {
                lock (SyncObject)
                {
                    if (bandMapping == null)
                    {
                        // The initial capacity of 45 matches the number of entries added below, so
                        // the dictionary doesn't grow while it is filled.
                        bandMapping = new Dictionary<LteBandCapability, Business.Band>(45);

                        bandMapping.Add(LteBandCapability.None, null);

                        #region Lte

                        bandMapping.Add(LteBandCapability.Band1, Business.Lte.Band1);
                        bandMapping.Add(LteBandCapability.Band2, Business.Lte.Band2);
                        bandMapping.Add(LteBandCapability.Band3, Business.Lte.Band3);
                        bandMapping.Add(LteBandCapability.Band4, Business.Lte.Band4);
                        bandMapping.Add(LteBandCapability.Band5, Business.Lte.Band5);
                        bandMapping.Add(LteBandCapability.Band6, Business.Lte.Band6);
                        bandMapping.Add(LteBandCapability.Band7, Business.Lte.Band7);
                        bandMapping.Add(LteBandCapability.Band8, Business.Lte.Band8);
                        bandMapping.Add(LteBandCapability.Band9, Business.Lte.Band9);
                        bandMapping.Add(LteBandCapability.Band10, Business.Lte.Band10);
                        bandMapping.Add(LteBandCapability.Band11, Business.Lte.Band11);
                        bandMapping.Add(LteBandCapability.Band12, Business.Lte.Band12);
                        bandMapping.Add(LteBandCapability.Band13, Business.Lte.Band13);
                        bandMapping.Add(LteBandCapability.Band14, Business.Lte.Band14);
                        bandMapping.Add(LteBandCapability.Band15, null); // Reserved by 3GPP.
                        bandMapping.Add(LteBandCapability.Band16, null); // Reserved by 3GPP.

                        bandMapping.Add(LteBandCapability.Band17, Business.Lte.Band17);
                        bandMapping.Add(LteBandCapability.Band18, Business.Lte.Band18);
                        bandMapping.Add(LteBandCapability.Band19, Business.Lte.Band19);
                        bandMapping.Add(LteBandCapability.Band20, Business.Lte.Band20);
                        bandMapping.Add(LteBandCapability.Band21, Business.Lte.Band21);
                        bandMapping.Add(LteBandCapability.Band22, Business.Lte.Band22);
                        bandMapping.Add(LteBandCapability.Band23, Business.Lte.Band23);
                        bandMapping.Add(LteBandCapability.Band24, Business.Lte.Band24);
                        bandMapping.Add(LteBandCapability.Band25, Business.Lte.Band25);
                        bandMapping.Add(LteBandCapability.Band26, Business.Lte.Band26);
                        bandMapping.Add(LteBandCapability.Band27, Business.Lte.Band27);
                        bandMapping.Add(LteBandCapability.Band28, Business.Lte.Band28);
                        // Band29 to Band32 map to null, so ToBands never reports them even when
                        // the modem sets those bits.
                        bandMapping.Add(LteBandCapability.Band29, null);
                        bandMapping.Add(LteBandCapability.Band30, null);
                        bandMapping.Add(LteBandCapability.Band31, null);
                        bandMapping.Add(LteBandCapability.Band32, null);
                        bandMapping.Add(LteBandCapability.Band33, Business.Lte.Band33);
                        bandMapping.Add(LteBandCapability.Band34, Business.Lte.Band34);
                        bandMapping.Add(LteBandCapability.Band35, Business.Lte.Band35);
                        bandMapping.Add(LteBandCapability.Band36, Business.Lte.Band36);
                        bandMapping.Add(LteBandCapability.Band37, Business.Lte.Band37);
                        bandMapping.Add(LteBandCapability.Band38, Business.Lte.Band38);
                        bandMapping.Add(LteBandCapability.Band39, Business.Lte.Band39);
                        bandMapping.Add(LteBandCapability.Band40, Business.Lte.Band40);
                        bandMapping.Add(LteBandCapability.Band41, Business.Lte.Band41);
                        bandMapping.Add(LteBandCapability.Band42, Business.Lte.Band42);
                        bandMapping.Add(LteBandCapability.Band43, Business.Lte.Band43);

                        #endregion
                    }
                }
            }
        }
    }
    /// <summary>
    /// Common base for device management messages; both constructors fix the service type so that
    /// subclasses supply only the message-specific parts.
    /// </summary>
    [Serializable]
    internal abstract class Message : ServiceMessage
    {
        /// <summary>
        /// Reinterprets the numeric MessageId held by ServiceMessage as this service's
        /// MessageIdentity.
        /// </summary>
        internal MessageIdentity DMSIdentity
        {
            get
            {
                return (MessageIdentity)MessageId;
            }
        }

        /// <summary>
        /// Builds an outgoing message; the identity is narrowed to ushort because ServiceMessage
        /// stores the message id in that form.
        /// </summary>
        protected Message(MessageType messageType, ushort transactionId, MessageIdentity identity, int size) :
            base(ServiceType.DeviceManagementService, messageType, transactionId, (ushort)identity, size)
        {
        }

        /// <summary>
        /// Builds a message from raw bytes received from the modem, with size giving the length to
        /// use.
        /// </summary>
        protected Message(byte[] value, int size) :
            base(ServiceType.DeviceManagementService, value, size)
        {
        }
    }
}

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.DeviceManagementService.Request
{
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "This is the hierarchy")]
    internal class GetBandCapability : Message
    {
        /// <summary>
        /// Band-capability query sent as a Request with a size of 0, so only the transaction id and
        /// identity distinguish it.
        /// </summary>
        internal GetBandCapability(ushort transactionId) :
            base(NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.MessageType.Request, transactionId, MessageIdentity.GetBandCapabilities, 0)
        {
        }
    }
}
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.DeviceManagementService.Response
{
    /// <summary>
    /// Base for device management responses; it reads the result TLV of type 2, which carries a
    /// result value and an error value as two shorts.
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "This is the hierarchy")]
    internal abstract class Base : Message
    {
        private const byte ResultCodeType = 2;
        private const byte ResultCodeLength = 4;

        /// <summary>
        /// Re-reads the type 2 TLV on each access and returns its first short as a Result. The
        /// boolean from TryGetFromType is ignored, so the value returned for a missing TLV depends
        /// on what TryGetFromType writes to its out parameters.
        /// </summary>
        internal Result Result
        {
            get
            {
                short value = 0;
                short errorValue = 0;
                TryGetFromType(ResultCodeType, out value, out errorValue);

                return (Result)value;
            }
        }

        /// <summary>
        /// Reads the same type 2 TLV as Result but returns the second short, cast to ErrorCode.
        /// </summary>
        internal ErrorCode ErrorCode
        {
            get
            {
                short resultValue = 0;
                short errorValue = 0;
                this.TryGetFromType(ResultCodeType, out resultValue, out errorValue);
                return (ErrorCode)errorValue;
            }
        }

        protected Base(byte[] value, int size) :
            base(value, size)
        {
        }
    }
    
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "This is the hierarchy")]
    internal class GetBandCapability : Base
    {
        private const byte BandCapabilityType = 0x01;
        private const byte LteBandCapabilityType = 0x10;

        internal GetBandCapability(byte[] value, int size) :
            base(value, size)
        {
        }

        /// <summary>
        /// Reads TLV type 0x01 as a ulong and casts it to the BandCapability flags; it falls back
        /// to None when TryGetFromType reports failure.
        /// </summary>
        internal BandCapability BandCapability
        {
            get
            {
                BandCapability bandCapability = BandCapability.None;
                ulong value;
                if (TryGetFromType(BandCapabilityType, out value))
                {
                    bandCapability = (BandCapability)value;
                }

                return bandCapability;
            }
        }

        /// <summary>
        /// Reads TLV type 0x10, which holds the LTE band flags. It returns null rather than None
        /// when that TLV can't be read, so callers can tell a reply without LTE data from one that
        /// reports no LTE bands.
        /// </summary>
        internal LteBandCapability? LteBandCapability
        {
            get
            {
                LteBandCapability? lteBandCapability = null;
                ulong value;
                if (TryGetFromType(LteBandCapabilityType, out value))
                {
                    lteBandCapability = (LteBandCapability)value;
                }

                return lteBandCapability;
            }
        }
    }
}
