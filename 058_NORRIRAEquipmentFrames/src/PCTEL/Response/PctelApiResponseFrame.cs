/*
 * Base for response frames that adds a shared block of common response properties after the data
 * written by the base class. The constructor fills that block with a new instance, and Deserialize
 * replaces it with one read from the stream. Serialize and SerializeSize write and count the block
 * right after the base part.
 */
using System;
using System.IO;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.IdentityRepository;
using NORRIRA.Common.LANSARO;
using NORRIRA.Equipment.Frames.LANSARO;
using NORRIRA.Equipment.Frames.LANSARO.Items;

namespace NORRIRA.Equipment.Frames.PCTEL.Response
{
    [Serializable]
    [CLSCompliant(false)]
    public abstract class PctelApiResponseFrame : LansaroApiObjectFrame
    {
        [NonSerialized]
        private CommonResponseProperties m_commonProperties;

        /// <summary>Gets or sets the common response properties.</summary>
        /// <value>The common response properties.</value>
        public CommonResponseProperties CommonProperties
        {
            get
            {
                return m_commonProperties;
            }
            internal set
            {
                m_commonProperties = value;
            }
        }

        protected PctelApiResponseFrame(MessageIdentity messageIdentity, Version version)
                                       : base(messageIdentity, version)
        {
            // Set here so that a newly built frame can be serialized and sized without Deserialize
            // being called first.
            CommonProperties = new CommonResponseProperties();
        }

        /// <summary>Deserializes a frame.</summary>
        /// <param name="input">Input stream.</param>
        /// <param name="serializedVersion">Version of the serialized data.</param>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            BinaryReader reader = new BinaryReader(input);

            // Read right after the base part, mirroring Serialize. The instance created in the
            // constructor is replaced.
            CommonProperties = CommonResponseProperties.Deserialize(reader);
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            BinaryWriter writer = new BinaryWriter(output);

            CommonProperties.Serialize(writer);
        }

        protected override int SerializeSize
        {
            get
            {
                // The common block reports its own size, which is added to the base size so the
                // total matches what Serialize writes.
                return base.SerializeSize + CommonProperties.SerializeSize();
            }
        }
    }
}
