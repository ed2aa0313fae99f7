using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;

namespace NORRIRA.Decoder.Messages.Sip.Utility
{
    /// <summary>
    /// Created to handle Security-Client, Security-Server and Security-Verify header values.
    /// Defined in 3GPP TS 33.203, example from Section 6.2.1.
    /// Value = "ipsec-3gpp; alg=hmac-sha-1-96; spi-c=1111; spi-s=2222; port-c=6666; port-s=7777"
    /// </summary>
    public class ImsSecurityMechanism
    {
        /// <summary>
        /// Protocol mechanism type
        /// </summary>
        [SuppressMessage("NORRIRA.StyleCopRules.SpacingRule", "TS1004:UseCorrectSpacing", Justification = "Reviewed. Suppression is OK here.")]
        private static readonly Dictionary<string, ImsSecurityMechanismType> ImsSecurityMechanismTypeLookupTable = new Dictionary<string, ImsSecurityMechanismType>
        {
            { "ipsec-3gpp", ImsSecurityMechanismType.Ipsec3Gpp },
            { "tls", ImsSecurityMechanismType.Tls }
        };

        /// <summary>
        /// Algorithm used to compute a checksum for a message or a portion thereof
        /// </summary>
        [SuppressMessage("NORRIRA.StyleCopRules.SpacingRule", "TS1004:UseCorrectSpacing", Justification = "Reviewed. Suppression is OK here.")]
        private static readonly Dictionary<string, ImsIntegrityAlgorithm> ImsIntegrityAlgorithmLookupTable = new Dictionary<string, ImsIntegrityAlgorithm>
        {
            { "hmac-md5-96", ImsIntegrityAlgorithm.hmac_md5_96 },
            { "hmac-sha-1-96", ImsIntegrityAlgorithm.hmac_sha_1_96 }
        };

        /// <summary>
        /// IPsec protocol used for payload protection
        /// </summary>
        [SuppressMessage("NORRIRA.StyleCopRules.SpacingRule", "TS1004:UseCorrectSpacing", Justification = "Reviewed. Suppression is OK here.")]
        private static readonly Dictionary<string, ImsSecurityProtocol> ImsSecurityProtocolLookupTable = new Dictionary<string, ImsSecurityProtocol>
        {
            { "ah", ImsSecurityProtocol.Ah },
            { "esp", ImsSecurityProtocol.Esp }
        };

        /// <summary>
        /// IPSec security mode that shall be used
        /// </summary>
        private static readonly Dictionary<string, ImsSecurityMode> ImsSecurityModeLookupTable = new Dictionary<string, ImsSecurityMode>
        {
            { "trans", ImsSecurityMode.Trans },
            { "tun", ImsSecurityMode.Tun },
            { "udp-enc-tun", ImsSecurityMode.UdpEncTun }
        };

        /// <summary>
        /// Algorithm used to encrypt a message, or a portion thereof
        /// </summary>
        private static readonly Dictionary<string, ImsEncryptAlgorithm> ImsEncryptAlgorithmLookupTable = new Dictionary<string, ImsEncryptAlgorithm>
        {
            { "aes-cbc", ImsEncryptAlgorithm.aes_cbc },
            { "des-ede3-cbc", ImsEncryptAlgorithm.des_ede3_cbc },
            { "null", ImsEncryptAlgorithm.null_ }
        };

        /// <summary>
        /// Parses a string to be used in a ImsSecurityMechanism object
        /// </summary>
        /// <param name="secMechanism">String value supposed to contain the security parameters</param>
        /// <returns>An ImsSecurityMechanism object if the parse is a success. Otherwise null is returned.</returns>
        [SuppressMessage("NORRIRA.StyleCopRules.SpacingRule", "TS1004:UseCorrectSpacing", Justification = "Reviewed. Suppression is OK here.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Still simple to maintain")]
        public static ImsSecurityMechanism Parse(string secMechanism)
        {
            if (string.IsNullOrEmpty(secMechanism))
            {
                return null;
            }

            var split = secMechanism.Split(';');
            if (split.Length < 2)
            {
                return null;
            }

            ImsSecurityMechanismType mechType;
            if (ImsSecurityMechanismTypeLookupTable.TryGetValue(split[0].Trim(), out mechType))
            {
                double? pref = null;
                var integAlg = ImsIntegrityAlgorithm.Undetermined;
                var sp = ImsSecurityProtocol.Esp;
                var secMode = ImsSecurityMode.Trans;
                var encrAlg = ImsEncryptAlgorithm.null_;
                uint spic = default(uint);
                uint spis = default(uint);
                ushort portc = default(ushort);
                ushort ports = default(ushort);
                foreach (var values in split.Skip(1))
                {
                    var splt = values.Split('=');
                    if (splt.Length == 2)
                    {
                        var paramName = splt[0].Trim();
                        switch (paramName)
                        {
                            case "preference":
                                double dValue;
                                if (double.TryParse(splt[1].Trim(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out dValue))
                                {
                                    pref = dValue;
                                }

                                break;
                            case "alg":
                                if (!ImsIntegrityAlgorithmLookupTable.TryGetValue(splt[1].Trim(), out integAlg))
                                {
                                    integAlg = ImsIntegrityAlgorithm.Undetermined;
                                }

                                break;
                            case "prot":
                                if (!ImsSecurityProtocolLookupTable.TryGetValue(splt[1].Trim(), out sp))
                                {
                                    sp = ImsSecurityProtocol.Esp;
                                }

                                break;
                            case "mod":
                                if (!ImsSecurityModeLookupTable.TryGetValue(splt[1].Trim(), out secMode))
                                {
                                    secMode = ImsSecurityMode.Trans;
                                }

                                break;
                            case "ealg":
                                if (!ImsEncryptAlgorithmLookupTable.TryGetValue(splt[1].Trim(), out encrAlg))
                                {
                                    encrAlg = ImsEncryptAlgorithm.null_;
                                }

                                break;
                            case "spi-c":
                                if (!uint.TryParse(splt[1].Trim(), out spic))
                                {
                                    spic = default(uint);
                                }

                                break;
                            case "spi-s":
                                if (!uint.TryParse(splt[1].Trim(), out spis))
                                {
                                    spis = default(uint);
                                }

                                break;
                            case "port-c":
                                if (!ushort.TryParse(splt[1].Trim(), out portc))
                                {
                                    portc = default(ushort);
                                }

                                break;
                            case "port-s":
                                if (!ushort.TryParse(splt[1].Trim(), out ports))
                                {
                                    ports = default(ushort);
                                }

                                break;
                        }
                    }
                }

                return new ImsSecurityMechanism(mechType, pref, integAlg, sp, secMode, encrAlg, spic, spis, portc, ports);
            }

            return null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NORRIRA.Decoder.Messages.Sip.Utility.ImsSecurityMechanism"/> class.
        /// </summary>
        /// <param name="mechanism">The mechanism type</param>
        /// <param name="preference">The proposal preference</param>
        /// <param name="integrityAlgorithm">The integrity algorithm</param>
        /// <param name="protocol">The protocol</param>
        /// <param name="mode">The mode</param>
        /// <param name="encryptAlgorithm">The encryption algorithm</param>
        /// <param name="spic">The inbound security association client side</param>
        /// <param name="spis">The inbound security association server side</param>
        /// <param name="portc">The protected client port</param>
        /// <param name="ports">The protected server port</param>
        [SuppressMessage("NORRIRA.StyleCopRules.SpacingRule", "TS1004:UseCorrectSpacing", Justification = "Reviewed. Suppression is OK here.")]
        private ImsSecurityMechanism(ImsSecurityMechanismType mechanism, double? preference, ImsIntegrityAlgorithm integrityAlgorithm, ImsSecurityProtocol protocol, ImsSecurityMode mode, ImsEncryptAlgorithm encryptAlgorithm, uint spic, uint spis, ushort portc, ushort ports)
        {
            MechanismType = mechanism;
            Preference = preference;
            IntegrityAlgorithm = integrityAlgorithm;
            Protocol = protocol;
            Mode = mode;
            EncryptAlgorithm = encryptAlgorithm;
            SpiC = spic;
            SpiS = spis;
            PortC = portc;
            PortS = ports;
        }

        /// <summary>
        /// Gets or sets the mechanism type
        /// </summary>
        [SuppressMessage("NORRIRA.StyleCopRules.SpacingRule", "TS1004:UseCorrectSpacing", Justification = "Reviewed. Suppression is OK here.")]
        public ImsSecurityMechanismType MechanismType { get; private set; }

        /// <summary>
        /// Gets or sets the proposal preference
        /// </summary>
        [SuppressMessage("NORRIRA.StyleCopRules.SpacingRule", "TS1004:UseCorrectSpacing", Justification = "Reviewed. Suppression is OK here.")]
        public double? Preference { get; private set; }

        /// <summary>
        /// Gets or sets the integrity algorithm
        /// </summary>
        [SuppressMessage("NORRIRA.StyleCopRules.SpacingRule", "TS1004:UseCorrectSpacing", Justification = "Reviewed. Suppression is OK here.")]
        public ImsIntegrityAlgorithm IntegrityAlgorithm { get; private set; }

        /// <summary>
        /// Gets or sets the protocol
        /// </summary>
        [SuppressMessage("NORRIRA.StyleCopRules.SpacingRule", "TS1004:UseCorrectSpacing", Justification = "Reviewed. Suppression is OK here.")]
        public ImsSecurityProtocol Protocol { get; private set; }

        /// <summary>
        /// Gets or sets the mode
        /// </summary>
        [SuppressMessage("NORRIRA.StyleCopRules.SpacingRule", "TS1004:UseCorrectSpacing", Justification = "Reviewed. Suppression is OK here.")]
        public ImsSecurityMode Mode { get; private set; }

        /// <summary>
        /// Gets or sets the encryption algorithm
        /// </summary>
        [SuppressMessage("NORRIRA.StyleCopRules.SpacingRule", "TS1004:UseCorrectSpacing", Justification = "Reviewed. Suppression is OK here.")]
        public ImsEncryptAlgorithm EncryptAlgorithm { get; private set; }

        /// <summary>
        /// Gets or sets the inbound security association client side
        /// </summary>
        [SuppressMessage("NORRIRA.StyleCopRules.SpacingRule", "TS1004:UseCorrectSpacing", Justification = "Reviewed. Suppression is OK here.")]
        public uint SpiC { get; private set; }

        /// <summary>
        /// Gets or sets the inbound security association server side
        /// </summary>
        [SuppressMessage("NORRIRA.StyleCopRules.SpacingRule", "TS1004:UseCorrectSpacing", Justification = "Reviewed. Suppression is OK here.")]
        public uint SpiS { get; private set; }

        /// <summary>
        /// Gets or sets the protected client port
        /// </summary>
        [SuppressMessage("NORRIRA.StyleCopRules.SpacingRule", "TS1004:UseCorrectSpacing", Justification = "Reviewed. Suppression is OK here.")]
        public ushort PortC { get; private set; }

        /// <summary>
        /// Gets or sets the protected server port
        /// </summary>
        [SuppressMessage("NORRIRA.StyleCopRules.SpacingRule", "TS1004:UseCorrectSpacing", Justification = "Reviewed. Suppression is OK here.")]
        public ushort PortS { get; private set; }
    }
}
