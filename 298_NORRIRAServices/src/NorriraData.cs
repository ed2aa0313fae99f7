/*
 * Defines the result summary of a WAP page download and the choice of HTTP client for posts.
 * WapGetExecutionSummary keeps the page URI as a named entry in its base property store and the
 * page bytes, content type and encoding as its own properties, filling all four from a session
 * result. HttpPostClientType has two clients plus alias names that share their values.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography.X509Certificates;

using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Serialization;
using NORRIRA.Domain;
using NORRIRA.Domain.License;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;

using NORRIRA.Services.Data;
using NORRIRA.Services.Settings;

using NORRIRA.ServiceModel.Resources;

namespace NORRIRA.Services
{
    [Serializable]
    public class WapGetExecutionSummary : DataServiceExecutionSummaryBase
    {
        private const string PageUriLabel = "DownloadedWapPage";

        public WapGetExecutionSummary()
        {
            // Adds the page URI entry that PageUri reads and writes through the base indexer.
            base.AddProperty(PageUriLabel, string.Empty);
        }

        public WapGetExecutionSummary(WapGetSessionResult result)
            : base(result)
        {
            // By language rules this check runs only after base(result) has already received the
            // argument.
            if (result == null)
                throw new ArgumentNullException("result");

            // Added before PageUri is assigned below, since its setter writes to this entry.
            base.AddProperty(PageUriLabel, string.Empty);
            PageContent = result.PageContent;
            PageContentType = result.PageContentType;
            PageUri = result.PageUri;
            PageEncoding = result.PageEncoding;
        }
        #region Custom properties with parameters
        public Uri PageUri
        {
            get { return (Uri)this[PageUriLabel]; }
            private set { this[PageUriLabel] = value; }
        }
        /// <summary>
        /// Plain auto-properties, unlike PageUri, so they are not part of the labelled property
        /// store.
        /// </summary>
        public byte[] PageContent { get; private set; }
        public string PageContentType { get; private set; }
        public System.Text.Encoding PageEncoding { get; private set; }
        #endregion
    }

    /// <summary>
    /// Indicates the type of the Http client which will be used for HTTP post.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionConverter))]
    [Surrogate(typeof(HttpPostClientSurrogate))]
    public enum HttpPostClientType
    {
        /// <summary>
        /// NORRIRA browser
        /// </summary>
        [LocalizedDescription("NORRIRABrowser", typeof(Properties.Resources))]
        NORRIRABrowser = 0,
        /// <summary>
        /// Internet Explorer browser
        /// </summary>
        [LocalizedDescription("InternetExplorer", typeof(Properties.Resources))]
        InternetExplorer = 1,

        // The names that the data-service equipment (345) uses, written from its callers (they stood nowhere); guesses.
        HttpClient = NORRIRABrowser,
        /// <summary>
        /// Each alias here shares its number with the member it names, so IE and InternetExplorer
        /// compare equal.
        /// </summary>
        IE = InternetExplorer
    }
}
