using System;
using System.Runtime.Serialization;

namespace NORRIRA.Services.Data
{
	/// <summary>
	/// Represents a URI that can carry an explicit path.
	/// </summary>
	[Serializable]
	public class UriWithPath : Uri
	{
		private string m_path;

		/// <summary>
		/// Gets the explicit path, or the absolute path of the URI when no explicit path is set.
		/// </summary>
		/// <value>The path.</value>
		public string ExplicitPath
		{
			get
			{
				if (string.IsNullOrEmpty(m_path))
				{
					return AbsolutePath;
				}

				return m_path;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="UriWithPath"/> class for <paramref name="uri"/>, carrying <paramref name="path"/>.
		/// </summary>
		/// <param name="uri">The URI.</param>
		/// <param name="path">The explicit path.</param>
		public UriWithPath(Uri uri, string path)
			: base(uri.OriginalString)
		{
			m_path = path;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="UriWithPath"/> class from serialized data.
		/// </summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The streaming context.</param>
		protected UriWithPath(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
