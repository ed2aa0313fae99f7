using System.IO;
using NORRIRA.DataModel;
using NORRIRAOptions.Settings;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// 138's option panels are WPF controls, which Mono cannot load: these tests run what the panels store and read
    /// (OptionSettings, the IPsec key file) and the key rule the IPsec key box and dialog validate with.
    /// </summary>
    public class OptionsTests
    {
        [Fact]
        public void OptionSettingsReadUnsetOnFirstRunAndAsSavedAfterAReload()
        {
            OptionSettings settings = OptionSettings.Instance;

            // What RecordingOptions.LoadSettings and GeneralPanel.LoadSettings read before anything was saved.
            Assert.False(settings.UseQuickLogging);
            Assert.False(settings.UseTimeThreshold);
            Assert.Equal(0, settings.InterpolationCacheSize);

            // What their SaveSettings store.
            settings.UseQuickLogging = true;
            settings.Subject = "Drive 7";
            settings.BufferLength = "5";
            settings.UseTimeThreshold = true;
            settings.TimeThreshold = 30;
            settings.InterpolationCacheSize = 250;
            settings.Save();

            settings.UseQuickLogging = false;
            settings.TimeThreshold = 1;
            settings.Reload();

            Assert.True(settings.UseQuickLogging);
            Assert.Equal("Drive 7", settings.Subject);
            Assert.Equal("5", settings.BufferLength);
            Assert.True(settings.UseTimeThreshold);
            Assert.Equal(30, settings.TimeThreshold);
            Assert.Equal(250, settings.InterpolationCacheSize);
        }

        [Fact]
        public void IpsecKeyRuleTakesThirtyTwoOrFortyEightHexDigitsAfterAnOptionalPrefix()
        {
            string key = "0x" + new string('A', 32);
            Assert.True(IpsecKeyFileReader.ValidateKey(ref key));
            Assert.Equal(new string('A', 32), key);

            foreach (string bad in new[] { null, "", new string('a', 31), new string('a', 40), new string('g', 48) })
            {
                string text = bad;
                Assert.False(IpsecKeyFileReader.ValidateKey(ref text));
            }
        }

        [Fact]
        public void IpsecKeysPanelLoadsTheValidKeysOfTheFileItSaves()
        {
            string first = new string('a', 32), second = new string('B', 48);

            // IpsecKeysPanel.SaveSettings writes its list one key per line; LoadSettings lists what Initialize read.
            File.WriteAllLines(IpsecKeyFileReader.FilePath, new[] { first, "0x" + second, new string('c', 31) });
            try
            {
                Assert.True(IpsecKeyFileReader.Initialize());
                // Where another part (272's ESP unwrapping) started the reader first, its file watcher reloads the file.
                for (int i = 0; i < 100 && IpsecKeyFileReader.EncryptionKeys.Count != 2; i++)
                    System.Threading.Thread.Sleep(100);
                Assert.Equal(new[] { first, second }, IpsecKeyFileReader.EncryptionKeys);
            }
            finally
            {
                File.Delete(IpsecKeyFileReader.FilePath);
            }
        }
    }
}
