using System;
using System.Globalization;
using System.IO;
using System.Threading;
using PesqClient;
using Xunit;

namespace Program.Tests
{
    public class PesqClientTests
    {
        const string Log =
            "<?xml version=\"1.0\"?>\n<ROOT>\n" +
            "  <ROW><RELTIME>1200</RELTIME><EVENTID>5</EVENTID><EVENTPARAM1>3.25</EVENTPARAM1><EVENTPARAM2>0.5</EVENTPARAM2></ROW>\n" +
            "  <ROW><RELTIME>1300</RELTIME><EVENTID>5</EVENTID><EVENTPARAM1>3.1;3.2</EVENTPARAM1><EVENTPARAM2>0.4</EVENTPARAM2></ROW>\n" +
            "  <ROW><RELTIME>1400</RELTIME><EVENTID>6</EVENTID><EVENTPARAM1>2.75</EVENTPARAM1><EVENTPARAM2>1.5</EVENTPARAM2></ROW>\n" +
            "</ROOT>\n";

        [Fact]
        public void OpenFindsAMorningLogUnderTheDayBeforeAndValuesComeOneRowAtATime()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // The layout is rootdir\yyyyMMdd\phoneno\logindex.XML; the call is at 9:00 on the 2nd, the log under the 1st.
            string file = Path.Combine(root, Path.Combine("20240301", "5551234\\7.XML"));
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, Log);
            try
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                var pesqUl = new PesqUl();
                var dlValues = new PesqDLValues { rootdir = root, logindex = 7, phoneno = "5551234", dt = new DateTime(2024, 3, 2, 9, 0, 0) };
                Assert.True(pesqUl.Open(dlValues));

                PesqULValues ulValues;
                Assert.True(pesqUl.GetUlValue(out ulValues));
                Assert.Equal(new[] { 1200, 5 }, new[] { ulValues.reltime, ulValues.type });
                Assert.Equal(new[] { 3.25, 0.5 }, new[] { ulValues.value, ulValues.sentence });
                // The row with a list of values is passed over.
                Assert.True(pesqUl.GetUlValue(out ulValues));
                Assert.Equal(new[] { 1400, 6 }, new[] { ulValues.reltime, ulValues.type });
                Assert.Equal(new[] { 2.75, 1.5 }, new[] { ulValues.value, ulValues.sentence });
                Assert.False(pesqUl.GetUlValue(out ulValues));

                dlValues.dt = new DateTime(2024, 3, 2, 15, 0, 0);
                Assert.False(new PesqUl().Open(dlValues));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                Directory.Delete(root, true);
            }
        }

        // In a culture whose decimal separator is a comma, the sentence is read with its dot as the decimal point (as the
        // value is), and a row whose sentence is empty is passed over: the rows after it are still returned.
        [Fact]
        public void SentenceIsReadWithItsDecimalDotInACommaCultureAndARowThatFailsIsPassedOver()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string file = Path.Combine(root, Path.Combine("20240302", "5551234\\7.XML"));
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, "<?xml version=\"1.0\"?>\n<ROOT>\n" +
                "  <ROW><RELTIME>1200</RELTIME><EVENTID>5</EVENTID><EVENTPARAM1>3.25</EVENTPARAM1><EVENTPARAM2></EVENTPARAM2></ROW>\n" +
                "  <ROW><RELTIME>1400</RELTIME><EVENTID>6</EVENTID><EVENTPARAM1>2.75</EVENTPARAM1><EVENTPARAM2>0.5</EVENTPARAM2></ROW>\n" +
                "</ROOT>\n");
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                var pesqUl = new PesqUl();
                Assert.True(pesqUl.Open(new PesqDLValues { rootdir = root, logindex = 7, phoneno = "5551234", dt = new DateTime(2024, 3, 2, 9, 0, 0) }));

                PesqULValues ulValues;
                Assert.True(pesqUl.GetUlValue(out ulValues));
                Assert.Equal(1400, ulValues.reltime);
                Assert.Equal(new[] { 2.75, 0.5 }, new[] { ulValues.value, ulValues.sentence });
                Assert.False(pesqUl.GetUlValue(out ulValues));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                Directory.Delete(root, true);
            }
        }
    }
}
