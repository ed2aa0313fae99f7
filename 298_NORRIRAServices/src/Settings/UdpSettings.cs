/*
 * Holds the UDP service's user-scoped settings, storing each value in the base class's indexer
 * under its property name and reading it back with a cast. Throughput has no storage of its own:
 * reading it multiplies PacketsPerSecond by PacketSize, and writing it runs RecalculatePPSSZ,
 * which picks a rate and packet size whose product stays at or below the request. The attribute on
 * Direction names ValidateDirection, which rejects full duplex in Automatic mode. The same
 * Automatic mode makes packet size, rate, throughput and duration read-only through their
 * ReadOnlyDependency attributes. OnCreateSet builds further settings sets with the same Udp
 * service identity.
 */
namespace NORRIRA.Services.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Drawing.Design;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services.Properties;
    using NORRIRA.ServiceModel.Settings;

    /// <summary>
    /// Represents UDP settings and UDP service identity.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public partial class UdpSettings : ServiceSettings
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UdpSettings"/> class.
        /// </summary>
        public UdpSettings()
            : base(ServiceIdentity.Udp)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UdpSettings"/> class as the settings set <paramref name="identity"/>.
        /// </summary>
        protected UdpSettings(Guid identity)
            : base(identity, ServiceIdentity.Udp)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UdpSettings"/> class.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        protected UdpSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Constants

        /// <summary>
        /// Specifies the minimum allowed UDP packet size in bytes.
        /// </summary>
        public const int MinPacketSize = 64;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the remote address.
        /// </summary>
        /// <value>The remote address.</value>
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [UserScopedSetting]
        [BusinessObjectValidator]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDisplayName("UdpRemoteAddressDisplayName", typeof(Resources))]
        [LocalizedDescription("UdpRemoteAddressDescription", typeof(Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(true)]
        public NetworkAddress RemoteAddress
        {
            // The cast throws if the stored value under this key is not a NetworkAddress.
            get { return (NetworkAddress)this["RemoteAddress"]; }
            set { this["RemoteAddress"] = value; }
        }

        /// <summary>
        /// Gets or sets the remote TCP port.
        /// </summary>
        /// <value>The remote TCP port.</value>
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [UserScopedSetting]
        [BusinessObjectValidator]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDisplayName("TcpPortDisplayName", typeof(Resources))]
        [LocalizedDescription("TcpPortDescription", typeof(Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(true)]
        public IPPort TcpPort
        {
            // The key is the setting name, so it must stay equal to the property name used by the
            // settings provider.
            get { return (IPPort)this["TcpPort"]; }
            set { this["TcpPort"] = value; }
        }

        /// <summary>
        /// Gets or sets the UDP mode (automatic or manual).
        /// </summary>
        /// <value>The UDP mode.</value>
        [UserScopedSetting]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDisplayName("UdpModeDisplayName", typeof(Resources))]
        [LocalizedDescription("UdpModeDescription", typeof(Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(true)]
        public UdpMode Mode
        {
            // Because of RefreshProperties.All, changing Mode makes the property grid re-read
            // everything, so the read-only state of the rate fields and the Direction check are
            // updated.
            get { return (UdpMode)this["Mode"]; }
            set { this["Mode"] = value; }
        }

        /// <summary>
        /// Gets or sets the UDP direction.
        /// </summary>
        /// <value>The UDP direction.</value>
        [UserScopedSetting]
        [MethodDependency("ValidateDirection")]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDisplayName("UdpDirectionDisplayName", typeof(Resources))]
        [LocalizedDescription("UdpDirectionDescription", typeof(Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(true)]
        public UdpDirection Direction
        {
            // The value is checked against Mode by ValidateDirection, which the MethodDependency
            // attribute names.
            get { return (UdpDirection)this["Direction"]; }
            set { this["Direction"] = value; }
        }

        /// <summary>
        /// Validates a property with the Direction property.
        /// </summary>
        /// <param name="negated">Negated or not.</param>
        /// <returns>The validation result.</returns>
        [MethodDependencyValidatorMethod]
        public ValidationResult ValidateDirection(bool negated)
        {
            // Only the pair Automatic and FullDuplex fails; every other combination passes.
            if (this.Mode == UdpMode.Automatic)
            {
                if (this.Direction == UdpDirection.FullDuplex)
                {
                    // The result carries a localized message and this settings object as its
                    // target.
                    return new ValidationResult(Resources.StringFullDuplexNotAllowedInAutomaticMode, this, null, null, null);
                }
            }

            // A null result means there is no validation error.
            return null;
        }

        /// <summary>
        /// Gets or sets the UDP packet size in bytes.
        /// </summary>
        /// <value>The UDP packet size in bytes.</value>
        [UserScopedSetting]
        [ReadOnlyDependency("Mode", UdpMode.Automatic, typeof(EqualityDependencyEvaluator))]
        [ValidatorComposition(CompositionType.And)]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDisplayName("UdpPacketSizeDisplayName", typeof(Resources))]
        [LocalizedDescription("UdpPacketSizeDescription", typeof(Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(true)]
        public int PacketSize
        {
            // The setter does not apply MinPacketSize; that minimum is applied only when
            // Throughput is written.
            get { return (int)this["PacketSize"]; }
            set { this["PacketSize"] = value; }
        }

        /// <summary>
        /// Gets or sets the UDP packets per second rate.
        /// </summary>
        /// <value>The UDP packets per second rate.</value>
        [UserScopedSetting]
        [ReadOnlyDependency("Mode", UdpMode.Automatic, typeof(EqualityDependencyEvaluator))]
        [ValidatorComposition(CompositionType.And)]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDisplayName("UdpPacketsPerSecondDisplayName", typeof(Resources))]
        [LocalizedDescription("UdpPacketsPerSecondDescription", typeof(Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(true)]
        public int PacketsPerSecond
        {
            // Written directly, or by RecalculatePPSSZ when Throughput is set.
            get { return (int)this["PacketsPerSecond"]; }
            set { this["PacketsPerSecond"] = value; }
        }

        /// <summary>
        /// Gets or sets the UDP throughput rate.
        /// </summary>
        /// <value>The UDP throughput rate.</value>
        [UserScopedSetting]
        [ReadOnlyDependency("Mode", UdpMode.Automatic, typeof(EqualityDependencyEvaluator))]
        [ValidatorComposition(CompositionType.And)]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDisplayName("UdpThroughputDisplayName", typeof(Resources))]
        [LocalizedDescription("UdpThroughputDescription", typeof(Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(true)]
        public int Throughput
        {
            get
            {
                // Integer arithmetic truncates toward zero; for example, 71 packets per second of
                // 1400 bytes gives 71 * 1400 * 8 / 1000 = 795.
                return this.PacketsPerSecond * this.PacketSize * 8 / 1000;
            }

            set
            {
                // The requested figure is not stored; only the derived rate and size are, so
                // reading it back can give less than was written (800 reads back as 795).
                this.RecalculatePPSSZ(value);
            }
        }

        /// <summary>
        /// Gets or sets the UDP message duration.
        /// </summary>
        /// <value>The UDP message duration.</value>
        [UserScopedSetting]
        [ReadOnlyDependency("Mode", UdpMode.Automatic, typeof(EqualityDependencyEvaluator))]
        [ValidatorComposition(CompositionType.And)]
        [DependencyValidator]
        [RangeValidator(typeof(TimeSpan), "00:00:01", RangeBoundaryType.Inclusive, "10675199.02:48:05.4775807", RangeBoundaryType.Exclusive)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDisplayName("UdpDurationDisplayName", typeof(Resources))]
        [LocalizedDescription("UdpDurationDescription", typeof(Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(true)]
        public TimeSpan Duration
        {
            // The range runs from one second inclusive up to TimeSpan.MaxValue exclusive, so zero
            // and the maximum value itself are rejected.
            get { return (TimeSpan)this["Duration"]; }
            set { this["Duration"] = value; }
        }

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Creates a new settings set.
        /// </summary>
        /// <param name="identity">The settings set identity.</param>
        /// <returns>The newly created settings set.</returns>
        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            // Uses the protected constructor so that the new set gets the given identity and the
            // Udp service identity.
            return new UdpSettings(identity);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Recalculates the pps sz.
        /// </summary>
        /// <param name="throughput">The throughput.</param>
        private void RecalculatePPSSZ(int throughput)
        {
            // Size and rate start at zero and are grown or shrunk one unit at a time until their
            // product in bits is close to the target.
            int sz = 0;
            int pps = 0;
            // Counts passes of the outer loop; passes after the first raise the size to
            // MinPacketSize.
            int k = 0;
            // Scales the request by 1000 to bits, which matches the division by 1000 in the
            // Throughput getter.
            long tp = throughput * 1000;  // bits
            // A first pass that ends with the size below the minimum runs a second pass. For
            // throughput 1 the first pass ends at 17 pps and 7 bytes, and the second pass ends at
            // 1 pps and 64 bytes.
            while (sz < UdpSettings.MinPacketSize)
            {
                if (k > 0 && sz < UdpSettings.MinPacketSize)
                {
                    sz = UdpSettings.MinPacketSize;
                }

                // Picks the growth or shrink branch by whether the current product is still below
                // the target.
                if (tp > pps * sz * 8)
                {
                    while (tp > pps * sz * 8)
                    {
                        // Raises the rate to at least 20 before the size grows; after the first
                        // step this loop does nothing.
                        while (pps < 20)
                        {
                            pps += 1;
                        }

                        // Growth order: size up to 1400, rate up to 3000, size up to 32000, rate
                        // up to 6000, size up to 65000, then rate without limit. For throughput
                        // 800 this goes through 20 pps, up to 1400 bytes, and then 72 pps.
                        if (sz < 1400)
                        {
                            sz += 1;
                        }
                        else if (pps < 3000)
                        {
                            pps += 1;
                        }
                        else if (sz < 32000)
                        {
                            sz += 1;
                        }
                        else if (pps < 6000)
                        {
                            pps += 1;
                        }
                        else if (sz < 65000)
                        {
                            sz += 1;
                        }
                        else
                        {
                            pps += 1;
                        }
                    }
                }
                else
                {
                    // Shrinks in the reverse of the growth order, so the larger values come down
                    // first, until the product is no longer above the target.
                    while (tp < pps * sz * 8)
                    {
                        if (pps > 6000)
                        {
                            pps -= 1;
                        }
                        else if (sz > 32000)
                        {
                            sz -= 1;
                        }
                        else if (pps > 3000)
                        {
                            pps -= 1;
                        }
                        else if (sz > 1400)
                        {
                            sz -= 1;
                        }
                        else if (pps > 20)
                        {
                            pps -= 1;
                        }
                        else if (sz > UdpSettings.MinPacketSize)
                        {
                            sz -= 1;
                        }
                        else
                        {
                            // Once size is at the minimum and the rate is 20 or less, only the
                            // rate goes down; with a target of zero the loop is not entered and
                            // both values stay as they are.
                            pps -= 1;
                        }
                    }
                }

                // The growth loop stops on the first product at or above the target, so this loop
                // trims until the result does not exceed the request; 72 pps of 1400 bytes (806400
                // bits) drops to 71 (795200 bits).
                while (pps * sz * 8 > tp)
                {
                    // Lowers the rate while it is above 10, then the size down to the minimum,
                    // then the rate again.
                    if (pps > 10)
                    {
                        pps -= 1;
                    }
                    else if (sz != UdpSettings.MinPacketSize)
                    {
                        sz -= 1;
                    }
                    else
                    {
                        pps -= 1;
                    }
                }

                // After a pass that ends with a size of at least the minimum, the outer condition
                // fails and the loop ends; throughput 0 ends after two passes with 0 pps and 64
                // bytes.
                k += 1;
            }

            // Both values are stored through the indexer-backed properties, so the Throughput
            // getter afterwards returns the rounded-down product.
            this.PacketsPerSecond = pps;

            this.PacketSize = sz;
        }

        #endregion
    }
}
