using System;
using System.IO.Packaging;
namespace NORRIRA.ServiceControl.Script
{
    /// <summary>
    /// Script package parts.
    /// </summary>
    internal static class ScriptPackageParts
    {
        #region Fields

        /// <summary>
        /// Script header content type.
        /// </summary>
        public const string HeaderContentType = @"text/xml";

        /// <summary>
        /// Script header relationship type.
        /// </summary>
        public const string HeaderRelationshipType = @"http://schemas.ascom.com/NORRIRA/servicecontrol/scriptheader";

        /// <summary>
        /// Script part content type.
        /// </summary>
        public const string ScriptContentType = @"text/xml";

        /// <summary>
        /// Script part relationship type.
        /// </summary>
        public const string ScriptRelationshipType = @"http://schemas.ascom.com/NORRIRA/servicecontrol/script";

        /// <summary>
        /// Script Header part URI
        /// </summary>
        public static readonly Uri HeaderPart;

        /// <summary>
        /// Script part URI 
        /// </summary>
        public static readonly Uri ScriptPart;
        
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes static members of the ScriptPackageParts class.
        /// </summary>
        static ScriptPackageParts()
        {
            ScriptPackageParts.HeaderPart = PackUriHelper.CreatePartUri(new Uri("/script/header.xml", UriKind.Relative));
            ScriptPackageParts.ScriptPart = PackUriHelper.CreatePartUri(new Uri("/script/script.xml", UriKind.Relative));
        }

        #endregion
    }
}
