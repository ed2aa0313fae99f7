namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// The uplink state flag.
    /// </summary>
    public sealed partial class UplinkStateFlag : InformationElement<UplinkStateFlag, ReadOnlyCollection<byte>>
    {
        internal const byte MinUplinkStateFlag = 0;
        internal const byte MaxUplinkStateFlag = 7;

        #region Public methods

        /// <see cref="Refinement.InformationElement.InformationElement{TConcreteInformationElement,TValue}.IsValid(int,Unit)"/>
        public override bool IsValid(int key, Unit unit)
        {
            if (!base.IsValid(key, unit))
            {
                return false;
            }

            if (this.Value[key] < MinUplinkStateFlag)
            {
                return false;
            }

            if (this.Value[key] > MaxUplinkStateFlag)
            {
                return false;
            }

            return true;
        }

        /// <see cref="Refinement.InformationElement.InformationElement{TConcreteInformationElement,TValue}.IsKeyValid(int)"/>
        public override bool IsKeyValid(int key)
        {
            if (!base.IsKeyValid(key))
            {
                return false;
            }

            if (this.Value.Count <= key)
            {
                return false;
            }

            return true;
        }

        /// <see cref="Refinement.InformationElement.InformationElement{TConcreteInformationElement,TValue}.ToInt32(int,Unit)"/>
        public override int? ToInt32(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return (int)this.Value[key];
            }

            return null;
        }

        /// <see cref="Refinement.InformationElement.InformationElement{TConcreteInformationElement,TValue}.ToString(int,Unit)"/>
        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return String.Empty;
            }

            byte uplinkStateFlag = this.Value[key];
            return uplinkStateFlag.ToString(CultureInfo.InvariantCulture);
        }

        #endregion
    } // public sealed class UplinkStateFlag : InformationElement<UplinkStateFlag, ReadOnlyCollection<byte>>

    /// <summary>
    /// The composer of the uplink state flag.
    /// </summary>
    [ComposesInformationElement((InformationElementIdentity)12314)]
    public abstract class UplinkStateFlagComposer : Composer
    {
        #region Properties

        /// <summary>
        /// Gets the latest uplink state flag. May be null.
        /// </summary>
        protected UplinkStateFlag LatestUplinkStateFlag { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Create a new uplink state flag instance if the value has changed or if no instance has been created before. Sends it if one has been created.
        /// </summary>
        /// <param name="utcTime">UTC time of the time event that generated the <see cref="InformationElement"/>.</param>
        /// <param name="value">The value to compare with and set the new <see cref="InformationElement"/> to. Length of enumerable is at most 8. Values are in the range 0-7.</param>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<byte> value)
        {
            if (this.LatestUplinkStateFlag == null || this.LatestUplinkStateFlag.InContext == false || NORRIRA.Refinement.Utility.ListComparer.CompareEnumerables(this.LatestUplinkStateFlag.Value, value) != 0)
            {
                this.Create(utcTime, value);
            }
        }

        /// <summary>
        /// Creates and sends a new uplink state flag instance without a value if the latest one exists and is in context. Otherwise nothing is created or sent.
        /// </summary>
        /// <param name="utcTime">UTC time of the time event that generated the <see cref="InformationElement"/>.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestUplinkStateFlag != null && this.LatestUplinkStateFlag.InContext == true)
            {
                this.LatestUplinkStateFlag = new UplinkStateFlag(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestUplinkStateFlag);
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Creates a new uplink state flag instance.
        /// </summary>
        /// <param name="utcTime">UTC time of the time event that generated the <see cref="InformationElement"/>.</param>
        /// <param name="value">The set of value to sett the new <see cref="InformationElement"/> to. Length of enumerable must be at most 8. Values must be in the range 0-7.</param>
        private void Create(
            UtcTime utcTime,
            IEnumerable<byte> value)
        {
            this.LatestUplinkStateFlag = new UplinkStateFlag(
                utcTime,
                this.ProviderInstanceIdentity,
                value);

            this.Send(this.LatestUplinkStateFlag);
        }

        #endregion
    } // public abstract class UplinkStateFlagComposer : Composer

    /// <summary>
    /// The descriptor of the uplink state flag.
    /// </summary>
    [RadioTechnology(RadioTechnology.Gsm)]
    [MultiplePropertyAccessor(PropertyAccessorType.Finalized, InformationElementDimensionIdentity.ChannelNumber)]
    [Description((InformationElementIdentity)12314)]
    [MiscCategory(MiscCategory.DevelopmentSupport)]
    public sealed partial class UplinkStateFlagDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        #region Fields

        /// <summary>
        /// Holds a descriptor instance.
        /// </summary>
        private static readonly UplinkStateFlagDescriptor OneAndOnlyInstance;

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Initializes static members of the <see cref="UplinkStateFlagDescriptor"/> class.
        /// </summary>
        static UplinkStateFlagDescriptor()
        {
            OneAndOnlyInstance = new UplinkStateFlagDescriptor();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets a descriptor instance.
        /// </summary>
        public static UplinkStateFlagDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        #endregion
    } // public sealed class UplinkStateFlagDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
} // namespace NORRIRA.InformationElement
