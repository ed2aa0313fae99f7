using System;
using System.Drawing;
using System.Reflection;
using Microsoft.Win32;
using NORRIRA.Diagnostics;
using Xunit;

namespace Program.Tests
{
    public class DiagnosticsTests
    {
        // The text every check holds before its first run (Properties.Resources.DefaultStatus).
        const string NotRunText = "User {0}: {1}";

        [Theory]
        [InlineData(DiagnosticsType.AdminRights)]
        [InlineData(DiagnosticsType.AutoPlay)]
        [InlineData(DiagnosticsType.Performance)]
        [InlineData(DiagnosticsType.Documents)]
        [InlineData(DiagnosticsType.Firewall)]
        [InlineData(DiagnosticsType.Ipv6)]
        [InlineData(DiagnosticsType.PowerManagement)]
        [InlineData(DiagnosticsType.Screensaver)]
        [InlineData(DiagnosticsType.Update)]
        [InlineData(DiagnosticsType.WMPSync)]
        [InlineData(DiagnosticsType.MinimumConfiguration)]
        [InlineData(DiagnosticsType.MaximumConfiguration)]
        public void RunDetectsAndReportsEachCheck(DiagnosticsType type)
        {
            IDiagnostics check = DiagnosticsFactory.GetInstance(type);

            Assert.True(check.Detect());

            Assert.NotEqual(CategoryType.None, check.Category);
            Assert.False(string.IsNullOrEmpty(check.Report()));
            Assert.NotEqual(NotRunText, check.StatusText);
        }

        [Fact]
        public void ReportNumbersEveryCheckAndSaysWhenWmiIsMissing()
        {
            IDiagnostics performance = DiagnosticsFactory.GetInstance(DiagnosticsType.Performance);
            performance.Detect();

            string report = DiagnosticsEnumerator.GenerateReport();

            Assert.Contains(Environment.NewLine + "3. " + performance.Report(), report);
            Assert.Contains(Environment.NewLine + "12. ", report);
            Assert.DoesNotContain("13. ", report);
            Assert.Contains("WMI is not available", report);
        }

        [Fact]
        public void PerformanceIsOkOnlyWhenAdjustedForBestPerformance()
        {
            const string path = @"Software\Microsoft\Windows\CurrentVersion\Explorer\VisualEffects";
            IDiagnostics check = DiagnosticsFactory.GetInstance(DiagnosticsType.Performance);
            RegistryKey key = Registry.CurrentUser.CreateSubKey(path);
            object previous = key.GetValue("VisualFXSetting");
            try
            {
                key.SetValue("VisualFXSetting", 2, RegistryValueKind.DWord);
                check.Detect();
                Assert.Equal(StatusType.Ok, check.Status);

                key.SetValue("VisualFXSetting", 3, RegistryValueKind.DWord);
                check.Detect();
                Assert.Equal(StatusType.NotOk, check.Status);
            }
            finally
            {
                if (previous == null)
                    key.DeleteValue("VisualFXSetting", false);
                else
                    key.SetValue("VisualFXSetting", previous);
                key.Close();
            }
        }

        [Fact]
        public void PowerManagementWithoutPowercfgListsEverySettingItCouldNotConfirm()
        {
            IDiagnostics check = DiagnosticsFactory.GetInstance(DiagnosticsType.PowerManagement);

            check.Detect();

            Assert.Equal(StatusType.NotOk, check.Status);
            Assert.Equal(6, check.StatusText.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Length);
        }

        [Fact]
        public void RunColoursOkGreenFixableOrangeFailedRedAndNotRunGrey()
        {
            MethodInfo colour = typeof(NORRIRA.ComputerDiagnostics.Form1).GetMethod(
                "GetStatusColor", BindingFlags.NonPublic | BindingFlags.Static);
            Func<StatusType, bool, Color> get = (status, fixable) => (Color)colour.Invoke(null, new object[] { status, fixable });

            Assert.Equal(Color.LightGray, get(StatusType.NotRun, true));
            Assert.Equal(Color.Green, get(StatusType.Ok, true));
            Assert.Equal(Color.Orange, get(StatusType.NotOk, true));
            Assert.Equal(Color.Red, get(StatusType.NotOk, false));
        }
    }
}
