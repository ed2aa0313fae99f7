using System;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using Xunit;

namespace Program.Tests
{
    // NORRIRA.Business: the bands, channels and values that settings, scanners and decoders pass around.
    public class BusinessTests
    {
        [Fact]
        public void WcdmaUarfcnFollowsTheFrequencyAndTheDownlinkUarfcnGivesTheBand()
        {
            Assert.Equal((short)10700, Wcdma.GetDownlinkUarfcnFromFrequency(new Frequency(2140d, Unit.Megahertz), Wcdma.BandI).ToInt16());
            Assert.Equal((short)9750, Wcdma.GetUplinkUarfcnFromFrequency(new Frequency(1950d, Unit.Megahertz), Wcdma.BandI).ToInt16());

            Assert.Same(Wcdma.BandI, Wcdma.GuessDownlinkFddFrequencyBand(10700, null));
            // Bands V and VI share their channels: only the country tells them apart.
            Assert.Null(Wcdma.GuessDownlinkFddFrequencyBand(4400, null));
            Assert.Same(Wcdma.BandVI, Wcdma.GuessDownlinkFddFrequencyBand(4400, MobileCountryCode.Japan));
        }

        [Fact]
        public void LteEarfcnAndFrequencyConvertBothWaysAndOutsideTheBandFails()
        {
            Earfcn earfcn;
            Assert.True(Lte.TryGetEarfcn(Lte.Band1, new Frequency(2140d, Unit.Megahertz), out earfcn));
            Assert.Equal(300, earfcn.ToInt32());

            Frequency frequency;
            Assert.True(Lte.TryGetFrequency(new Earfcn(300), out frequency));
            Assert.Equal(2140000000L, frequency.Hertz);

            Assert.False(Lte.TryGetEarfcn(Lte.Band1, new Frequency(1000d, Unit.Megahertz), out earfcn));
            Assert.False(earfcn.IsValid);
        }

        [Fact]
        public void LteEarfcnOfAFrequencyAboveAnUnpairedBandFails()
        {
            Earfcn earfcn;
            // Band 33 spans 1900 to 1920 MHz; 1925 MHz would give 36250, a band 34 channel.
            Assert.False(Lte.TryGetEarfcn(Lte.Band33, new Frequency(1925d, Unit.Megahertz), out earfcn));
        }

        [Fact]
        public void GsmBandIsGuessedFromTheArfcnAndATechnologyHoldsItsBands()
        {
            Assert.Same(Gsm.BandP900, Gsm.GuessFrequencyBand(10, false, false));
            // 512 to 810 are 1800 or 1900 channels: the caller's choice decides.
            Assert.Same(Gsm.Band1800, Gsm.GuessFrequencyBand(600, true, false));
            Assert.Same(Gsm.Band1900, Gsm.GuessFrequencyBand(600, false, true));
            Assert.Null(Gsm.GuessFrequencyBand(600, true, true));

            var gsm = new Gsm();
            Assert.Equal(RadioTechnology.Gsm, gsm.RadioTechnology);
            Assert.Equal(Gsm.AllBands.Count, gsm.Bands.Count);
        }

        [Fact]
        public void PairedBandSpansBothDirectionsAndItsChannelsAreTheDownlinkChannels()
        {
            PairedBand band = Gsm.BandP900;

            Assert.Equal(890d, band.UplinkFrequencyRange.Min.Megahertz);
            Assert.Equal(band.UplinkFrequencyRange.Min, band.FrequencyRange.Min);
            Assert.Equal(band.DownlinkFrequencyRange.Max, band.FrequencyRange.Max);
            Assert.Equal(124, band.Channels.Count);
            Assert.Same(band.DownlinkChannels, band.Channels);
            Assert.True(band.Channels.All(channel => channel.FrequencyRange.Min.CompareTo(band.DownlinkFrequencyRange.Min) >= 0));
        }

        [Fact]
        public void FileSizeIsReadFromTextAndAnUnsetSizeFailsItsSelfValidation()
        {
            Assert.Equal(1500000d, new FileSize("1.5 MB").ToDouble(Unit.Bytes));
            Assert.Equal(2000d, new FileSize("2 kb").ToDouble(Unit.Bytes));
            Assert.Throws<InvalidOperationException>(() => new FileSize("3 parsecs"));

            Validator validator = ValidationFactory.CreateValidator(typeof(FileSize));
            Assert.True(validator.Validate(new FileSize(10)).IsValid);
            Assert.False(validator.Validate(new FileSize()).IsValid);
        }

        [Fact]
        public void PhoneNumberAllowsDigitsStarHashAndPlusOnly()
        {
            Validator validator = ValidationFactory.CreateValidator(typeof(PhoneNumber));

            Assert.True(validator.Validate(new PhoneNumber("+46701234*#")).IsValid);
            Assert.False(validator.Validate(new PhoneNumber("070-123")).IsValid);
            Assert.False(validator.Validate(new PhoneNumber("1234567890123456")).IsValid);
        }
    }
}
