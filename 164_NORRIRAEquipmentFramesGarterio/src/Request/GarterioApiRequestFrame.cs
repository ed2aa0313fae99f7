/*
 * Adds a block of common request properties to every request frame, placed right after the fields
 * of GarterioApiObjectFrame and before any fields a subclass writes. Serialize, Deserialize and
 * SerializeSize each call the base member first and then handle CommonProperties. Subclasses that
 * also call base first therefore keep one fixed field order on the wire.
 */
namespace NORRIRA.Equipment.Frames.Garterio.Request
{
    #region

    using System;
    using System.IO;

    using NORRIRA.Equipment.Frames.Garterio.Items;
    using NORRIRA.IdentityRepository;

    #endregion

    /// <summary>
    /// Abstract: each concrete request passes its MessageIdentity and version up through this
    /// class's constructor.
    /// </summary>
    [Serializable]
    public abstract class GarterioApiRequestFrame : GarterioApiObjectFrame
    {
        /// <summary>
        /// Carried by runtime serialization too; Serialize writes these properties itself, after
        /// the base fields.
        /// </summary>
        private CommonRequestProperties commonProperties;

        public CommonRequestProperties CommonProperties
        {
            get
            {
                return this.commonProperties;
            }

            internal set
            {
                this.commonProperties = value;
            }
        }

        #region Constructors/Destructors

        protected GarterioApiRequestFrame(MessageIdentity messageIdentity, Version version)
            : base(messageIdentity, version)
        {
            // A new frame starts with an empty CommonRequestProperties, so Serialize and
            // SerializeSize have an object to use before any Deserialize replaces it.
            this.CommonProperties = new CommonRequestProperties();
        }

        #endregion

        #region Methods

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            var reader = new BinaryReader(input);

            this.CommonProperties = CommonRequestProperties.Deserialize(reader);
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            var writer = new BinaryWriter(output);
            this.CommonProperties.Serialize(writer);
        }

        #endregion

        protected override int SerializeSize
        {
            get
            {
                return base.SerializeSize + this.CommonProperties.SerializeSize();
            }
        }
    }
}
