/*
 * Holds a handshake duration and a network address tagged with a session number, built either from
 * explicit values or from a complex event contract's data, and turned back into such data through
 * Data. The constructor that reads a contract and the Data getter use the same three keys, so the
 * two round-trip. Hashing and ordering look only at Time and Address, so two values that differ
 * only in session number hash alike and compare as equal.
 */
using System;
using System.Globalization;
using System.Text;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    public class TcpHandshakeTimeValue : BusinessEntity<TcpHandshakeTimeValue>
    {
        /// <summary>
        /// These keys are shared by the contract constructor and Data; renaming one on only one
        /// side breaks the round trip.
        /// </summary>
        private const string SessionIdentityKey = "SessionIdentity";
        private const string TimeKey = "TimeIdentity";
        private const string AddressKey = "AddressIdentity";

        /// <summary>
        /// Readonly and set only in the constructors, unlike Time and Address, whose private
        /// setters allow change inside the class.
        /// </summary>
        private readonly int sessionIdentity;
        private Duration mTime;
        private NetworkAddress mAddress;

        /// <summary>
        /// XOR of the Time and Address hashes; SessionIdentity is left out, which keeps the hash
        /// consistent with OnCompareTo.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Time.GetHashCode()
                ^ this.Address.GetHashCode();
        }

        /// <summary>
        /// A null other yields 1, so any instance sorts after null; otherwise the Time comparison
        /// and then the Address comparison are handed to ChainedCompareTo.
        /// </summary>
        protected override int OnCompareTo(TcpHandshakeTimeValue other)
        {
            return other != null
                ? BusinessEntity.ChainedCompareTo(
                    () => this.Time.CompareTo(other.Time),
                    () => this.Address.CompareTo(other.Address))
                : 1;
        }

        public Duration Time
        {
            get { return this.mTime; }
            private set { this.mTime = value; }
        }

        public NetworkAddress Address
        {
            get { return this.mAddress; }
            private set { this.mAddress = value; }
        }

        public int SessionIdentity
        {
            get { return this.sessionIdentity; }
        }

        public TcpHandshakeTimeValue(Duration time, NetworkAddress address, int sessionIdentity)
        {
            // Null arguments become InvalidValue, so GetHashCode, OnCompareTo and ToString can
            // dereference Time and Address without null checks.
            this.Time = time ?? Duration.InvalidValue;
            this.Address = address ?? NetworkAddress.InvalidValue;
            this.sessionIdentity = sessionIdentity;
        }

        public TcpHandshakeTimeValue(ComplexEventContract contract)
        {
            ComplexEventData contractData = contract.Data;

            // 0 is passed as the fallback session number for this key.
            this.sessionIdentity = contractData.GetInt32(SessionIdentityKey, 0);
            this.Time = contractData.GetDuration(TimeKey);
            this.Address = contractData.GetNetworkAddress(AddressKey);
        }

        public ComplexEventData Data
        {
            get
            {
                // A new data object is built on every read, so callers can change it without
                // affecting this value.
                ComplexEventData m_results = new ComplexEventData();

                m_results.Add(TimeKey, this.Time);
                // Only the address member of NetworkAddress is stored, while the contract
                // constructor reads the key back with GetNetworkAddress.
                m_results.Add(AddressKey, this.Address.Address);
                m_results.Add(SessionIdentityKey, this.SessionIdentity);

                return m_results;
            }
        }

        public override string ToString()
        {
            StringBuilder m_result = new StringBuilder();

            m_result.Append("Delay = ");
            m_result.AppendLine(this.Time.ToString(Unit.Seconds, 3));        
            m_result.Append("Session = ");
            m_result.AppendLine(this.Address.Address);
            m_result.Append("InvalidValue");
            m_result.AppendLine(this.SessionIdentity.ToString(CultureInfo.InvariantCulture));

            return m_result.ToString();
        }
    }
}
