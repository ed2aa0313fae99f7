/*
 * Maps each supported product identity to a creator that builds the cell lock channel modules for
 * that device. It also holds a fixed band list for the identities whose creator works through NV
 * items. The single shared instance is built once, and its constructor fills both dictionaries.
 * GetAddition then looks up the identity, runs the matching Creator with the caller's ADB wrapper
 * and serial number, and returns the modules. The NV item creators group the band list into a
 * TechnologyCollection for CellLockNvItemAddition, while the CellLockSony path wires three
 * per-technology modules into one CellLockSonyAddition. Both dictionaries are private, written
 * only in the constructor and read afterwards.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Qualcomm.Additions;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    using Qualcomm = NORRIRA.IdentityRepository.Qualcomm;

    /// <summary>
    /// The factory class for cell lock functionalities.
    /// </summary>
    [SuppressMessage("NORRIRA.StyleCopRules.RegionRule", "TS1003:RegionOrder", Justification = "Reviewed. Suppression is OK here.")]
    public class CellLockFactory
    {
        /// <summary>
        /// The creator.
        /// </summary>
        /// <param name="productIdentity">The device identity.</param>
        /// <param name="adbWrapper">The adb wrapper.</param>
        /// <param name="androidSerialNumber">The device's serial number.</param>
        /// <returns>The cell lock modules.</returns>
        internal delegate IEnumerable<IChannelModule> Creator(Identity productIdentity, IAdbWrapper adbWrapper, string androidSerialNumber);

        /// <summary>
        /// The singleton instance.
        /// </summary>
        private static readonly CellLockFactory Factory = new CellLockFactory();

        /// <summary>
        /// The creator dictionary.
        /// </summary>
        private readonly Dictionary<Identity, Creator> creatorDictionary;

        /// <summary>
        /// The predefined capabilities dictionary.
        /// </summary>
        private readonly Dictionary<Identity, IEnumerable<Band>> preconfiguredCapabilities;

        /// <summary>
        /// Gets the cell lock factory.
        /// </summary>
        public static CellLockFactory Instance
        {
            // Returns the instance created by the static field initializer, so every caller of
            // Instance shares the same two dictionaries; the constructor is protected, so a
            // derived class could still create an instance of its own.
            get { return Factory; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CellLockFactory" /> class.
        /// </summary>
        protected CellLockFactory()
        {
            // Keys are product identities and lookups rely on Identity's equality; Dictionary.Add
            // throws on a key already present, and because this constructor runs while the static
            // field is initialized, such a duplicate would make the type fail to initialize.
            creatorDictionary = new Dictionary<Identity, Creator>();
            // Only CellLockNvItem reads this table; identities handled by the CellLockSony or
            // CellLockArc creators need no entry here.
            preconfiguredCapabilities = new Dictionary<Identity, IEnumerable<Band>>();

            #region Sony

            #region LT25i

            // The method group binds the three-argument CellLockSony overload to this instance,
            // since only that overload matches the Creator signature; it yields modules without
            // PCI lock.
            creatorDictionary.Add(Qualcomm.LT25i, CellLockSony);

            #endregion

            #region D6503

            // Same module set as CellLockSony, but with PCI lock enabled on the LTE module.
            creatorDictionary.Add(Qualcomm.D6503Odm, CellLockWithPciSony);

            #endregion

            #region D801

            // Reboot required, trigger by Qxdm
            creatorDictionary.Add(Qualcomm.D801Odm, CellLockNvItemQxdmReboot);
            // Worked example: CellLockNvItem walks this list in order, so D801Odm yields one
            // Technology for the Wcdma bands' descriptor holding BandI, BandII, BandIV and BandV,
            // then one for the Lte descriptor holding Band2, Band4 and Band17.
            preconfiguredCapabilities.Add(
                Qualcomm.D801Odm,
                new List<Band>
                    {
                        Wcdma.BandI,
                        Wcdma.BandII,
                        Wcdma.BandIV,
                        Wcdma.BandV,
                        
                        Lte.Band2,
                        Lte.Band4,
                        Lte.Band17
                    });

            #endregion

            #region D803

            // Reboot required, trigger by Qxdm
            creatorDictionary.Add(Qualcomm.D803Odm, CellLockNvItemQxdmReboot);
            // Bands of one technology are kept together here, but grouping does not depend on
            // that: a band listed after another technology's bands is still added to the
            // Technology already created for its own descriptor.
            preconfiguredCapabilities.Add(
                Qualcomm.D803Odm,
                new List<Band>
                    {
                        Wcdma.BandI,
                        Wcdma.BandII,
                        Wcdma.BandV,
                        Wcdma.BandVIII,

                        Lte.Band3,
                        Lte.Band4,
                        Lte.Band7,
                        Lte.Band17
                    });

            #endregion

            #region VS980

            // Reboot required, trigger by Qxdm
            creatorDictionary.Add(Qualcomm.VS980Odm, CellLockNvItemQxdmReboot);
            // Each identity registered with an NvItem creator needs a matching entry here; without
            // one, CellLockNvItem quietly passes an empty TechnologyCollection to the addition.
            preconfiguredCapabilities.Add(
                Qualcomm.VS980Odm,
                new List<Band>
                    {
                        Wcdma.BandI,
                        Wcdma.BandII,
                        Wcdma.BandV,
                        Wcdma.BandVIII,

                        Lte.Band4,
                        Lte.Band13
                    });

            #endregion

            #region LT30at

            // Uses the variant without PCI lock, like LT25i.
            creatorDictionary.Add(Qualcomm.LT30at, CellLockSony);

            #endregion

            #endregion

            #region Quavilor

            #region arcS

            // CellLockArc ignores the identity, ADB wrapper and serial number and returns a single
            // CellLockArcAddition.
            creatorDictionary.Add(Qualcomm.arcS, CellLockArc);

            #endregion

            #region GT-I9506 (S4)

            // Reboot required, trigger by ADB
            creatorDictionary.Add(Qualcomm.GtI9506Odm, CellLockNvItemAdbReboot);
            // CellLockNvItemAdbReboot differs from CellLockNvItemQxdmReboot only in forwarding the
            // ADB wrapper and serial number to CellLockNvItemAddition.
            preconfiguredCapabilities.Add(
               Qualcomm.GtI9506Odm,
               new List<Band>
                    {
                        Wcdma.BandI,
                        Wcdma.BandII,
                        Wcdma.BandV,
                        Wcdma.BandVIII,

                        Lte.Band1,
                        Lte.Band3,
                        Lte.Band5,
                        Lte.Band7,
                        Lte.Band8,
                        Lte.Band20
                    });

            #endregion

            #region SM-G386T

            // Reboot required, trigger by Qxdm
            creatorDictionary.Add(Qualcomm.SmG386TOdm, CellLockNvItemQxdmReboot);
            preconfiguredCapabilities.Add(
                Qualcomm.SmG386TOdm,
                new List<Band>
                    {
                        Wcdma.BandI,
                        Wcdma.BandII,
                        Wcdma.BandIV,
                        Wcdma.BandV,

                        Lte.Band2,
                        Lte.Band4,
                        Lte.Band17
                    });

            #endregion

            #region SM-G900A

            // Reboot required, trigger by ADB
            creatorDictionary.Add(Qualcomm.SmG900AOdm, CellLockNvItemAdbReboot);
            // Only Lte bands are listed, so CellLockNvItem builds a collection with a single
            // Technology for this identity.
            preconfiguredCapabilities.Add(
                Qualcomm.SmG900AOdm,
                new List<Band>
                    {
                        Lte.Band1,
                        Lte.Band2,
                        Lte.Band3,
                        Lte.Band4,
                        Lte.Band5,
                        Lte.Band7,
                        Lte.Band17
                    });

            #endregion

            #region SM-G900FQ

            // Reboot required, trigger by Qxdm
            creatorDictionary.Add(Qualcomm.SmG900FqOdm, CellLockNvItemQxdmReboot);
            preconfiguredCapabilities.Add(
                Qualcomm.SmG900FqOdm,
                new List<Band>
                    {
                        Wcdma.BandI,
                        Wcdma.BandII,
                        Wcdma.BandV,
                        Wcdma.BandVIII,

                        Lte.Band1,
                        Lte.Band3,
                        Lte.Band5,
                        Lte.Band7,
                        Lte.Band8,
                        Lte.Band20
                    });

            #endregion

            #region SM-G900R4

            // Reboot required, trigger by Qxdm
            creatorDictionary.Add(Qualcomm.SmG900R4Odm, CellLockNvItemQxdmReboot);
            preconfiguredCapabilities.Add(
                Qualcomm.SmG900R4Odm,
                new List<Band>
                    {
                        Wcdma.BandI,
                        Wcdma.BandII,
                        Wcdma.BandV,
                        Wcdma.BandVIII,
                        
                        Lte.Band2,
                        Lte.Band4,
                        Lte.Band5,
                        Lte.Band12,
                        Lte.Band25
                    });

            #endregion

            #region SM-G900T

            // Reboot required, trigger by Qxdm
            creatorDictionary.Add(Qualcomm.SmG900TOdm, CellLockNvItemQxdmReboot);
            preconfiguredCapabilities.Add(
                Qualcomm.SmG900TOdm,
                new List<Band>
                    {
                        Wcdma.BandI,
                        Wcdma.BandII,
                        Wcdma.BandIV,
                        Wcdma.BandV,

                        Lte.Band1,
                        Lte.Band2,
                        Lte.Band3,
                        Lte.Band4,
                        Lte.Band5,
                        Lte.Band7,
                        Lte.Band8,
                        Lte.Band17
                    });

            #endregion

            #region SM-G900I

            // Reboot required, trigger by ADB
            creatorDictionary.Add(Qualcomm.SmG900iOdm, CellLockNvItemAdbReboot);
            preconfiguredCapabilities.Add(
                Qualcomm.SmG900iOdm,
                new List<Band>
                    {
                        Wcdma.BandI,
                        Wcdma.BandII,
                        Wcdma.BandV,
                        Wcdma.BandVIII,

                        Lte.Band1,
                        Lte.Band2,
                        Lte.Band3,
                        Lte.Band5,
                        Lte.Band7,
                        Lte.Band8,
                        Lte.Band28,
                        Lte.Band40
                    });

            #endregion

            #region SM-G906K

            // Reboot required, trigger by Qxdm
            creatorDictionary.Add(Qualcomm.SmG906K, CellLockNvItemQxdmReboot);
            // The compact layout has no effect; grouping comes only from each band's
            // TechnologyDescriptor.
            preconfiguredCapabilities.Add(
                Qualcomm.SmG906K,
                new List<Band>
                    {
                        Wcdma.BandI, Wcdma.BandII, Wcdma.BandV, Wcdma.BandVIII,

                        Lte.Band1, Lte.Band3, Lte.Band7, Lte.Band8
                    });

            #endregion

            #region SM-G9006V

            // Reboot required, trigger by Qxdm
            creatorDictionary.Add(Qualcomm.SmG9006VOdm, CellLockNvItemQxdmReboot);
            preconfiguredCapabilities.Add(
                Qualcomm.SmG9006VOdm,
                new List<Band>
                    {
                        Wcdma.BandI, Wcdma.BandII, Wcdma.BandV, Wcdma.BandVIII,

                        Lte.Band1, Lte.Band3, Lte.Band7, Lte.Band40, Lte.Band41
                    });

            #endregion

            #region SM-N900t

            // Reboot required, trigger by Qxdm
            creatorDictionary.Add(Qualcomm.SmN900tOdm, CellLockNvItemQxdmReboot);
            preconfiguredCapabilities.Add(
                Qualcomm.SmN900tOdm,
                new List<Band>
                    {
                        Wcdma.BandI, Wcdma.BandII, Wcdma.BandIV, Wcdma.BandV,
                        
                        Lte.Band1, Lte.Band2, Lte.Band3, Lte.Band4, Lte.Band5,
                        Lte.Band7, Lte.Band8, Lte.Band17
                    });

            #endregion

            #region SM-N910F

            // Reboot required, trigger by Qxdm
            creatorDictionary.Add(Qualcomm.SmN910FOdm, CellLockNvItemQxdmReboot);
            preconfiguredCapabilities.Add(
                Qualcomm.SmN910FOdm,
                new List<Band>
                    {
                        Wcdma.BandI, Wcdma.BandII, Wcdma.BandV, Wcdma.BandVIII,

                        Lte.Band1, Lte.Band2, Lte.Band3, Lte.Band4, Lte.Band5, Lte.Band7,
                        Lte.Band8, Lte.Band17, Lte.Band20
                    });

            #endregion

            #region SM-G901F

            // Reboot required, trigger by Qxdm
            creatorDictionary.Add(Qualcomm.SmG901FOdm, CellLockNvItemQxdmReboot);
            preconfiguredCapabilities.Add(
                Qualcomm.SmG901FOdm,
                new List<Band>
                    {
                        Wcdma.BandI, Wcdma.BandII, Wcdma.BandV, Wcdma.BandVIII,
                        Lte.Band1, Lte.Band3, Lte.Band5, Lte.Band7, Lte.Band8,
                        Lte.Band20
                    });

            #endregion

            #region SM-N9100

            // Reboot required, trigger by Qxdm
            creatorDictionary.Add(Qualcomm.SmN9100Odm, CellLockNvItemQxdmReboot);
            // Four Wcdma and seven Lte bands give a collection of two Technology entries, holding
            // four and seven bands.
            preconfiguredCapabilities.Add(
              Qualcomm.SmN9100Odm,
              new List<Band>
                    {
                        Wcdma.BandI,
                        Wcdma.BandII,
                        Wcdma.BandV,
                        Wcdma.BandVIII,

                        Lte.Band1,
                        Lte.Band3,
                        Lte.Band7,
                        Lte.Band38,
                        Lte.Band39,
                        Lte.Band40,
                        Lte.Band41
                    });

            #endregion

            #region SG-304SH

            // Reboot required, trigger by Qxdm
            creatorDictionary.Add(Qualcomm.Sg304ShOdm, CellLockNvItemQxdmReboot);
            // Two Wcdma and four Lte bands, so the resulting collection holds two Technology
            // entries with two and four bands.
            preconfiguredCapabilities.Add(
               Qualcomm.Sg304ShOdm,
               new List<Band>
                    {
                        Wcdma.BandI,
                        Wcdma.BandVIII,

                        Lte.Band1,
                        Lte.Band3,
                        Lte.Band8,
                        Lte.Band41
                    });

            #endregion

            #region SM-N910T

            // Reboot required, trigger by Qxdm
            creatorDictionary.Add(Qualcomm.SmN910TOdm, CellLockNvItemQxdmReboot);
            preconfiguredCapabilities.Add(
                Qualcomm.SmN910TOdm,
                new List<Band>
                    {
                        Wcdma.BandI, Wcdma.BandII, Wcdma.BandIV, Wcdma.BandV,

                        Lte.Band2, Lte.Band3, Lte.Band4, Lte.Band5,
                        Lte.Band8, Lte.Band12, Lte.Band17
                    });

            #endregion

            #region SM-N910G

            // Reboot required, trigger by Qxdm
            creatorDictionary.Add(Qualcomm.SmN910GOdm, CellLockNvItemQxdmReboot);
            // The ten Lte bands here all end up in the one Lte Technology, after the four Wcdma
            // bands have filled theirs.
            preconfiguredCapabilities.Add(
                Qualcomm.SmN910GOdm,
                new List<Band>
                    {
                        Wcdma.BandI,
                        Wcdma.BandII,
                        Wcdma.BandV,
                        Wcdma.BandVIII,

                        Lte.Band1,
                        Lte.Band2,
                        Lte.Band3,
                        Lte.Band4,
                        Lte.Band5,
                        Lte.Band7,
                        Lte.Band8,
                        Lte.Band28,
                        Lte.Band38,
                        Lte.Band40
                    });

            #endregion

            #endregion
        }

        /// <summary>
        /// Gets the additions.
        /// </summary>
        /// <param name="productIdentity">The product identity.</param>
        /// <param name="adbWrapper">The adb wrapper.</param>
        /// <param name="androidSerialNumber">The Android serial number of the device.</param>
        /// <param name="creator">The cell lock modules creator.</param>
        /// <returns>The addition collection.</returns>
        internal IEnumerable<IChannelModule> GetAddition(Identity productIdentity, IAdbWrapper adbWrapper, string androidSerialNumber, Creator creator = null)
        {
            Creator creatorFound;
            // A registered creator always wins: when the identity is found, the caller's creator
            // argument is overwritten, so a passed-in creator only serves as a fallback for
            // unregistered identities. A null identity makes TryGetValue throw
            // ArgumentNullException.
            if (creatorDictionary.TryGetValue(productIdentity, out creatorFound))
            {
                creator = creatorFound;
            }

            // Reached only for an unregistered identity with no fallback creator.
            if (creator == null)
            {
                // Returns an empty list rather than null, so callers can enumerate the result
                // without a null check.
                return new List<IChannelModule>();
            }

            // The creator receives the original arguments unchanged; delegates bound in the
            // constructor run against this instance's dictionaries.
            return creator(productIdentity, adbWrapper, androidSerialNumber);
        }

        #region Creators

        /// <summary>
        /// The Arc cell lock module creator.
        /// </summary>
        /// <param name="productIdentity">The device identity.</param>
        /// <param name="adbWrapper">The ADB wrapper.</param>
        /// <param name="androidSerialNumber">The device's serial number.</param>
        /// <returns>The cell lock modules.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "androidSerialNumber", Justification = "Should be like this")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "adbWrapper", Justification = "Should be like this")]
        internal IEnumerable<IChannelModule> CellLockArc(Identity productIdentity, IAdbWrapper adbWrapper, string androidSerialNumber)
        {
            var modules = new List<IChannelModule>();
            modules.Add(new CellLockArcAddition());

            return modules;
        }

        /// <summary>
        /// The Sony cell lock module creator.
        /// </summary>
        /// <param name="productIdentity">The device identity.</param>
        /// <param name="adbWrapper">The ADB wrapper.</param>
        /// <param name="androidSerialNumber">The device's serial number.</param>
        /// <returns>The cell lock modules.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "androidSerialNumber", Justification = "Should be like this")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "adbWrapper", Justification = "Should be like this")]
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in CellLockSonyAddition")]
        internal IEnumerable<IChannelModule> CellLockSony(Identity productIdentity, IAdbWrapper adbWrapper, string androidSerialNumber)
        {
            // Delegates to the static overload; the identity, ADB wrapper and serial number play
            // no part in the result.
            return CellLockSony(pciLockSupported: false);
        }

        /// <summary>
        /// The Sony cell lock module creator.
        /// </summary>
        /// <param name="productIdentity">The device identity.</param>
        /// <param name="adbWrapper">The ADB wrapper.</param>
        /// <param name="androidSerialNumber">The device's serial number.</param>
        /// <returns>The cell lock modules.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "androidSerialNumber", Justification = "Should be like this")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "adbWrapper", Justification = "Should be like this")]
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in CellLockSonyAddition")]
        internal IEnumerable<IChannelModule> CellLockWithPciSony(Identity productIdentity, IAdbWrapper adbWrapper, string androidSerialNumber)
        {
            // Only the flag passed on differs from CellLockSony, and it reaches the LTE module
            // alone.
            return CellLockSony(pciLockSupported: true);
        }

        /// <summary>
        /// The Qxdm/Diag cell lock module creator.
        /// </summary>
        /// <param name="productIdentity">The device identity.</param>
        /// <param name="adbWrapper">The ADB wrapper.</param>
        /// <param name="androidSerialNumber">The device's serial number.</param>
        /// <returns>The cell lock modules.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "androidSerialNumber", Justification = "Should be like this")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "adbWrapper", Justification = "Should be like this")]
        internal IEnumerable<IChannelModule> CellLockNvItemQxdmReboot(Identity productIdentity, IAdbWrapper adbWrapper, string androidSerialNumber)
        {
            // The ADB wrapper and serial number are dropped here, so CellLockNvItemAddition
            // receives null for both while still being told a reboot is needed.
            return CellLockNvItem(productIdentity, needsRebooting: true);
        }

        /// <summary>
        /// The adb cell lock module creator.
        /// </summary>
        /// <param name="productIdentity">The device identity.</param>
        /// <param name="adbWrapper">The ADB wrapper.</param>
        /// <param name="androidSerialNumber">The device's serial number.</param>
        /// <returns>The cell lock modules.</returns>
        internal IEnumerable<IChannelModule> CellLockNvItemAdbReboot(Identity productIdentity, IAdbWrapper adbWrapper, string androidSerialNumber)
        {
            // Named arguments forward the ADB wrapper and serial number, which is the only
            // difference from CellLockNvItemQxdmReboot.
            return CellLockNvItem(productIdentity, needsRebooting: true, adbWrapper: adbWrapper, androidSerialNumber: androidSerialNumber);
        }

        /// <summary>
        /// The phone side lock n cell module creator.
        /// </summary>
        /// <param name="productIdentity">The device identity.</param>
        /// <param name="adbWrapper">The ADB wrapper.</param>
        /// <param name="androidSerialNumber">The device's serial number.</param>
        /// <returns>The cell lock modules.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "adbWrapper", Justification = "Should be like this")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "androidSerialNumber", Justification = "Should be like this")]
        internal IEnumerable<IChannelModule> CellLockNvItemNoReboot(Identity productIdentity, IAdbWrapper adbWrapper, string androidSerialNumber)
        {
            // Same as CellLockNvItemQxdmReboot, but needsRebooting is false.
            return CellLockNvItem(productIdentity, needsRebooting: false);
        }

        /// <summary>
        /// The NV cell lock module creator.
        /// </summary>
        /// <param name="productIdentity">The device identity.</param>
        /// <param name="needsRebooting">If the phone needs to be physical rebooted.</param>
        /// <param name="adbWrapper">The ADB wrapper.</param>
        /// <param name="androidSerialNumber">The device's serial number.</param>
        /// <returns>The cell lock modules.</returns>
        private IEnumerable<IChannelModule> CellLockNvItem(Identity productIdentity, bool needsRebooting, IAdbWrapper adbWrapper = null, string androidSerialNumber = null)
        {
            // Starts empty and stays empty for an identity with no preconfigured capabilities; the
            // addition is still created with it.
            var techCollection = new TechnologyCollection();

            if (preconfiguredCapabilities.ContainsKey(productIdentity))
            {
                // The indexer cannot throw here, because the key was just checked and the table is
                // not changed after construction.
                var preconfigCapability = preconfiguredCapabilities[productIdentity];

                // Groups the flat band list by technology: the first band of a descriptor creates
                // its Technology, and later bands with the same descriptor join it.
                foreach (var band in preconfigCapability)
                {
                    var foundTech = techCollection.Find(band.TechnologyDescriptor);
                    // A null result from Find means no Technology with this descriptor has been
                    // added yet.
                    if (foundTech == null)
                    {
                        foundTech = new Technology(band.TechnologyDescriptor);
                        // The new Technology is added before the band is appended, so the next
                        // band with the same descriptor finds it instead of creating a second
                        // entry.
                        techCollection.Add(foundTech);
                    }

                    // Runs for both a newly created and an already found Technology, so every
                    // listed band is placed exactly once.
                    foundTech.Add(band);
                }
            }

            // Always returns exactly one module, whether or not the collection holds any bands.
            return new List<IChannelModule>
                {
                    new CellLockNvItemAddition(techCollection, needsRebooting, adbWrapper, androidSerialNumber)
                };
        }

        /// <summary>
        ///  The Sony cell lock channel modules creator.
        /// </summary>
        /// <param name="pciLockSupported">Whether the device supports PCI lock.</param>
        /// <returns>The channel modules.</returns>
        private static IEnumerable<IChannelModule> CellLockSony(bool pciLockSupported)
        {
            // Static because it reads no instance state; it builds one addition plus one module
            // each for GSM, WCDMA and LTE.
            var sonyModule = new CellLockSonyAddition();

            var gsmModule = new CellLockSonyGsmModule();
            // Only the LTE module receives the PCI flag; the GSM and WCDMA modules are built the
            // same way for both Sony creators.
            var lteModule = new CellLockSonyLteModule(pciLockSupported);
            var wcdmaModule = new CellLockSonyWcdmaModule();

            // Each technology module is registered with the addition under its technology's
            // descriptor.
            sonyModule.Modules.Add(Gsm.TechnologyDescriptor, gsmModule);
            sonyModule.Modules.Add(Wcdma.TechnologyDescriptor, wcdmaModule);
            sonyModule.Modules.Add(Lte.TechnologyDescriptor, lteModule);

            // The returned list holds four entries: the addition first, then the GSM, WCDMA and
            // LTE modules, so callers get the technology modules directly as well as through the
            // addition.
            var channelModules = new List<IChannelModule>();
            channelModules.Add(sonyModule);
            channelModules.Add(gsmModule);
            channelModules.Add(wcdmaModule);
            channelModules.Add(lteModule);

            return channelModules;
        }

        #endregion
    }
}
