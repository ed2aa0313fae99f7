/*
 * Keeps a package's content-types XML document in memory and writes it back to the stream it came
 * from. The document is loaded from that stream, or from a resource string when the stream is
 * empty. Lookups and additions check Override entries by part name first, then Default entries by
 * extension. Additions stay in memory until Flush, and disposing flushes and then disposes the
 * stream, so the helper owns it.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using NORRIRA.Core.Properties;
using NORRIRA.Core.Trace;

namespace NORRIRA.Core.Packaging
{
	internal class ContentTypeHelper : IDisposableImpl
	{
		private const string Default = "Default";
		private const string Override = "Override";
		private const string Extension = "Extension";
		private const string ContentType = "ContentType";
		private const string PartName = "PartName";
		private const string ContentTypesNamespace = "http://schemas.openxmlformats.org/package/2006/content-types";
		private readonly Stream contentStream;
		private readonly XmlDocument content;
		private readonly FolderPackagePart contentPart;

		public ContentTypeHelper(Stream contentStream)
		{
			this.contentStream = contentStream;
			// With no resolver, loading does not fetch external DTDs or entities referenced by the
			// XML.
			content = new XmlDocument { XmlResolver = null };
			Initialize();
		}

		public void AddContentType(Uri partUri, string contentType)
		{
			// A read-only stream could never be saved, so additions are silently ignored.
			if (!contentStream.CanWrite)
				return;

			// For example "/word/document.xml" gives ".xml", trimmed to "xml", the form stored in
			// Default entries.
			string extension = Path.GetExtension(partUri.ToString()).TrimStart('.');

			XmlNodeList nodes = FindNodes(string.Format(CultureInfo.InvariantCulture,
			                                            "/a:Types/a:{0}[@{1}='{2}']", Override, PartName, partUri));
			if (nodes.Count == 0)
			{
				nodes = FindNodes(string.Format(CultureInfo.InvariantCulture,
				                                "/a:Types/a:{0}[@{1}='{2}']", Default, Extension, extension));
			}

			XmlElement element = null;
			// If an entry matches but with a different type, an Override for this part is added.
			// For example, with Default xml=application/xml, adding "/a.xml" as text/plain adds an
			// Override with PartName "/a.xml". If no entry matches, a Default for the extension is
			// added; an identical match adds nothing.
			if (nodes.Count != 0)
			{
				if (!HasContentType(nodes, contentType))
					element = CreateOverrideContentType(partUri, contentType);
			}
			else
				element = CreateDefaultExtensionType(extension, contentType);

			if (element == null)
				return;

			XmlElement docElement = content.DocumentElement;
			if (docElement != null)
			{
				docElement.AppendChild(element);
			}
		}

		public string GetContentType(Uri partUri)
		{
			string extension = Path.GetExtension(partUri.ToString()).TrimStart('.');

			XmlNodeList nodes = FindNodes(string.Format(CultureInfo.InvariantCulture,
			                                            "/a:Types/a:{0}[@{1}='{2}']", Override, PartName, partUri));
			if (nodes.Count == 0)
			{
				nodes = FindNodes(string.Format(CultureInfo.InvariantCulture,
				                                "/a:Types/a:{0}[@{1}='{2}']", Default, Extension, extension));
			}

			// An empty string means no Override or Default entry matched.
			string contentType = string.Empty;
			if (nodes.Count > 0)
			{
				XmlAttributeCollection collection = nodes[0].Attributes;
				if (collection != null)
					contentType = collection[ContentType].Value;
			}
			return contentType;
		}

		public void Flush()
		{
			if (!contentStream.CanWrite)
				return;

			try
			{
				contentStream.Seek(0, SeekOrigin.Begin);
			}
			catch (IOException e)
			{
				Tracer.Write(TraceCategory.Core, TraceEventType.Error, "", e);
				throw;
			}
			catch (NotSupportedException e)
			{
				Tracer.Write(TraceCategory.Core, TraceEventType.Error, "", e);
				throw;
			}
			catch (ObjectDisposedException e)
			{
				Tracer.Write(TraceCategory.Core, TraceEventType.Error, "", e);
				throw;
			}

			// CloseOutput is false so disposing the writer leaves contentStream open for later
			// flushes and for OnDispose.
			var settings = new XmlWriterSettings
			               	{
			               		CloseOutput = false,
			               		Encoding = Encoding.UTF8
			               	};

			using (var writer = XmlWriter.Create(contentStream, settings))
			{
				content.WriteContentTo(writer);
			}
		}

		protected override void OnDispose(bool disposing)
		{
			// On the finalizer path the stream may already be finalized, so nothing is flushed.
			if (!disposing)
				return;

			Flush();
			contentStream.Dispose();
		}

		private void Initialize()
		{
			// An empty stream starts from the template rather than failing to parse.
			if (contentStream.Length == 0)
				content.LoadXml(Resources.ContentTypes);
			else
				content.Load(contentStream);
		}

		private XmlElement CreateDefaultExtensionType(string extension, string contentType)
		{
			XmlElement element = content.CreateElement(Default, ContentTypesNamespace);
			element.SetAttribute(Extension, extension);
			element.SetAttribute(ContentType, contentType);
			return element;
		}

		private XmlElement CreateOverrideContentType(Uri partUri, string contentType)
		{
			XmlElement element = content.CreateElement(Override, ContentTypesNamespace);
			element.SetAttribute(PartName, partUri.ToString());
			element.SetAttribute(ContentType, contentType);
			return element;
		}

		private XmlNodeList FindNodes(string query)
		{
			// The XPath queries use the prefix "a" because the elements live in the content-types
			// namespace and unprefixed XPath names would not match them.
			var manager = new XmlNamespaceManager(content.NameTable);
			manager.AddNamespace("a", ContentTypesNamespace);

			XmlNodeList nodes = null;
			XmlElement element = content.DocumentElement;
			if (element != null)
			{
				nodes = element.SelectNodes(query, manager);
			}
			return nodes;
		}

		/// <summary>
		/// The comparison is ordinal and case-sensitive against each node's ContentType attribute.
		/// </summary>
		private static bool HasContentType(IEnumerable list, string contentType)
		{
			return list.Cast<XmlNode>()
				.Any(node =>
				     node.Attributes != null &&
				     node.Attributes[ContentType].Value == contentType);
		}
	}
}
