using System;
using System.Configuration;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Configuration;
using Xunit;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace Program.Tests
{
    internal static class UserConfigFolder
    {
        /// <summary>
        /// FileLocator takes the user config folder from LOCALAPPDATA once, when first used: point it at a temp folder
        /// before any test runs. The variables are the process's: a test's own AppDomain runs this again and keeps them.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void PointAtTempFolder()
        {
            if (Environment.GetEnvironmentVariable("LOCALAPPDATA") == null)
                Environment.SetEnvironmentVariable("LOCALAPPDATA", Path.Combine(Path.GetTempPath(), "ProgramTests-" + Guid.NewGuid().ToString("N")));

            // Mono's EventLog reads its store once, on first use: give it a local one before any test writes to it.
            if (Environment.GetEnvironmentVariable("MONO_EVENTLOG_TYPE") == null)
                Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(Path.GetTempPath(), "ProgramTests-EventLog-" + Guid.NewGuid().ToString("N")));
        }
    }

    public class ConfigurationTests
    {
        public class HostSettings
        {
            [HostAddressValidator]
            public string Host { get; set; }
        }

        [Fact]
        public void HostAddressValidatorOnAPropertyRejectsAnInvalidHostOnly()
        {
            Validator validator = ValidationFactory.CreateValidator(typeof(HostSettings));

            Assert.True(validator.Validate(new HostSettings { Host = "server.example.com" }).IsValid);

            var results = validator.Validate(new HostSettings { Host = "not a host!" });
            var result = Assert.Single(results);
            Assert.Equal("Host", result.Key);
            Assert.False(string.IsNullOrEmpty(result.Message));
        }

        [Fact]
        public void RangeDependencyValidatorRejectsValuesOutsideItsBounds()
        {
            var validator = new RangeDependencyValidator(1, RangeBoundaryType.Inclusive, 10, RangeBoundaryType.Exclusive, false);

            Assert.True(validator.Validate(1).IsValid);
            Assert.False(validator.Validate(10).IsValid);
            Assert.False(validator.Validate(0).IsValid);
        }

        [Fact]
        public void EncryptedStringDecryptsToTheOriginal()
        {
            string encrypted = "secret value".Encrypt();

            Assert.NotEqual("secret value", encrypted);
            Assert.Equal("secret value", encrypted.Decrypt());
        }

        [SettingsProvider(typeof(PersistentSettingsProvider))]
        public class CounterSettings : PersistentSettingsBase
        {
            public CounterSettings(string settingsKey)
                : base(settingsKey)
            {
            }

            [UserScopedSetting]
            [DefaultSettingValue("3")]
            public int Count
            {
                get { return (int)this["Count"]; }
                set { this["Count"] = value; }
            }
        }

        [Fact]
        public void SavedSettingsAreReadBackByANewInstanceOfTheSameKeyOnly()
        {
            string key = Guid.NewGuid().ToString();
            new CounterSettings(key) { Count = 41 }.Save();
            new CounterSettings(key) { Count = 42 }.Save();

            Assert.Equal(42, new CounterSettings(key).Count);
            Assert.Equal(3, new CounterSettings(Guid.NewGuid().ToString()).Count);
        }

        [Fact]
        public void DefaultValueIsReadWhenNoSettingsFileExists()
        {
            Assert.Equal(3, new CounterSettings(Guid.NewGuid().ToString()).Count);
        }
    }
}
