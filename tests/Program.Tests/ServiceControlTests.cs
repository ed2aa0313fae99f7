using System.IO;
using System.IO.Packaging;
using NORRIRA.ServiceControl.Script;
using Xunit;

namespace Program.Tests
{
    // The script runtime itself (System.Workflow) has no implementation under Mono; what runs here
    // is the script package the runtime loads its scripts from.
    public class ServiceControlTests
    {
        [Fact]
        public void ScriptPackageKeepsHeaderAndScript()
        {
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + Constants.DefaultScriptFileExtension);
            const string workflow = "<RootActivity x:Name=\"Script\" xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" />";
            try
            {
                using (Package package = ScriptPackageHelper.CreatePackage(file))
                {
                    Assert.True(package.AddHeader("Drive test", "Dial then ping"));
                    Assert.True(package.AddScript(workflow));
                }

                using (Package package = ScriptPackageHelper.OpenPackage(file))
                {
                    string name, description;
                    Assert.True(package.ReadHeader(out name, out description));
                    Assert.Equal("Drive test", name);
                    Assert.Equal("Dial then ping", description);
                    Assert.Equal(workflow, package.ReadScript());
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
