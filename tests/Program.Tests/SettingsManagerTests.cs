using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using NORRIRA.IdentityRepository;
using NORRIRA.SettingsManager;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The settings manager (326) lists the settings files of a folder (legacy .config files and settings model sets),
    /// exports a chosen set to another folder and deletes it, through its own settings collection and items (the
    /// window around them is WPF, which Mono cannot run).
    /// </summary>
    public class SettingsManagerTests : IDisposable
    {
        readonly string source = Path.Combine(Path.GetTempPath(), "SettingsManagerTests_src_" + Guid.NewGuid().ToString("N"));
        readonly string target = Path.Combine(Path.GetTempPath(), "SettingsManagerTests_dst_" + Guid.NewGuid().ToString("N"));

        public SettingsManagerTests()
        {
            Directory.CreateDirectory(source);
            Directory.CreateDirectory(target);
        }

        public void Dispose()
        {
            Directory.Delete(source, true);
            Directory.Delete(target, true);
        }

        [Fact]
        public async Task SettingsFilesAreListedAndASetIsExportedAndDeleted()
        {
            // A legacy (V3/V4) settings file, and a settings model set in a file of its own.
            var legacyId = Guid.NewGuid();
            const string section = "NORRIRA.Services.Settings.DialSettings";
            File.WriteAllText(Path.Combine(source, section + "." + legacyId + ".config"),
                "<configuration><" + section + ">" +
                "<setting name=\"Name\"><value>Long calls</value></setting>" +
                "<setting name=\"Id\"><value>" + legacyId + "</value></setting>" +
                "</" + section + "></configuration>");
            var setId = Guid.NewGuid();
            File.WriteAllText(Path.Combine(source, setId + ".asconf"),
                "<SettingsSet Identity=\"" + setId + "\" Name=\"Fast ping\" ServiceIdentity=\"Ping\" TypeIdentity=\"PingSettings\">{}</SettingsSet>");
            File.WriteAllText(Path.Combine(source, "unrelated.config"), "<configuration />");

            var imports = new SettingsCollection(source);
            await imports.UpdateAsync(false);

            Assert.Equal(2, imports.Count);
            var legacy = imports.Single(i => i.Identity == legacyId);
            Assert.Equal("Long calls", legacy.Name);
            Assert.Equal(ServiceIdentity.Dial, legacy.ServiceIdentity);
            var set = imports.Single(i => i.Identity == setId);
            Assert.Equal(ServiceIdentity.Ping, set.ServiceIdentity);

            // Export and delete of a legacy item show WPF message boxes on failure, which Mono cannot load.
            Assert.False(set.Exists(target));
            Assert.True(await set.ExportAsync(target));
            var exported = new SettingsCollection(target);
            await exported.UpdateAsync(false);
            Assert.Equal("Fast ping", exported.Single().Name);

            await set.DeleteAsync();
            await imports.UpdateAsync(false);
            Assert.Equal(legacyId, imports.Single().Identity);
        }
    }
}
