/*
 * Serializes the sync signal, reference signal, antenna port, cyclic prefix and timing enums, one
 * surrogate per enum. Each enum gets its own contract name. The operational modes are stored as
 * bytes, the data modes as shorts, and the rest as ints. Each surrogate rebuilds its enum by a
 * plain cast of the stored number.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services.Scan.Enums
{
    [DataContract(Name = "SyncSignalOperationalMode", Namespace = CommonNamespaces.Serialization)]
    public class SyncSignalOperationalModeSurrogate : ContentSurrogate<byte>
    {
        protected override object OnCreateRealObject(byte content)
        {
            return (SyncSignalOperationalMode) content;
        }

        /// <summary>
        /// Enum values above 255 do not survive the byte cast; in an unchecked context, 256 becomes
        /// 0.
        /// </summary>
        internal SyncSignalOperationalModeSurrogate(SyncSignalOperationalMode mode) : base((byte)mode)
        {
        }
    }

    /// <summary>
    /// Stored as a short, so values from -32768 to 32767 round-trip unchanged.
    /// </summary>
    [DataContract(Name = "SyncSignalDataModes", Namespace = CommonNamespaces.Serialization)]
    public class SyncSignalDataModesSurrogate : ContentSurrogate<short>
    {
        protected override object OnCreateRealObject(short content)
        {
            return (SyncSignalDataModes)content;
        }

        /// <summary>
        /// Outside the short range the cast wraps in an unchecked context; for example, 40000
        /// becomes -25536 and deserializes as a different value.
        /// </summary>
        internal SyncSignalDataModesSurrogate(SyncSignalDataModes mode) : base((short)mode)
        {
        }
    }

    [DataContract(Name = "ReferenceSignalOperationalMode", Namespace = CommonNamespaces.Serialization)]
    public class ReferenceSignalOperationalModeSurrogate : ContentSurrogate<byte>
    {
        /// <summary>
        /// The byte is cast without checking it against the defined members.
        /// </summary>
        protected override object OnCreateRealObject(byte content)
        {
            return (ReferenceSignalOperationalMode)content;
        }

        internal ReferenceSignalOperationalModeSurrogate(ReferenceSignalOperationalMode mode) : base((byte)mode)
        { }
    }

    [DataContract(Name = "ReferenceSignalDataModes", Namespace = CommonNamespaces.Serialization)]
    public class ReferenceSignalDataModesSurrogate : ContentSurrogate<short>
    {
        protected override object OnCreateRealObject(short content)
        {
            return (ReferenceSignalDataModes)content;
        }

        internal ReferenceSignalDataModesSurrogate(ReferenceSignalDataModes mode) : base((short)mode)
        {
        }
    }

    /// <summary>
    /// Kept separate from the NumberOfReceiveAntennaPort contract by its own name.
    /// </summary>
    [DataContract(Name = "NumberOfAntennaPort", Namespace = CommonNamespaces.Serialization)]
    public class NumberOfAntennaPortSurrogate : ContentSurrogate<int>
    {
        #region Methods

        protected override object OnCreateRealObject(int content)
        {
            return (NumberOfAntennaPort)content;
        }

        #endregion

        /// <summary>
        /// Internal, so only code in this assembly can wrap a value.
        /// </summary>
        internal NumberOfAntennaPortSurrogate(NumberOfAntennaPort mode)
            : base((int)mode)
        {
        }
    }

    [DataContract(Name = "CyclicPrefix", Namespace = CommonNamespaces.Serialization)]
    public class CyclicPrefixSurrogate : ContentSurrogate<int>
    {
        protected override object OnCreateRealObject(int content)
        {
            // Any int is accepted and returned as a CyclicPrefix, whether or not it names a
            // member.
            return (CyclicPrefix)content;
        }

        internal CyclicPrefixSurrogate(CyclicPrefix mode) : base((int)mode)
        { }
    }

    /// <summary>
    /// No constructor takes a TimingMode, so this class only turns stored ints back into the enum.
    /// </summary>
    [DataContract(Name = "TimingMode", Namespace = CommonNamespaces.Serialization)]
    public class TimingModeSurrogate : ContentSurrogate<int>
    {
        protected override object OnCreateRealObject(int content)
        {
            return (TimingMode)content;
        }
    }
}
