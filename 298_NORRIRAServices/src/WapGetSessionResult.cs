using System;
using System.Text;
using NORRIRA.Services.Properties;

namespace NORRIRA.Services
{
	/// <summary>
	/// Result of a WAP get session.
	/// </summary>
	public class WapGetSessionResult : DataSessionResult
	{
		private const string PageUriLabel = "DownloadedWapPage";
		private byte[] pageContent;
		private string pageContentType;
		private Encoding pageEncoding;

		/// <summary>
		/// Initializes a new instance of the <see cref="WapGetSessionResult"/> class.
		/// </summary>
		/// <param name="transfer">The transfer statistic instance.</param>
		/// <param name="pageUri">The Uris of the page.</param>
		/// <param name="pageContent">Content of the page.</param>
		/// <param name="pageContentType">Type of the page's content.</param>
		/// <param name="pageEncoding">Encoding of the page's content.</param>
		/// <exception cref="ArgumentNullException"><paramref name="pageUri"/> or <paramref name="pageContent"/>is null.</exception>
		public WapGetSessionResult(Transfer transfer, Uri pageUri, byte[] pageContent, string pageContentType, Encoding pageEncoding)
				: base(transfer)
		{
			if (pageUri == null)
			{
				throw new ArgumentNullException(Resources.StringExceptionUriNull);
			}

			if (pageContent == null)
			{
				throw new ArgumentNullException(Resources.StringExceptionContentNull);
			}

			PageUri = pageUri;
			PageContent = pageContent;
			PageContentType = string.IsNullOrEmpty(pageContentType) ? string.Empty : pageContentType;
			PageEncoding = pageEncoding;
		}

		/// <summary>
		/// Gets the Uri that points to the downloaded page.
		/// </summary>
		/// <value>The Page URI.</value>
		public Uri PageUri
		{
			get { return (Uri)this[WapGetSessionResult.PageUriLabel]; }
			private set { this[WapGetSessionResult.PageUriLabel] = value; }
		}

		/// <summary>
		/// Gets the content of the page.
		/// </summary>
		/// <value>The content of the page.</value>
		public byte[] PageContent
		{
			get { return pageContent; }
			private set 
			{ 
				pageContent = value; 
			}
		}

		/// <summary>
		/// Gets the type of the content of the page.
		/// </summary>
		/// <value>The type of the content.</value>
		public string PageContentType
		{
			get { return pageContentType; }
			private set { pageContentType = value; }
		}

		/// <summary>
		/// Gets the encoding of the page bytes.
		/// </summary>
		/// <value>The encoding.</value>
		public Encoding PageEncoding
		{
			get { return pageEncoding; }
			private set 
			{ 
				pageEncoding = value; 
			}
		}
	}
}
