/*
 * Holds a TCP segment's producer, sequence number and checksum so that segments can be compared.
 * IsDuplicateOnDifferentSource matches on sequence number and checksum only, while hashing and
 * ordering use all three values.
 */
namespace NORRIRA.Transformation.Data.Utils
{
    using System;

    using NORRIRA.Business;
    using NORRIRA.IdentityRepository;

    internal class TcpDuplicateIndicators : BusinessEntity<TcpDuplicateIndicators>
    {
        /// <summary>
        /// XOR of all three hashes, so a copy from another producer usually lands in a different
        /// bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return ProducerIdentity.GetHashCode() ^ this.TcpSequenceNumber.GetHashCode() ^ this.Checksum.GetHashCode();
        }

        internal TcpDuplicateIndicators(ProducerIdentity producerIdentity, uint tcpSequenceNumber, UInt16 checksum)
        {
            ProducerIdentity = producerIdentity;
            TcpSequenceNumber = tcpSequenceNumber;
            Checksum = checksum;
        }

        internal bool IsDuplicateOnDifferentSource(TcpDuplicateIndicators other)
        {
            // True only when sequence number and checksum both match and the producers differ; the
            // same producer never counts. A null other throws.
            if (this.TcpSequenceNumber.Equals(other.TcpSequenceNumber) && this.Checksum.Equals(other.Checksum) &&
                ProducerIdentity.Equals(other.ProducerIdentity) == false)
            {
                return true;
            }

            return false;
        }

        internal ProducerIdentity ProducerIdentity { get; private set; }

        internal uint TcpSequenceNumber { get; private set; }

        internal ushort Checksum { get; private set; }

        protected override int OnCompareTo(TcpDuplicateIndicators other)
        {
            // Lambdas defer each comparison, in order producer, sequence number, then checksum.
            var chainedComparison = new Func<int>[]
                                        {
                                            () => this.ProducerIdentity.CompareTo(other.ProducerIdentity), 
                                            () => this.TcpSequenceNumber.CompareTo(other.TcpSequenceNumber), 
                                            () => this.Checksum.CompareTo(other.Checksum)
                                        };

            return BusinessEntity.ChainedCompareTo(chainedComparison);
        }
    }
}
