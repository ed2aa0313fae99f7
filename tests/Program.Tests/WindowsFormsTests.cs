using System;
using System.Linq;
using System.Reflection;
using NORRIRA.Configuration;
using NORRIRA.Domain.Addition;
using NORRIRA.Windows.Forms;
using Xunit;

namespace Program.Tests
{
    public class WindowsFormsTests
    {
        // The dual list's numerical sort orders items (channel numbers, scrambling codes) by their leading number;
        // items without one go last. Only the sort key is checked: the lists themselves need a display.
        [Fact]
        public void DualListSortsByTheLeadingNumberOfAnItem()
        {
            MethodInfo key = typeof(MultipleSelectDualListControl).GetMethod("ListItemToInt", BindingFlags.NonPublic | BindingFlags.Static);
            Func<object, int> sortKey = item => (int)key.Invoke(null, new[] { item });

            Assert.Equal(10700, sortKey("10700"));
            Assert.Equal(412, sortKey("412 (Band I)"));
            Assert.Equal(int.MaxValue, sortKey("Any"));
        }

        // The speech codec and airplane mode controls list descriptions and read the chosen value back from them.
        [Fact]
        public void CodecAndModeTextsReadBackAsTheirValues()
        {
            foreach (var codec in new[] { SpeechCodecControlType.GsmFullRate, SpeechCodecControlType.UmtsAmr2WideBand, SpeechCodecControlType.GsmFrAmrWb })
            {
                string text = EnumDescriptionConverter.GetDescription(codec);
                Assert.False(string.IsNullOrEmpty(text));
                Assert.Equal(codec, EnumDescriptionConverter.GetEnumValue<SpeechCodecControlType>(text));
            }

            var modes = ExtendsPhoneFunctionality.PhoneFunctionalities.ToList();
            Assert.Equal(2, modes.Select(mode => mode.Value).Distinct().Count());
            Assert.Equal(PhoneFunctionality.Minimum, modes.First(mode => mode.Value == PhoneFunctionality.Off.StringValue()).Key);
        }
    }
}
