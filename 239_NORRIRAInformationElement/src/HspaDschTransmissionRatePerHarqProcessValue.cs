/*
 * Counts HSDPA transmissions per carrier, MIMO stream and HARQ process, keeping new transmissions
 * and retransmissions apart. AddTransmission checks each index against the dimension's MinIndex
 * and MaxIndex and adds one to the matching dictionary entry. The getters read these dictionaries;
 * a key that was never added counts as zero. The rate methods divide one count by the sum of both
 * and return PercentageValue.InvalidValue when that sum is zero. The copy constructor and Clone
 * copy the counts into new dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public class HspaDschTransmissionRatePerHarqProcessValue
        : ICloneable<HspaDschTransmissionRatePerHarqProcessValue>
    {
        #region static
        /// <summary>
        /// Carrier and stream bounds are read once per type; they set the loops in
        /// GetNewTransmissionRatePerHarqProcess. AddTransmission looks its bounds up again on every
        /// call.
        /// </summary>
        private static readonly int MinCarrierIndex = ExtendsInformationElementDimensionIdentity.MinIndex(InformationElementDimensionIdentity.Carrier);
        private static readonly int MinStreamIndex = ExtendsInformationElementDimensionIdentity.MinIndex(InformationElementDimensionIdentity.MimoStream);
        private static readonly int MaxCarrierIndex = ExtendsInformationElementDimensionIdentity.MaxIndex(InformationElementDimensionIdentity.Carrier);
        private static readonly int MaxStreamIndex = ExtendsInformationElementDimensionIdentity.MaxIndex(InformationElementDimensionIdentity.MimoStream);
        #endregion
        #region members
        /// <summary>
        /// Maps each key to the number of new transmissions seen for it; an entry exists only after
        /// the first AddTransmission for that key.
        /// </summary>
        private readonly Dictionary<CarrierMimoStreamAndHarqProcessInfo, Int32> newTransmissions;
        private readonly Dictionary<CarrierMimoStreamAndHarqProcessInfo, Int32> retransmissions;
        #endregion

        /// <summary>
        /// Adds counts over every carrier and stream for one HARQ process, then returns new over
        /// new plus retransmitted. With 3 new and 1 retransmission across all pairs, the ratio
        /// passed is 0.75. The index is not range-checked here, so a process with no entries yields
        /// InvalidValue.
        /// </summary>
        public PercentageValue GetNewTransmissionRatePerHarqProcess(Int32 harqProcessIndex)
        {
            Int32 newTransmissionCountForHarqProcess = 0;
            Int32 retransmissionCount = 0;
            for (Int32 carrierIndex = MinCarrierIndex; carrierIndex <= MaxCarrierIndex; carrierIndex++)
            {
                for (Int32 streamIndex = MinStreamIndex; streamIndex <= MaxStreamIndex; streamIndex++)
                {
                    // A fresh key is built for each pair; the dictionary lookup depends on the
                    // key's hash and equality, not on reference identity.
                    CarrierMimoStreamAndHarqProcessInfo new_key = new CarrierMimoStreamAndHarqProcessInfo(carrierIndex, streamIndex, harqProcessIndex);
                    newTransmissionCountForHarqProcess += GetNewCount(new_key);

                    retransmissionCount += GetRetransmissionCount(new_key);
                }
            }

            Int32 total = newTransmissionCountForHarqProcess + retransmissionCount;
            if (total == 0)
            {
                return PercentageValue.InvalidValue;
            }

            return new PercentageValue((Double)newTransmissionCountForHarqProcess / (Double)total, Unit.Percent);
        }

        public Int32 GetNewCount(Int32 carrierIndex, Int32 streamIndex, Int32 harqProcessIndex)
        {
            CarrierMimoStreamAndHarqProcessInfo key = new CarrierMimoStreamAndHarqProcessInfo(carrierIndex, streamIndex, harqProcessIndex);
            return GetNewCount(key);
        }

        /// <summary>
        /// Uses TryGetValue so a missing key gives 0 instead of throwing KeyNotFoundException.
        /// </summary>
        private Int32 GetNewCount(CarrierMimoStreamAndHarqProcessInfo key)
        {
            Int32 new_tx;
            if (newTransmissions.TryGetValue(key, out new_tx))
            {
                return new_tx;
            }
            return 0;
        }

        public Int32 GetRetransmissionCount(Int32 carrierIndex, Int32 streamIndex, Int32 harqProcessIndex)
        {
            CarrierMimoStreamAndHarqProcessInfo key = new CarrierMimoStreamAndHarqProcessInfo(carrierIndex, streamIndex, harqProcessIndex);
            return GetRetransmissionCount(key);
        }

        private Int32 GetRetransmissionCount(CarrierMimoStreamAndHarqProcessInfo key)
        {
            Int32 re_tx;
            if (retransmissions.TryGetValue(key, out re_tx))
            {
                return re_tx;
            }
            return 0;
        }

        /// <summary>
        /// Works for a single key: with 2 new and 2 retransmissions it passes 2/4 = 0.5. If both
        /// counts are zero the division is skipped and InvalidValue is returned.
        /// </summary>
        public PercentageValue GetRetransmissionRate(Int32 carrierIndex, Int32 streamIndex, Int32 harqProcessIndex)
        {
            CarrierMimoStreamAndHarqProcessInfo key = new CarrierMimoStreamAndHarqProcessInfo(carrierIndex, streamIndex, harqProcessIndex);
            Int32 new_tx = GetNewCount(key);
            Int32 re_tx = GetRetransmissionCount(key);
            Int32 total = new_tx + re_tx;
            if (total == 0)
            {
                return PercentageValue.InvalidValue;
            }

            return new PercentageValue((Double)re_tx / (Double)total, Unit.Percent);
        }

        /// <summary>
        /// The counterpart of GetRetransmissionRate, using the new count as numerator. For one key
        /// the two ratios add up to 1 whenever total is non-zero.
        /// </summary>
        public PercentageValue GetNewTransmissionRate(Int32 carrierIndex, Int32 streamIndex, Int32 harqProcessIndex)
        {
            CarrierMimoStreamAndHarqProcessInfo key = new CarrierMimoStreamAndHarqProcessInfo(carrierIndex, streamIndex, harqProcessIndex);
            Int32 new_tx = GetNewCount(key);
            Int32 re_tx = GetRetransmissionCount(key);
            Int32 total = new_tx + re_tx;
            if (total == 0)
            {
                return PercentageValue.InvalidValue;
            }

            return new PercentageValue((Double)new_tx / (Double)total, Unit.Percent);
        }


        /// <summary>
        /// Throws ArgumentException naming the parameter when an index falls outside its dimension.
        /// In each message, {0} is the minimum, {1} the maximum and {2} the value given. The checks
        /// run before any key is built, so a rejected call changes no count.
        /// </summary>
        public void AddTransmission(Int32 carrierIndex, Int32 streamIndex, Int32 harqProcessIndex, bool newTransmission)
        {

            if (carrierIndex < ExtendsInformationElementDimensionIdentity.MinIndex(InformationElementDimensionIdentity.Carrier) ||
                carrierIndex > ExtendsInformationElementDimensionIdentity.MaxIndex(InformationElementDimensionIdentity.Carrier))
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "{0} <= carrierIndex({2}) <= {1} is not valid", ExtendsInformationElementDimensionIdentity.MinIndex(InformationElementDimensionIdentity.Carrier), ExtendsInformationElementDimensionIdentity.MaxIndex(InformationElementDimensionIdentity.Carrier), carrierIndex), "carrierIndex");
            }
            if (streamIndex < ExtendsInformationElementDimensionIdentity.MinIndex(InformationElementDimensionIdentity.MimoStream) ||
                streamIndex > ExtendsInformationElementDimensionIdentity.MaxIndex(InformationElementDimensionIdentity.MimoStream))
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "{0} <= streamIndex({2}) <= {1} is not valid", ExtendsInformationElementDimensionIdentity.MinIndex(InformationElementDimensionIdentity.MimoStream), ExtendsInformationElementDimensionIdentity.MaxIndex(InformationElementDimensionIdentity.MimoStream), streamIndex), "streamIndex");
            }
            if (harqProcessIndex < ExtendsInformationElementDimensionIdentity.MinIndex(InformationElementDimensionIdentity.HsdpaHarqProcess) ||
                harqProcessIndex > ExtendsInformationElementDimensionIdentity.MaxIndex(InformationElementDimensionIdentity.HsdpaHarqProcess))
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "{0} <= harqProcessIndex({2}) <= {1} is not valid", ExtendsInformationElementDimensionIdentity.MinIndex(InformationElementDimensionIdentity.HsdpaHarqProcess), ExtendsInformationElementDimensionIdentity.MaxIndex(InformationElementDimensionIdentity.HsdpaHarqProcess), harqProcessIndex), "harqProcessIndex");
            }

            CarrierMimoStreamAndHarqProcessInfo key = new CarrierMimoStreamAndHarqProcessInfo(carrierIndex, streamIndex, harqProcessIndex);

			// The flag chooses the dictionary. A missing key starts at 1 and an existing one is
			// incremented.
			if(newTransmission)
			{
				if(newTransmissions.ContainsKey(key))
				{
					newTransmissions[key] = newTransmissions[key] + 1;
				}
				else
				{
					newTransmissions[key] = 1;
				}
			}
			else
			{
				if(retransmissions.ContainsKey(key))
				{
					retransmissions[key] = retransmissions[key] + 1;
				}
				else
				{
					retransmissions[key] = 1;
				}
			}
        }

        /// <summary>
        /// True after at least one AddTransmission, because entries are only ever added and never
        /// removed.
        /// </summary>
        public Boolean ContainAnyTransmission
        {
            get
            {
                return newTransmissions.Count > 0 || retransmissions.Count > 0;
            }
        }

        #region constructors
        public HspaDschTransmissionRatePerHarqProcessValue()
        {
            newTransmissions = new Dictionary<CarrierMimoStreamAndHarqProcessInfo, Int32>();
            retransmissions = new Dictionary<CarrierMimoStreamAndHarqProcessInfo, Int32>();
        }

        /// <summary>
        /// Builds new dictionaries and copies each count, so adding to the copy leaves the source
        /// unchanged. Key objects are shared, but their fields are readonly. A null source throws
        /// ArgumentNullException.
        /// </summary>
        public HspaDschTransmissionRatePerHarqProcessValue(HspaDschTransmissionRatePerHarqProcessValue source)
        {
            newTransmissions = new Dictionary<CarrierMimoStreamAndHarqProcessInfo, Int32>();
            retransmissions = new Dictionary<CarrierMimoStreamAndHarqProcessInfo, Int32>();
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            foreach (CarrierMimoStreamAndHarqProcessInfo key in source.newTransmissions.Keys)
            {
                newTransmissions[key] = source.newTransmissions[key];
            }
            foreach (CarrierMimoStreamAndHarqProcessInfo key in source.retransmissions.Keys)
            {
                retransmissions[key] = source.retransmissions[key];
            }
        }
        #endregion

        #region ICloneable<HspaDschTransmissionRatePerHarqProcessValue> Members
        public HspaDschTransmissionRatePerHarqProcessValue Clone()
        {
            return new HspaDschTransmissionRatePerHarqProcessValue(this);
        }
        #endregion

        /// <summary>
        /// Combines the reference-based hashes of the two dictionaries, so a clone with equal
        /// counts generally hashes differently from its source.
        /// </summary>
        public override Int32 GetHashCode()
        {
            return newTransmissions.GetHashCode() ^ retransmissions.GetHashCode();
        }
    }
}
