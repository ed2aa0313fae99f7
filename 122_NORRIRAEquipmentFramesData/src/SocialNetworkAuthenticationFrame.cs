/*
 * Reports the outcome of a social network authentication step as a data frame: which kind of step
 * it was and whether it succeeded. The constructors chain down to the last one, filling in a
 * default producer, the authentication message identity and the current version when the caller
 * gives none. The payload is a four-byte type code followed by a one-byte success flag, written
 * after the base bytes. Every version from 1.0 to 1.3 is read back with this same layout.
 */
using System;
using System.IO;
using NORRIRA.Equipment.Frames.Data.Enum;
using NORRIRA.Equipment.Frames.Data.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public sealed partial class SocialNetworkAuthenticationFrame
        : DataObjectFrame
    {
        #region Constructor
        /// <summary>
        /// A frame built with no arguments reports a failed log-on until its properties are set.
        /// </summary>
        public SocialNetworkAuthenticationFrame()
            :this(SocialNetworkAuthenticationType.LogOn, false)
        {
        }

        public SocialNetworkAuthenticationFrame(SocialNetworkAuthenticationType authenticationType, bool isSuccess)
            : this(default(ProducerIdentity), authenticationType, isSuccess)
        {
        }

        public SocialNetworkAuthenticationFrame(ProducerIdentity producerIdentity, SocialNetworkAuthenticationType authenticationType, bool isSuccess)
            : this(producerIdentity, MessageIdentity.SocialNetworkAuthentication, CurrentVersion, authenticationType, isSuccess)
        {
        }

        /// <summary>
        /// Lets a caller choose the message identity and the highest supported version, which the
        /// other constructors fix to the authentication message and the current version.
        /// </summary>
        public SocialNetworkAuthenticationFrame(ProducerIdentity producerIdentity,MessageIdentity messageIdentity, Version highestSupportedVersion ,SocialNetworkAuthenticationType authenticationType, bool isSuccess)
            : base(producerIdentity, messageIdentity, highestSupportedVersion)
        {
            AuthenticationType = authenticationType;
            IsSucess = isSuccess;
        }

        #endregion

        #region properties
        public SocialNetworkAuthenticationType AuthenticationType
        {
            get; internal set;
        }

        public bool IsSucess
        {
            get; internal set;
        }
        #endregion

        #region ObjectFrame overrides

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            var reader = new BinaryReader(input); // Not to be disposed

            // All four known versions share one layout; any other version is rejected once the
            // base has run.
            if (serializedVersion >= Version1_0 && serializedVersion <= Version1_3)
            {
                // Version 1.0
                AuthenticationType = (SocialNetworkAuthenticationType)(reader.ReadInt32());
                IsSucess = reader.ReadBoolean();
            }
            else
            {
                throw new ArgumentOutOfRangeException("serializedVersion", serializedVersion, Resources.SerializedVersionNotSupported);
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            // The writer is not disposed, because disposing a BinaryWriter would also close the
            // output stream.
            var writer = new BinaryWriter(output); // Not to be disposed
            writer.Write((int)AuthenticationType);
            writer.Write(IsSucess);
        }

        protected override int SerializeSize
        {
            // Five bytes beyond the base, four for the type code and one for the flag, matching
            // what Serialize writes.
            get { return base.SerializeSize + sizeof(int) + sizeof(bool); }
        }
        #endregion
    }
}
