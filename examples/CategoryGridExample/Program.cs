// Example: the category grid of NORRIRA.Windows.Forms on a small phone settings object. The tree shows the
// settings (edited in the property grid) and four device additions, each edited by its own edit control.
// The additions below are plain in-memory stand-ins for a phone: they keep what is set and give it back.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Windows.Forms;
using NORRIRA.Windows.Forms.CategoryGridEditControls;

namespace CategoryGridExample
{
    /// <summary>The category names of the example's settings.</summary>
    public class ExampleStrings
    {
    }

    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class PhoneSettings : PersistentSettingsBase
    {
        public PhoneSettings() : base("CategoryGridExample")
        {
        }

        [UserScopedSetting]
        [DefaultSettingValue("Test phone")]
        public string DeviceName
        {
            get { return (string)this["DeviceName"]; }
            set { this["DeviceName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("3")]
        public int CallAttempts
        {
            get { return (int)this["CallAttempts"]; }
            set { this["CallAttempts"] = value; }
        }

        [CategoryGridCategory("SpeechCodecs", typeof(ExampleStrings))]
        public ISpeechCodecControl SpeechCodecs { get; } = new PhoneSpeechCodecs();

        [CategoryGridCategory("CellLock", typeof(ExampleStrings))]
        public ICellLock CellLock { get; } = new PhoneCellLock();

        [CategoryGridCategory("HspaCapability", typeof(ExampleStrings))]
        public IHspaCapability HspaCapability { get; } = new PhoneHspa();

        [CategoryGridCategory("AirplaneMode", typeof(ExampleStrings))]
        public ISetPhoneFunctionality AirplaneMode { get; } = new PhoneFunctionalityMode();

        public override string ToString()
        {
            return DeviceName;
        }
    }

    public class Phone : ISettingsConfigurable<PersistentSettingsBase>
    {
        public PersistentSettingsBase Settings { get; } = new PhoneSettings();
    }

    class PhoneSpeechCodecs : ISpeechCodecControl
    {
        private List<SpeechCodecControlType> current = new List<SpeechCodecControlType> { SpeechCodecControlType.GsmEfr, SpeechCodecControlType.UmtsAmr2WideBand };

        public Name Name { get { return new Name("Speech codecs"); } }

        public IEnumerable<SpeechCodecControlType> SpeechCodecSupported
        {
            get { return new[] { SpeechCodecControlType.GsmFr, SpeechCodecControlType.GsmEfr, SpeechCodecControlType.GsmHr, SpeechCodecControlType.UmtsAmr, SpeechCodecControlType.UmtsAmr2WideBand }; }
        }

        public IEnumerable<SpeechCodecControlType> CurrentSpeechCodecs { get { return current; } }

        public bool SetSpeechCodecs(IEnumerable<SpeechCodecControlType> codecs)
        {
            current = codecs.ToList();
            Console.WriteLine("Speech codecs set: " + string.Join(", ", current));
            return true;
        }
    }

    class PhoneCellLock : ICellLock
    {
        private readonly Dictionary<TechnologyDescriptor, LockInformation> locks = new Dictionary<TechnologyDescriptor, LockInformation>();

        public Name Name { get { return new Name("Cell lock"); } }

        public IEnumerable<Technology> Capabilities { get { return new Technology[] { new Gsm() }; } }

        public string Information { get { return "Locks apply until the phone restarts."; } }

        public bool IsDeviceRebooted { get { return false; } }

        public LockInformation GetCurrentLock(TechnologyDescriptor technology)
        {
            LockInformation information;
            return locks.TryGetValue(technology, out information) ? information : null;
        }

        public CellSelectionType GetCurrentLockType(TechnologyDescriptor technology)
        {
            var information = GetCurrentLock(technology);
            return information == null ? CellSelectionType.Off : information.CellSelectionType;
        }

        public CellSelectionOptions GetSupportedOptions(TechnologyDescriptor technology) { return CellSelectionOptions.Band; }

        public CellSelectionType GetSupportedLockTypes(TechnologyDescriptor technology) { return CellSelectionType.Allow | CellSelectionType.Prevent; }

        public bool Lock(IEnumerable<LockInformation> locks)
        {
            foreach (var information in locks)
            {
                this.locks[information.Technology] = information;
                Console.WriteLine("Cell lock set: {0} {1}, {2} channel(s)", information.Technology.Name, information.CellSelectionType, information.CellSelection.Count());
            }
            return true;
        }

        public int GetMaximumNumberOfChannels(TechnologyDescriptor technology) { return 4; }

        public int GetMaximumNumberOfCodes(TechnologyDescriptor technology) { return 8; }

        public int GetMaximumNumberOfCodesPerChannel(TechnologyDescriptor technology) { return 2; }

        public int GetMaximumNumberOfRanges(TechnologyDescriptor technology) { return 1; }

        public bool ValidateChannelSelection(IEnumerable<CellSelection> locks, out string errormessage)
        {
            errormessage = string.Empty;
            return true;
        }
    }

    class PhoneHspa : IHspaCapability
    {
        public Name Name { get { return new Name("HSPA"); } }

        public HspaSelection HardwareHspaCapability { get; } = new HspaSelection(HspaCapabilityType.Hsupa, 14, 6);

        public HspaSelection CurrentHspaCapability { get; private set; } = new HspaSelection(HspaCapabilityType.Hsdpa, 8, 0);

        public bool SetHspaControlMode(HspaSelection selection)
        {
            CurrentHspaCapability = selection;
            Console.WriteLine("HSPA set: {0}, HSDPA {1}, HSUPA {2}", selection.CapabilityType, selection.HsdpaCategory, selection.HsupaCategory);
            return true;
        }
    }

    class PhoneFunctionalityMode : ISetPhoneFunctionality
    {
        public Name Name { get { return new Name("Airplane mode"); } }

        public IEnumerable<PhoneFunctionality> Capabilities { get { return null; } }

        public PhoneFunctionality CurrentMode { get; private set; } = PhoneFunctionality.Full;

        public bool SetMode(PhoneFunctionality phoneFunctionalityState)
        {
            CurrentMode = phoneFunctionalityState;
            Console.WriteLine("Phone functionality set: " + CurrentMode);
            return true;
        }
    }

    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();

            var grid = new CategoryGridControl { Dock = DockStyle.Fill };
            var apply = new Button { Text = "Apply", Dock = DockStyle.Bottom };
            var form = new Form { Text = "Category grid example", ClientSize = new Size(960, 420) };
            form.Controls.Add(grid);
            form.Controls.Add(apply);

            // Apply commits the edit control that the grid shows.
            apply.Click += (sender, e) =>
            {
                var edit = grid.Controls.Find("EditControl", true).OfType<CategoryGridEditControl>().FirstOrDefault();
                if (edit != null)
                {
                    edit.Commit(() => Console.WriteLine("Committed " + edit.GetType().Name));
                }
            };

            form.Load += (sender, e) => grid.SelectedObject = new Phone();
            Application.Run(form);
        }
    }
}
