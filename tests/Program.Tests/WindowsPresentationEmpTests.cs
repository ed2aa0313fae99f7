using System;
using System.Linq;
using System.Runtime.Serialization;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.EMP.TVP.Additions;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl.Enums;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;
using NORRIRA.Windows.Forms.CategoryGridEditControls;
using NORRIRA.Windows.Presentation.EMP;
using Xunit;

namespace Program.Tests
{
    // 065 NORRIRA.Windows.Presentation.EMP: the edit controls of 048's EMP additions, which the host's category grid
    // (133's CategoryGridEditControlFactory) creates by the assembly and type names each addition gives. WinForms
    // controls need a display under Mono, so the controls are found by those names but not created here.
    public class WindowsPresentationEmpTests
    {
        [Fact]
        public void EveryAdditionNamingThisAssemblyFindsItsEditControl()
        {
            var additions = typeof(WcdmaScanningAddition).Assembly.GetTypes()
                .Where(type => typeof(IUserControlAddition).IsAssignableFrom(type) && !type.IsAbstract)
                .Select(type => (IUserControlAddition)FormatterServices.GetUninitializedObject(type))
                .Where(addition => addition.UserControlAssemblyName == typeof(ItemContainer<>).Assembly.GetName().Name)
                .ToList();

            Assert.Equal(3, additions.Count);
            foreach (var addition in additions)
            {
                var control = Type.GetType(addition.UserControlTypeName + ", " + addition.UserControlAssemblyName);
                Assert.True(control != null && typeof(CategoryGridEditControl).IsAssignableFrom(control), addition.UserControlTypeName);
            }
        }

        [Fact]
        public void SelectionListsShowAnEnumsDescriptionAndOtherValuesAsTheyAre()
        {
            Assert.Equal("Wcdma scan mode cpich", new ItemContainer<WcdmaScanMode>(WcdmaScanMode.Cpich).ToString());
            Assert.Equal("511", new ItemContainer<ushort>(511).ToString());
        }

        [Fact]
        public void ScanModeAnswerReadsBackWhatTheRequestCarries()
        {
            var request = new WcdmaNetworkScanMode(OperationType.Set);
            request.AddScanModeIE(WcdmaScanMode.Network);
            request.AddBchParametersIE(WcdmaScanBchParameter.List, 0, 2560, 0x12345);
            request.AddNetworkParametersIE(WcdmaScanNetworkParameter.CpichRssi, -100, -20, true);
            request.AddUarfcnIntervalIE(10562, 10838, 9612, 9888);

            var answer = new WcdmaNetworkScanMode(request);
            Assert.Equal(WcdmaScanMode.Network, answer.NetworkScanMode);
            Assert.Equal(2560, answer.BchParameterTimeout);
            Assert.Equal(0x12345u, answer.BchParameterBchMask);
            Assert.Equal(-100, answer.NetworkParameterRssiLimit);
            Assert.Equal((sbyte)-20, answer.NetworkParameterCellThreshold);
            Assert.True(answer.NetworkParameterIncAddChannels);
            Assert.Equal(new ushort[] { 10562, 10838, 9612, 9888 }, answer.UarfcnInterval.SelectMany(i => new[] { i.Min, i.Max }));
        }
    }
}
