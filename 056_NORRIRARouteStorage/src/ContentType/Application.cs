/*
 * Holds Open Packaging Conventions content type strings for package digital signature and core
 * properties parts, as compile-time constants.
 */
namespace NORRIRA.Route.Storage.ContentType
{
    /// <summary>
    /// Contains application specific mime types
    /// </summary>
    public static class Application
    {
        public const string DigitalSignature = "application/vnd.openxmlformats-package.digital-signature-xmlsignature+xml";

        public const string CoreProperties = "application/vnd.openxmlformats-package.core-properties+xml";
    }
}
