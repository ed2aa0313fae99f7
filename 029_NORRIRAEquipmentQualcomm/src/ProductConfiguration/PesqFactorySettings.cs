/*
 * Chooses which device-specific Pesq settings object a PesqFactory receives, based on the device
 * Identity. One shared instance, reached through Instance, holds a dictionary that the constructor
 * builds once. The dictionary maps each known identity to one of a set of small applier methods,
 * and many identities share the same applier. ApplySettings looks the identity up and, when it
 * finds an entry, calls the applier. The applier assigns a newly constructed settings object to
 * the factory's DevicePesqSettings. Identities without an entry leave the factory untouched, so it
 * keeps whatever settings it already held.
 */
using System.Collections.Generic;
using NORRIRA.Equipment.Pesq;
using NORRIRA.Equipment.Pesq.Settings;
using NORRIRA.Equipment.Qualcomm.Settings;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    /// <summary>
    /// There is no public constructor, so code outside this class and its subclasses reaches the
    /// table only through Instance. A subclass built through the protected constructor gets its own
    /// fully populated dictionary, but Instance keeps returning the base-class object.
    /// </summary>
    public class PesqFactorySettings
    {
        /// <summary>
        /// Every table entry must match this signature. It takes the factory being configured and
        /// writes into it rather than returning a value, so one method can serve any number of
        /// identities.
        /// </summary>
        private delegate void Applier(PesqFactory pesqFactory);

        /// <summary>
        /// Created during type initialization, so the constructor and the table build run once,
        /// before the first use of Instance. An exception thrown while filling the table surfaces
        /// as a TypeInitializationException, and the type then stays unusable for the rest of the
        /// process.
        /// </summary>
        private static readonly PesqFactorySettings SettingsInstance = new PesqFactorySettings();

        /// <summary>
        /// Written only by the constructor and only read afterwards, by ApplySettings. Lookups go
        /// through the default comparer, so two Identity objects match only as Identity's own
        /// Equals and GetHashCode define it.
        /// </summary>
        private readonly Dictionary<Identity, Applier> applierDictionary;

        protected PesqFactorySettings()
        {
            applierDictionary = new Dictionary<Identity, Applier>();

            // Dictionary.Add throws ArgumentException when the key is already present, so each
            // identity may appear only once in this list. Adding an identity a second time, even
            // with the same applier, makes type initialization fail. To change a device's
            // settings, edit its existing line instead of adding another. The order of the lines
            // has no effect on lookups.
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG900A, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG900F, SmG900fPesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.MTP8974, Msm8960PesqSettings);
            // Several identities can share one applier. SghI257, SghI257Commercial and SghI257V
            // all resolve to SghI257PesqSettings, and each call still builds its own new
            // PesqSettingsSghI257.
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SghI257, SghI257PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SghI257Commercial, SghI257PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SghI257V, SghI257PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SphL710, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.C6833, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.C6903, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.D5503, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.E6553, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG900V, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG900VOdm, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.E975, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.F160LV, Msm8960PesqSettings);
            // F180S, F180K and F180L all use F180SPesqSettings, so they receive the same settings
            // type.
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.F180S, F180SPesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.F180K, F180SPesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.F180L, F180SPesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.iPhone5, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.iPhone6, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.KX5, Kx5PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.LT25i, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.XT1100, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.M320, M320PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.M330, M330PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.Msm8960, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.Msm8960Ims, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.MS790, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.MTP8960NA717, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.MTP9615A, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.MTP9625, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.M8, M8PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.DroidDna, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.DroidUltra, DroidUltraSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.D6616, Msm8960PesqSettings);
            // D803 and D803Odm are routed to D801PesqSettings, the applier also used for D801 and
            // D801Odm further down. No applier of their own exists.
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.D803, D801PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.D803Odm, D801PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.D858, Msm8960PesqSettings);
            // D959 here and D959Odm later in the list both go to MsmPesqSettingsD959, which
            // assigns PesqSettingsD959 despite its differently patterned method name.
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.D959, MsmPesqSettingsD959);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.M811,Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG9008V, G9008VPesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG900FOdm,SmG900fPesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG901F, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG901FOdm, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.F5, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmN7509V, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.D727, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.D6503, D6503PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmN9005, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmN9005Odm, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmN900t, SmN900tPesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmN9008V, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmN910F, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmN910FOdm, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmN900V, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.Rezound, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SchR820, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SchR530, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SchR530M, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SchI535, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SghI747, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SghI437, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SchI605, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SchI415, Msm8960PesqSettings);
            // arc, arcS and play all resolve to ArcPesqSettings.
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.arc, ArcPesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.arcS, ArcPesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.play, ArcPesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.CU500, Cu500PesqSettings);
            // M860 is routed to C8600PesqSettings, the applier shared with C8600 on the next line.
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.M860, C8600PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.C8600, C8600PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.D6603, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.D727Odm, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.F320S, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.MC8795V, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG906K, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG900W8, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SghT999, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SghT999L, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG900M, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG900S, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG900T, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG900TOdm, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.VS870, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.VS870Odm, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.VS980, Vs980PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.VS980Odm, Vs980PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.GtI9158V, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG800A, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG9009D, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG9009W, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG900AOdm, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG900D, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG900J, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG900K, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG900POdm,Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG900P, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG900R4, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG900R4Odm, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG9006V, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG9006VOdm, Msm8960PesqSettings);
            // Of this block only GtI9210 has its own applier. GtI9305, GtI9506, GtI9505, their Odm
            // variants and ShvE330kOdm all map to GtI9305PesqSettings.
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.GtI9210, GtI9210PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.GtI9305, GtI9305PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.GtI9506, GtI9305PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.GtI9505, GtI9305PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.GtI9305Odm, GtI9305PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.GtI9505Odm, GtI9305PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.GtI9506Odm, GtI9305PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.ShvE330kOdm, GtI9305PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.GtI9507V, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SghI337, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SghI337MOdm, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SghI337M, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmN900A, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmN900AOdm, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmN900VOdm, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmN900tOdm, SmN900tPesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmN910TOdm, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmN910T, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmN910GOdm, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmN910G, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.D959Odm, MsmPesqSettingsD959);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.Sg304Sh, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.Sg304ShOdm, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.D801, D801PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.D801Odm, D801PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG9008VOdm, G9008VPesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmN9100, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmN9100Odm, Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.L50t, L50tPesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.X10, X10PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.D6503Odm,D6503PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG900i, SmG900iPesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG900iOdm, SmG900iPesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.enVTouch, EnVTouchPesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.GtN7108D,Msm8960PesqSettings);
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.GtI9308D,Msm8960PesqSettings);
            // SmG900FqOdm uses its own applier, separate from the SmG900fPesqSettings used by
            // SmG900F and SmG900FOdm. A new identity needs one more line here and, if no existing
            // applier fits, a new method below.
            applierDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.SmG900FqOdm, SmG900FqPesqSettings);
        }

        /// <summary>
        /// Each applier below follows the same pattern: it builds a new settings object and
        /// overwrites pesqFactory.DevicePesqSettings, replacing any earlier value. With a null
        /// pesqFactory the assignment throws NullReferenceException.
        /// </summary>
        private static void DroidUltraSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsDroidUltra();
        }

        private static void SghI257PesqSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsSghI257();
        }

        private static void X10PesqSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsX10();
        }

        private static void ArcPesqSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsArc();
        }

        private static void Cu500PesqSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsCU500();
        }

        private static void M320PesqSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsM320();
        }

        private static void M330PesqSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsM330();
        }

        private static void Kx5PesqSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsKX5();
        }

        private static void EnVTouchPesqSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsEnVTouch();
        }

        private static void C8600PesqSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsC8600();
        }

        private static void GtI9210PesqSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsGtI9210();
        }

        private static void GtI9305PesqSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsGti9305();
        }

        private static void F180SPesqSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsF180s();
        }

        /// <summary>
        /// Used by 90 of the 137 entries, far more than any other applier. A change to
        /// PesqSettingsMsm8960 therefore affects every one of those identities.
        /// </summary>
        private static void Msm8960PesqSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsMsm8960();
        }

        private static void MsmPesqSettingsD959(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsD959();
        }

        private static void D6503PesqSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsD6503();
        }

        /// <summary>
        /// Reached from four identities: D801, D801Odm, D803 and D803Odm.
        /// </summary>
        private static void D801PesqSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsD801();
        }

        private static void Vs980PesqSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsVS980();
        }

        private static void L50tPesqSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsL50t();
        }

        private static void G9008VPesqSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsG9008V();
        }

        private static void M8PesqSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsM8();
        }

        /// <summary>
        /// Shared by SmN900t and SmN900tOdm; the other SmN900 variants use Msm8960PesqSettings.
        /// </summary>
        private static void SmN900tPesqSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsSmN900t();
        }

        private static void SmG900iPesqSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsSmG900i();
        }

        /// <summary>
        /// Only SmG900FqOdm maps here. It assigns PesqSettingsG900Fq, a different type from the
        /// PesqSettingsG900F that SmG900F and SmG900FOdm receive just below.
        /// </summary>
        private static void SmG900FqPesqSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsG900Fq();
        }

        private static void SmG900fPesqSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsG900F();
        }

        /// <summary>
        /// Always returns the same object, so every caller shares one table. Nothing in this class
        /// changes the table after construction.
        /// </summary>
        public static PesqFactorySettings Instance
        {
            get
            {
                return SettingsInstance;
            }
        }

        /// <summary>
        /// Looks up the identity and runs the matching applier against pesqFactory. For example,
        /// SghI257V finds SghI257PesqSettings, so pesqFactory.DevicePesqSettings becomes a new
        /// PesqSettingsSghI257. A null identity makes TryGetValue throw ArgumentNullException
        /// before any applier runs.
        /// </summary>
        public void ApplySettings(Identity identity, PesqFactory pesqFactory)
        {
            Applier applier;
            // An identity with no entry returns here without touching pesqFactory, so
            // DevicePesqSettings keeps whatever value it had. Callers cannot tell from this method
            // whether any settings were applied.
            if (!applierDictionary.TryGetValue(identity, out applier))
            {
                return;
            }
            // A key stored with a null delegate is treated like a missing key: it is skipped
            // instead of invoked.
            if (applier != null)
            {
                // The applier's assignment is the only effect. Exceptions from constructing the
                // settings object are not caught here, so they reach the caller of ApplySettings.
                applier(pesqFactory);
            }
        }
    }
}
