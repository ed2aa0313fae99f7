using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Practices.Prism.PubSubEvents;
using NORRIRA.Components;
using NORRIRA.ImagePositioning.Common;
using NORRIRA.ImagePositioning.Common.Events;
using NORRIRA.ImagePositioning.Common.Services;
using NORRIRA.ImagePositioning.UserNotificationModule.ViewModels;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// Image positioning (052) and the view model of its user notification module (245), on paths that need no WPF
    /// (a map adapter hands out a WPF element, which Mono cannot load, so the placement is reached through the
    /// position converter that the adapter is). The converter: 1000 screen pixels per degree, screen (0,0) at
    /// 10.0 E 50.0 N, shifted by OffsetX. The TAB file places plan.png (200x100): (0,0) at 10.0 E 50.0 N,
    /// (200,0) at 10.2 E 50.0 N, (0,100) at 10.0 E 49.9 N.
    /// </summary>
    public class ImagePositioningTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "ImagePositioningTests_" + Guid.NewGuid().ToString("N"));
        readonly EventAggregator events = new EventAggregator();
        readonly SettingsService settings = new SettingsService();
        readonly FakeConverter converter = new FakeConverter();

        public ImagePositioningTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        string WriteTab(bool withImage = true)
        {
            if (withImage)
            {
                using (var bitmap = new Bitmap(200, 100))
                {
                    bitmap.Save(Path.Combine(dir, "plan.png"), ImageFormat.Png);
                }
            }
            string tab = Path.Combine(dir, "plan.tab");
            File.WriteAllText(tab,
                "!table\r\n!version 300\r\n!charset WindowsLatin1\r\n\r\nDefinition Table\r\n  File \"plan.png\"\r\n  Type \"RASTER\"\r\n" +
                "  (10,50) (0,0) Label \"Pt 1\",\r\n  (10.2,50) (200,0) Label \"Pt 2\",\r\n  (10,49.9) (0,100) Label \"Pt 3\"\r\n" +
                "  CoordSys Earth Projection 1, 104\r\n  Units \"degree\"\r\n");
            return tab;
        }

        ImageReference PlaceTab()
        {
            string tab = WriteTab();
            return ImageReference.TryCreateFromTabFile(tab, TabFile.ReadFromFile(new FileInfo(tab)), converter);
        }

        [Fact]
        public void TabFile_PlacesImage_WithEstimatedBottomRight()
        {
            ImageReference image = PlaceTab();

            Assert.Equal(Path.Combine(dir, "plan.png"), image.Path);
            Assert.Equal(50.0, image.TopLeft.AbsolutePoint.Latitude, 9);
            Assert.Equal(49.9, image.BottomLeft.AbsolutePoint.Latitude, 9);
            Assert.Equal(49.9, image.BottomRight.AbsolutePoint.Latitude, 9);
            Assert.Equal(10.2, image.BottomRight.AbsolutePoint.Longitude, 9);
        }

        [Fact]
        public void PositionUpdate_FollowsScreen_OrMap_ByPropagationMode()
        {
            ImageReference image = PlaceTab();

            // Loaded (and locked) images keep their geo position: screen points follow the map.
            image.PositionUpdatePropagation = PositionUpdatePropagationMode.SecondaryToPrimary;
            image.ForcePositionUpdate();
            Assert.Equal(200, image.BottomRight.ScreenPoint.X, 6);
            Assert.Equal(100, image.BottomRight.ScreenPoint.Y, 6);

            // Unlocked, the image stays on screen while the map moves under it: its geo position changes.
            image.PositionUpdatePropagation = PositionUpdatePropagationMode.Any;
            converter.OffsetX = 50;
            image.ForcePositionUpdate();
            Assert.Equal(0, image.TopLeft.ScreenPoint.X, 6);
            Assert.Equal(9.95, image.TopLeft.AbsolutePoint.Longitude, 9);
        }

        [Fact]
        public void ExportedTabFile_HoldsTheTopRightCorner()
        {
            var exported = new FileInfo(Path.Combine(dir, "export.tab"));

            TabFileExport.ExportToTabfile(PlaceTab(), exported);

            TabFile tab = TabFile.ReadFromFile(exported);
            Assert.Equal("plan.png", tab.ImageFileName);
            Assert.Equal(200, tab.ReferencePoints.TopRight.RelativePosition.X);
            Assert.Equal(0, tab.ReferencePoints.TopRight.RelativePosition.Y);
            Assert.Equal(10.2, tab.ReferencePoints.TopRight.AbsolutePosition.Longitude.DecimalDegreeWithDirection, 9);
            Assert.Equal(50.0, tab.ReferencePoints.TopRight.AbsolutePosition.Latitude.DecimalDegreeWithDirection, 9);
        }

        [Fact]
        public async Task Manager_LoadsImageFile_AndTellsItsSource()
        {
            WriteTab();
            var manager = new ImageReferenceManager(settings, events);
            var states = new List<ImageReferenceManagerStateChangeEventArguments>();
            events.GetEvent<ImageReferenceManagerStateChangeEvent>().Subscribe(states.Add, true);

            Result result = await manager.TryLoadFromFileAsync(Path.Combine(dir, "plan.png"));

            Assert.True(result.Success);
            Assert.Equal(Path.Combine(dir, "plan.png"), manager.ImageReference.Path);
            Assert.True(settings.ImageVisible);
            Assert.Equal(ImageReferenceManagerState.ImageReferenceUpdated, states[states.Count - 1].ChangedState);
            Assert.Equal(ImageReferenceSource.Image, states[states.Count - 1].ImageReferenceSource);
        }

        [Fact]
        public async Task Manager_FailsForMissingFile_MissingImage_AndInvalidTab()
        {
            var manager = new ImageReferenceManager(settings, events);
            Result missing = await manager.TryLoadFromFileAsync(Path.Combine(dir, "none.tab"));
            Result noImage = await manager.TryLoadFromFileAsync(WriteTab(withImage: false));
            string invalid = Path.Combine(dir, "invalid.tab");
            File.WriteAllText(invalid, "Definition Table\r\n  File \"plan.png\"\r\n");
            Result notTab = await manager.TryLoadFromFileAsync(invalid);

            Assert.False(missing.Success);
            Assert.Contains("none.tab", missing.AdditionalInformation);
            Assert.False(noImage.Success);
            Assert.Contains("plan.png", noImage.AdditionalInformation);
            Assert.False(notTab.Success);
            Assert.Contains("invalid.tab", notTab.AdditionalInformation);
            Assert.False(settings.ImageVisible);
        }

        [Fact]
        public void UserNotification_IsShownUntilOk()
        {
            var viewModel = new UserNotificationViewModel(events);

            new EventUserNotificationService(events).Notify("Export failed", "Disk full");

            Assert.True(viewModel.NotificationVisible);
            Assert.Equal("Export failed", viewModel.NotificationText);
            Assert.Equal("Disk full", viewModel.AdditionalInformationText);
            ((ICommand)viewModel.OkCommand).Execute(null);
            Assert.False(viewModel.NotificationVisible);
        }

        sealed class FakeConverter : IPositionConverter
        {
            const double Scale = 1000, Lat0 = 50, Lon0 = 10;

            public double OffsetX;

            public AbsolutePoint ScreenToAbsolute(ScreenPoint screen)
            {
                return new AbsolutePoint(Lat0 - screen.Y / Scale, Lon0 + (screen.X - OffsetX) / Scale);
            }

            public ScreenPoint AbsoluteToScreen(AbsolutePoint absolute)
            {
                return new ScreenPoint(OffsetX + (absolute.Longitude - Lon0) * Scale, (Lat0 - absolute.Latitude) * Scale);
            }
        }
    }
}
