using System.Drawing;
using System.Globalization;
using System.Resources;

namespace NORRIRA.Windows.Forms.Properties
{
    /// <summary>
    /// The part's strings and images, which stood in no designer file. The strings are in Resources.resx; the
    /// buttons' move images and the error image are drawn here.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("NORRIRA.Windows.Forms.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string Arfcn
        {
            get { return ResourceManager.GetString("Arfcn", resourceCulture); }
        }

        internal static string Bsic
        {
            get { return ResourceManager.GetString("Bsic", resourceCulture); }
        }

        internal static string Earfcn
        {
            get { return ResourceManager.GetString("Earfcn", resourceCulture); }
        }

        internal static string Pci
        {
            get { return ResourceManager.GetString("Pci", resourceCulture); }
        }

        internal static string Uarfcn
        {
            get { return ResourceManager.GetString("Uarfcn", resourceCulture); }
        }

        internal static string StringAddCellSelection
        {
            get { return ResourceManager.GetString("StringAddCellSelection", resourceCulture); }
        }

        internal static string StringHsdpaCategory
        {
            get { return ResourceManager.GetString("StringHsdpaCategory", resourceCulture); }
        }

        internal static string StringHsupaCategory
        {
            get { return ResourceManager.GetString("StringHsupaCategory", resourceCulture); }
        }

        internal static string StringHspaFail
        {
            get { return ResourceManager.GetString("StringHspaFail", resourceCulture); }
        }

        internal static string ExceptionSelectObjectType
        {
            get { return ResourceManager.GetString("ExceptionSelectObjectType", resourceCulture); }
        }

        internal static string StringAccessClass0_9Lock
        {
            get { return ResourceManager.GetString("StringAccessClass0_9Lock", resourceCulture); }
        }

        internal static string StringAccessClass10_15Lock
        {
            get { return ResourceManager.GetString("StringAccessClass10_15Lock", resourceCulture); }
        }

        internal static string StringAddAll
        {
            get { return ResourceManager.GetString("StringAddAll", resourceCulture); }
        }

        internal static string StringAddSelected
        {
            get { return ResourceManager.GetString("StringAddSelected", resourceCulture); }
        }

        internal static string StringAirplaneModeFail
        {
            get { return ResourceManager.GetString("StringAirplaneModeFail", resourceCulture); }
        }

        internal static string StringAqmOff
        {
            get { return ResourceManager.GetString("StringAqmOff", resourceCulture); }
        }

        internal static string StringAqmOn
        {
            get { return ResourceManager.GetString("StringAqmOn", resourceCulture); }
        }

        internal static string StringBand
        {
            get { return ResourceManager.GetString("StringBand", resourceCulture); }
        }

        internal static string StringBandSelection
        {
            get { return ResourceManager.GetString("StringBandSelection", resourceCulture); }
        }

        internal static string StringCallValidateObject
        {
            get { return ResourceManager.GetString("StringCallValidateObject", resourceCulture); }
        }

        internal static string StringCancel
        {
            get { return ResourceManager.GetString("StringCancel", resourceCulture); }
        }

        internal static string StringCellRangeSelectionFail
        {
            get { return ResourceManager.GetString("StringCellRangeSelectionFail", resourceCulture); }
        }

        internal static string StringCellSelection
        {
            get { return ResourceManager.GetString("StringCellSelection", resourceCulture); }
        }

        internal static string StringCellSelectionFail
        {
            get { return ResourceManager.GetString("StringCellSelectionFail", resourceCulture); }
        }

        internal static string StringChannel
        {
            get { return ResourceManager.GetString("StringChannel", resourceCulture); }
        }

        internal static string StringChannels
        {
            get { return ResourceManager.GetString("StringChannels", resourceCulture); }
        }

        internal static string StringDefaultNodeLabel
        {
            get { return ResourceManager.GetString("StringDefaultNodeLabel", resourceCulture); }
        }

        internal static string StringDeviceHasBeenRebooted
        {
            get { return ResourceManager.GetString("StringDeviceHasBeenRebooted", resourceCulture); }
        }

        internal static string StringDisableHandover
        {
            get { return ResourceManager.GetString("StringDisableHandover", resourceCulture); }
        }

        internal static string StringFormatMessageLock
        {
            get { return ResourceManager.GetString("StringFormatMessageLock", resourceCulture); }
        }

        internal static string StringGsmAndUmtsCodecSelectionFailure
        {
            get { return ResourceManager.GetString("StringGsmAndUmtsCodecSelectionFailure", resourceCulture); }
        }

        internal static string StringHeadingAqmFile
        {
            get { return ResourceManager.GetString("StringHeadingAqmFile", resourceCulture); }
        }

        internal static string StringHeadingAvailable
        {
            get { return ResourceManager.GetString("StringHeadingAvailable", resourceCulture); }
        }

        internal static string StringHeadingDefaultAccessClass
        {
            get { return ResourceManager.GetString("StringHeadingDefaultAccessClass", resourceCulture); }
        }

        internal static string StringHeadingDefaultSpeechCodecs
        {
            get { return ResourceManager.GetString("StringHeadingDefaultSpeechCodecs", resourceCulture); }
        }

        internal static string StringHeadingSelected
        {
            get { return ResourceManager.GetString("StringHeadingSelected", resourceCulture); }
        }

        internal static string StringInvalidLabel
        {
            get { return ResourceManager.GetString("StringInvalidLabel", resourceCulture); }
        }

        internal static string StringLabelBlerTarget
        {
            get { return ResourceManager.GetString("StringLabelBlerTarget", resourceCulture); }
        }

        internal static string StringLockFail
        {
            get { return ResourceManager.GetString("StringLockFail", resourceCulture); }
        }

        internal static string StringMoveDown
        {
            get { return ResourceManager.GetString("StringMoveDown", resourceCulture); }
        }

        internal static string StringMoveUp
        {
            get { return ResourceManager.GetString("StringMoveUp", resourceCulture); }
        }

        internal static string StringMultiBandLockInfo
        {
            get { return ResourceManager.GetString("StringMultiBandLockInfo", resourceCulture); }
        }

        internal static string StringMustWorkOnAtLeastOneTechnology
        {
            get { return ResourceManager.GetString("StringMustWorkOnAtLeastOneTechnology", resourceCulture); }
        }

        internal static string StringNewSet
        {
            get { return ResourceManager.GetString("StringNewSet", resourceCulture); }
        }

        internal static string StringNoCellSelectionFail
        {
            get { return ResourceManager.GetString("StringNoCellSelectionFail", resourceCulture); }
        }

        internal static string StringNotLocked
        {
            get { return ResourceManager.GetString("StringNotLocked", resourceCulture); }
        }

        internal static string StringNotPersistentSettingsBaseObject
        {
            get { return ResourceManager.GetString("StringNotPersistentSettingsBaseObject", resourceCulture); }
        }

        internal static string StringObjectDisposed
        {
            get { return ResourceManager.GetString("StringObjectDisposed", resourceCulture); }
        }

        internal static string StringOk
        {
            get { return ResourceManager.GetString("StringOk", resourceCulture); }
        }

        internal static string StringPairFail
        {
            get { return ResourceManager.GetString("StringPairFail", resourceCulture); }
        }

        internal static string StringPesqHeading
        {
            get { return ResourceManager.GetString("StringPesqHeading", resourceCulture); }
        }

        internal static string StringPlmnDefault
        {
            get { return ResourceManager.GetString("StringPlmnDefault", resourceCulture); }
        }

        internal static string StringPlmnLock
        {
            get { return ResourceManager.GetString("StringPlmnLock", resourceCulture); }
        }

        internal static string StringRangeSelection
        {
            get { return ResourceManager.GetString("StringRangeSelection", resourceCulture); }
        }

        internal static string StringRatLockReboot
        {
            get { return ResourceManager.GetString("StringRatLockReboot", resourceCulture); }
        }

        internal static string StringRePair
        {
            get { return ResourceManager.GetString("StringRePair", resourceCulture); }
        }

        internal static string StringRemoveAll
        {
            get { return ResourceManager.GetString("StringRemoveAll", resourceCulture); }
        }

        internal static string StringRemoveSelected
        {
            get { return ResourceManager.GetString("StringRemoveSelected", resourceCulture); }
        }

        internal static string StringScramblingCode
        {
            get { return ResourceManager.GetString("StringScramblingCode", resourceCulture); }
        }

        internal static string StringScramblingCodeFail
        {
            get { return ResourceManager.GetString("StringScramblingCodeFail", resourceCulture); }
        }

        internal static string StringSelectionInformation
        {
            get { return ResourceManager.GetString("StringSelectionInformation", resourceCulture); }
        }

        internal static string StringStartChannel
        {
            get { return ResourceManager.GetString("StringStartChannel", resourceCulture); }
        }

        internal static string StringStopChannel
        {
            get { return ResourceManager.GetString("StringStopChannel", resourceCulture); }
        }

        internal static string StringUpdatingList
        {
            get { return ResourceManager.GetString("StringUpdatingList", resourceCulture); }
        }

        internal static string StringValidationFail
        {
            get { return ResourceManager.GetString("StringValidationFail", resourceCulture); }
        }

        internal static string StringValidationResult
        {
            get { return ResourceManager.GetString("StringValidationResult", resourceCulture); }
        }

        internal static string VALIDATION_ERROR_MESSAGE_FORMAT
        {
            get { return ResourceManager.GetString("VALIDATION_ERROR_MESSAGE_FORMAT", resourceCulture); }
        }

        internal static string Validation
        {
            get { return ResourceManager.GetString("Validation", resourceCulture); }
        }

        internal static Bitmap ImageMoveLeft
        {
            get { return Arrow("<"); }
        }

        internal static Bitmap ImageMoveAllLeft
        {
            get { return Arrow("<<"); }
        }

        internal static Bitmap ImageMoveRight
        {
            get { return Arrow(">"); }
        }

        internal static Bitmap ImageMoveAllRight
        {
            get { return Arrow(">>"); }
        }

        internal static Bitmap ImageMoveUp
        {
            get { return Arrow("^"); }
        }

        internal static Bitmap ImageMoveDown
        {
            get { return Arrow("v"); }
        }

        internal static Bitmap ImageErrorProvider
        {
            get
            {
                var bitmap = new Bitmap(16, 16);
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    g.FillEllipse(Brushes.Red, 1, 1, 14, 14);
                    g.FillRectangle(Brushes.White, 7, 3, 2, 7);
                    g.FillRectangle(Brushes.White, 7, 11, 2, 2);
                }
                return bitmap;
            }
        }

        private static Bitmap Arrow(string text)
        {
            var bitmap = new Bitmap(16, 16);
            using (var g = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, 7F, FontStyle.Bold))
            {
                g.Clear(Color.Transparent);
                var size = g.MeasureString(text, font);
                g.DrawString(text, font, Brushes.Black, (16 - size.Width) / 2, (16 - size.Height) / 2);
            }
            return bitmap;
        }
    }
}
