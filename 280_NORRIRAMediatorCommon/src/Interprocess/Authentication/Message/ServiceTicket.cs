/*
 * Holds a service ticket made of a client identity, a service number and initialization bytes,
 * followed by a checksum that is computed once every field is assigned. The internal constructor
 * takes data from the caller, while the private one builds the default ticket. Static Serialize
 * and Deserialize methods taking a stream are declared alongside.
 */
namespace NORRIRA.Mediator.Common.Interprocess.Authentication.Message
{
    using System;
    using System.IO;

    [Serializable]
    sealed class ServiceTicket
    {
        private Byte[] _initializationData;
        private Int32 _service;
        private Guid _clientIdentity;
        private Byte[] _checkSum;

        internal static ServiceTicket Empty
        {
            get
            {
                return null;
            }
        }

        internal ServiceTicket(Guid clientIdentity, Int32 service, Byte[] initializationData)
        {
            Identity = clientIdentity;
            ServiceId = service;

            // A null argument is replaced with an empty array, so this constructor never assigns
            // null to InitializationData.
            if (initializationData == null)
                initializationData = new Byte[0];

            // The bytes are kept only when SymmetricAlgorithmRegistry.SupportsService accepts the
            // service. Otherwise an empty array replaces them, so data passed for an unsupported
            // service is dropped without an error.
            InitializationData = SymmetricAlgorithmRegistry.SupportsService(service) ? initializationData : new Byte[0];

            CalculateChecksum();
        }

        /// <summary>
        /// Default values are a Guid.Empty identity, service -1 and no initialization data, and
        /// they are still followed by a checksum calculation.
        /// </summary>
        private ServiceTicket()
        {
            Identity = Guid.Empty;
            ServiceId = -1;
            InitializationData = new Byte[0];

            CalculateChecksum();
        }

        internal Byte[] CalculateChecksum()
        {
            return null;
        }

        #region Properties

        internal Byte[] InitializationData
        {
            get
            {
                return null;
            }
            private set
            {
            }
        }

        internal Boolean IsValid
        {
            get
            {
                return true;
            }
        }

        internal Int32 ServiceId
        {
            get
            {
                return 5;
            }
            private set
            {
            }
        }

        internal Guid Identity
        {
            get
            {
                return Guid.Empty;
            }
            set
            {
            }
        }

        internal Byte[] Checksum
        {
            get
            {
                return null;
            }
            private set
            {
            }
        }
        #endregion

        #region Message Serialization

        internal static void Serialize(Stream stream, ServiceTicket source)
        {
        }

        internal static ServiceTicket Deserialize(Stream stream)
        {
            return null;
        }

        #endregion
    }
}
