/*
 * Defines the TCP reset packet event, the value it carries, a descriptor that rebuilds the event
 * from a contract, and an abstract composer base that creates and sends these events. A derived
 * composer calls CreateTcpResetPacket with a timestamp and a TcpSignalPacketValue. The event is
 * then built with the composer's provider identity, remembered as the latest one and sent. The
 * event's exported properties forward to the value, and ToContract writes the value's keyed data,
 * which the descriptor's FromContract turns back into a TcpResetPacket.
 */
using System;
using System.Linq;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using InfoEle = NORRIRA.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    #region TcpResetPacketDescriptor
    [SinglePropertyAccessor(Int32.MaxValue, "Event information", PropertyAccessorType.Instance)]
    [Refinement.InformationElement.MiscCategory(MiscCategory.Action)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.Error)]
    [Domain.Refinement.Description(InformationElementIdentity.TcpResetPacket)]
    [Refinement.Contract.ContractType(typeof(ComplexEventContract))]
    public sealed partial class TcpResetPacketDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly TcpResetPacketDescriptor TcpResetPacketDescriptorInstance;
        public static TcpResetPacketDescriptor Instance { get { return TcpResetPacketDescriptorInstance; } }
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Throws InvalidCastException for any contract that is not a ComplexEventContract.
            return new TcpResetPacket((ComplexEventContract)contract);
        }
        /// <summary>
        /// The static constructor creates the single shared descriptor before Instance is first
        /// used.
        /// </summary>
        static TcpResetPacketDescriptor()
        {
            TcpResetPacketDescriptorInstance = new TcpResetPacketDescriptor();
        }

    }

    #endregion
    #region TcpSignalPacketComposer

    [ComposesInformationElement(InformationElementIdentity.TcpResetPacket)]
    public abstract class TcpSignalPacketComposer : Composer
    {
        protected void CreateTcpResetPacket(UtcTime utcTime, TcpSignalPacketValue value)
        {
            // The event is stored before Send, so the property already refers to it during and
            // after sending; the property stays null until the first call.
            LatestTcpResetPacket = new TcpResetPacket( utcTime, ProviderInstanceIdentity, value );
            Send( LatestTcpResetPacket );
        }

        /// <summary>
        /// Only derived composers can read it, and only CreateTcpResetPacket can set it.
        /// </summary>
        protected TcpResetPacket LatestTcpResetPacket { get; private set; }
    }

    #endregion

    public sealed partial class TcpResetPacket :
        Event<TcpResetPacket, TcpSignalPacketValue>
    {
        public override string ToString()
        {
            // Delegates to the value, giving one line per field.
            return Value.ToString();
        }
        [ExportedProperty]
        public int SessionIdentity
        {
            get
            {
                return Value.SessionIdentity;
            }
        }
        [ExportedProperty]
        public int TcpFlags
        {
            get
            {
                return Value.TcpFlags;
            }
        }
        [ExportedProperty]
        public IPPacketDirection Direction
        {
            get
            {
                return Value.Direction;
            }
        }
        protected override InformationElementContract ToContract()
        {
            // Serializes only the value's keyed data, using the same keys that the value's
            // contract constructor reads.
            return Value.Data.ToContract( this );
        }
    }
}

namespace NORRIRA.InformationElement
{
    public sealed class TcpSignalPacketValue : BusinessEntity<TcpSignalPacketValue>
    {
        /// <summary>
        /// These keys must match between Data and the contract constructor for a value to
        /// round-trip unchanged.
        /// </summary>
        private const string TcpFlagsKey = "TcpFlags";
        private const string DirectionKey = "Direction";
        private const string SessionIdentityKey = "SessionIdentity";

        private readonly int tcpFlags;
        private readonly IPPacketDirection direction;
        private readonly int sessionIdentity;

        public TcpSignalPacketValue( int tcpFlags, IPPacketDirection direction, int sessionIdentity )
        {
            this.tcpFlags = tcpFlags;
            this.direction = direction;
            this.sessionIdentity = sessionIdentity;
        }

        /// <summary>
        /// Missing entries fall back to 0 for flags and session identity and to the enum default
        /// for direction, so a partial contract still yields a value.
        /// </summary>
        public TcpSignalPacketValue( ComplexEventContract contract )
        {
            var data = contract.Data;
            tcpFlags = data.GetInt32( TcpFlagsKey, 0 );
            direction = data.GetEnumValue<IPPacketDirection>( DirectionKey, default( IPPacketDirection ) );
            sessionIdentity = data.GetInt32( SessionIdentityKey, 0 );
        }

        public ComplexEventData Data
        {
            get
            {
                // A new container is built on every access, holding the three fields under the
                // shared keys.
                var data = new ComplexEventData();
                data.Add( TcpFlagsKey, TcpFlags );
                data.Add( DirectionKey, Direction );
                data.Add( SessionIdentityKey, SessionIdentity );
                return data;
            }
        }

        public int SessionIdentity
        {
            get
            {
                return sessionIdentity;
            }
        }

        public int TcpFlags
        {
            get
            {
                return tcpFlags;
            }
        }

        public IPPacketDirection Direction
        {
            get
            {
                return direction;
            }
        }

        public override Int32 GetHashCode()
        {
            // Combines the three hashes with XOR; int hashes equal the value, so flags 3 with
            // session 5 gives 3^5 = 6, the same as flags 5 with session 3, a collision that only
            // slows hashing.
            return
                tcpFlags.GetHashCode() ^
                direction.GetHashCode() ^
                sessionIdentity.GetHashCode();
        }

        public override String ToString()
        {
            var stringBuilder = new StringBuilder();

            stringBuilder.Append( "TcpFlags : " );
            // Invariant culture keeps the numeric text the same in every locale.
            stringBuilder.AppendLine( TcpFlags.ToString( CultureInfo.InvariantCulture ) );

            stringBuilder.Append( "Direction : " );
            // Enum ToString prints the member name, or the number if the value is not a defined
            // member.
            stringBuilder.AppendLine( Direction.ToString() );

            stringBuilder.Append( "SessionIdentity : " );
            stringBuilder.AppendLine( SessionIdentity.ToString( CultureInfo.InvariantCulture ) );

            return stringBuilder.ToString();
        }

        protected override int OnCompareTo( TcpSignalPacketValue other )
        {
            // Each comparison is wrapped in a lambda, so it runs only when ChainedCompareTo
            // invokes it; the list goes flags, then direction, then session identity.
            return ChainedCompareTo(
                () => tcpFlags.CompareTo( other.tcpFlags ),
                () => direction.CompareTo( other.direction ),
                () => sessionIdentity.CompareTo( other.sessionIdentity ) );
        }
    }
}
