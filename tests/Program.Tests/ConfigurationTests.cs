using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Configuration;
using Xunit;

namespace Program.Tests
{
    public class ConfigurationTests
    {
        public class HostSettings
        {
            [HostAddressValidator]
            public string Host { get; set; }
        }

        [Fact]
        public void HostAddressValidatorOnAPropertyRejectsAnInvalidHostOnly()
        {
            Validator validator = ValidationFactory.CreateValidator(typeof(HostSettings));

            Assert.True(validator.Validate(new HostSettings { Host = "server.example.com" }).IsValid);

            var results = validator.Validate(new HostSettings { Host = "not a host!" });
            var result = Assert.Single(results);
            Assert.Equal("Host", result.Key);
            Assert.False(string.IsNullOrEmpty(result.Message));
        }

        [Fact]
        public void RangeDependencyValidatorRejectsValuesOutsideItsBounds()
        {
            var validator = new RangeDependencyValidator(1, RangeBoundaryType.Inclusive, 10, RangeBoundaryType.Exclusive, false);

            Assert.True(validator.Validate(1).IsValid);
            Assert.False(validator.Validate(10).IsValid);
            Assert.False(validator.Validate(0).IsValid);
        }

        [Fact]
        public void EncryptedStringDecryptsToTheOriginal()
        {
            string encrypted = "secret value".Encrypt();

            Assert.NotEqual("secret value", encrypted);
            Assert.Equal("secret value", encrypted.Decrypt());
        }
    }
}
