using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Program.Tests
{
    [Collection("CurrentDirectory")]
    public class TraceToggleTests
    {
        const string Config =
            "<categorySources>\n" +
            "    <add switchValue=\"Off\" name=\"General\">\n" +
            "    <add switchValue=\"all\" name=\"Core\">\n" +
            "    <add switchValue=\"Verbose\" name=\"Equipment\">\n" +
            "</categorySources>\n";

        static readonly Type ProgramType = Type.GetType("TraceToggle.Program, TraceToggle", true);

        static object Call(string method, params object[] arguments) =>
            ProgramType.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, arguments);

        static string[] States(string path) =>
            ((System.Collections.IEnumerable)Call("GetItems", path)).Cast<object>().Select(i => i.ToString().Trim()).ToArray();

        [Fact]
        public void EnableAndDisableRewriteEveryListedCategory()
        {
            string previous = Environment.CurrentDirectory;
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(folder, "Configuration"));
            string file = Path.Combine(folder, "Configuration", "Investigation.Logging.config");
            File.WriteAllText(file, Config);
            try
            {
                Environment.CurrentDirectory = folder;
                Type switchValue = ProgramType.Assembly.GetType("TraceToggle.SwitchValue");

                Call("SetSwitchValue", Enum.Parse(switchValue, "All"));
                Assert.Contains("<add switchValue=\"Verbose\" name=\"Equipment\">", File.ReadAllText(file));
                File.WriteAllText(file, File.ReadAllText(file).Replace("Verbose", "Off"));
                Assert.Equal(new[] { "<add switchValue=\"All\" name=\"General\">", "<add switchValue=\"All\" name=\"Core\">", "<add switchValue=\"Off\" name=\"Equipment\">" }, States(file));

                Call("SetSwitchValue", Enum.Parse(switchValue, "Off"));
                Assert.All(States(file), s => Assert.StartsWith("<add switchValue=\"Off\"", s));
            }
            finally
            {
                Environment.CurrentDirectory = previous;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ShowingTheSettingReadsStatesInAnyCase()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<add switchValue=\"off\" name=\"General\">\n<add switchValue=\"all\" name=\"Core\">\n");
            try
            {
                Assert.Equal(new[] { "<add switchValue=\"Off\" name=\"General\">", "<add switchValue=\"All\" name=\"Core\">" }, States(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }

    [CollectionDefinition("CurrentDirectory", DisableParallelization = true)]
    public class CurrentDirectoryCollection
    {
    }
}
