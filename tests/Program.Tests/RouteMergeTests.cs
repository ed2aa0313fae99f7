using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.Domain;
using NORRIRA.Domain.Route;
using NORRIRA.Route.Merge;
using NORRIRA.Route.Merge.Settings;
using Xunit;

namespace Program.Tests
{
    // NORRIRA.Route.Merge is the base of the route mergers: its domain module registers the MergeManager, which finds
    // the mergers registered on the container by name and lists the file extensions they take; a merger built on
    // BaseMerge reads its source and destination from BaseMergeSettings and reports progress and completion.
    [Collection("DomainResolver")]
    public class RouteMergeTests
    {
        [Fact]
        public void MergeManagerFromTheLocatedModuleGivesTheNamedMergerWhichMergesOneRouteFileIntoAnother()
        {
            var source = Path.GetTempFileName();
            var destination = Path.GetTempFileName();
            File.WriteAllLines(source, new[] { "12:00:02 cell 2", "12:00:03 cell 3" });
            File.WriteAllLines(destination, new[] { "12:00:01 cell 1" });
            try
            {
                using (var resolver = new DomainResolver())
                {
                    Assert.Contains(resolver.Modules, module => module is NORRIRA.Route.Merge.DomainModule);
                    var container = resolver.Container.CreateChildContainer();
                    container.RegisterType<IMerger, AppendingMerger>("Appending");
                    var manager = container.Resolve<MergeManager>();

                    Assert.Contains("Appending", manager.Mergers);
                    Assert.Equal(new[] { ".txt" }, manager.SupportedExtensions);
                    var merger = (AppendingMerger)manager.CreateMerger("Appending");
                    Assert.Null(manager.CreateMerger("Other"));

                    var settings = (BaseMergeSettings)merger.Settings;
                    settings.SourceUri = new Uri(source);
                    settings.DestinationUri = new Uri(destination);
                    settings.KeepOriginal = true;
                    var progress = new List<int>();
                    bool? succeeded = null, kept = null;
                    merger.Merge((p, s, c) => progress.Add(p), (ok, keep) => { succeeded = ok; kept = keep; });

                    Assert.Equal(new[] { "12:00:01 cell 1", "12:00:02 cell 2", "12:00:03 cell 3" }, File.ReadAllLines(destination));
                    Assert.Equal(new[] { 50, 100 }, progress);
                    Assert.True(succeeded == true && kept == true);
                    Assert.False(merger.IsProcessing);
                }
            }
            finally
            {
                File.Delete(source);
                File.Delete(destination);
            }
        }

        // A merger as the product's mergers are built: on BaseMerge, with its settings, progress and completion.
        private class AppendingMerger : BaseMerge
        {
            public AppendingMerger(IUnityContainer container)
                : base(null, container, new BaseMergeSettings())
            {
                SetSupportedExtensions();
            }

            public override string Name { get { return "Appending"; } }

            public override void Merge(Action<int, int, int> progressHandler, Action<bool, bool> completeHandler)
            {
                IsProcessing = true;
                OnProgressAction = progressHandler;
                OnCompleteAction = completeHandler;
                var lines = File.ReadAllLines(MergeSettings.SourceUri.LocalPath);
                for (int i = 0; i < lines.Length; i++)
                {
                    File.AppendAllLines(MergeSettings.DestinationUri.LocalPath, new[] { lines[i] });
                    ProviderProgress = (i + 1) * 100 / lines.Length;
                }
                IsProcessing = false;
                OnCompleteAction(true, MergeSettings.KeepOriginal);
            }

            public override void Close()
            {
            }

            protected override bool CheckIfMerge(IServiceProviderInformation serviceProviderInformation) { return true; }

            protected override void SetSupportedExtensions() { SupportedExtensions = new[] { ".txt" }; }

            protected override int MergeServiceProvider(IServiceProviderInformation serviceProviderInformation) { return 0; }
        }
    }
}
