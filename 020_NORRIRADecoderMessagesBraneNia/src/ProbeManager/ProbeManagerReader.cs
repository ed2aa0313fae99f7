using System;
using System.Xml;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.BraneNia.ProbeManager
{
	public class ProbeManagerReader
	{
		/// <summary> Stores if Reader could not parse the document. </summary>
		private bool m_hasErrors;
		/// <summary> Contains parse error messages of the document. </summary>
		private String m_errorString;

		private ProbeManagerSaxBuilder m_builder;

		public ProbeManagerReader()
		{
			m_builder = new ProbeManagerSaxBuilder();
		}

		/// <summary>
		/// Parses given XML string to ProbeManager object.
		/// </summary>
		/// <param name="ret">ProbeManager to which probe manager definitions are added.
		/// </param>
		/// <param name="txt">The text to be parsed.</param>
		/// <returns>True if the parsing succeeded.</returns>
		public bool ParseString(ProbeManager ret, String txt)
		{
			m_hasErrors = false;
			m_errorString = "";
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.LoadXml(txt);
			ParseXmlDocument(ret, doc);
			return !m_hasErrors;
		}

		/// <summary>
		/// Parses given file to Probe Manager.
		/// </summary>
		/// <param name="ret">Returns ProbeManager definitions.
		/// </param>
		/// <param name="filePath">The path to file to be parsed.</param>
		/// <returns>True if the parsing succeeded.</returns>
		public bool ParseFile(ProbeManager ret, String filePath)
		{
			m_hasErrors = false;
			m_errorString = "";			
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(filePath);
			ParseXmlDocument(ret, doc);
			return !m_hasErrors;
		}

		/// <summary> Was there a parse error in last parse?</summary>
		public bool HasErrors
		{
			get { return m_hasErrors; }
		}
		/// <summary> 
		/// Contains parse error messages of the last parse 
		/// or empty if no errors.
		/// </summary>
		public String GetErrorString
		{
			get { return m_errorString; }
		}

		/// <summary>
		/// Parses given parsed XML Document to ProbeManager object
		/// </summary>
		private bool ParseXmlDocument(ProbeManager ret, XmlDocument doc)
		{
			m_hasErrors = false;
			m_builder.ProbeManager = ret;
			foreach (XmlNode node in doc)
			{
				addChilds(node);
			}
			return !m_hasErrors;
		}

		/// <summary>
		/// Recursive method to go through XML structure and build
		/// corresponding ProbeManager structure
		/// </summary>
		private void addChilds(XmlNode xmlNode)
		{
			addData(xmlNode);
			if (xmlNode.HasChildNodes)
			{
				XmlNodeList children = xmlNode.ChildNodes;
				foreach (XmlNode child in children)
				{
					addChilds(child);
				}
			}
			if (xmlNode.Attributes != null && xmlNode.Attributes.Count > 0)
			{
				m_builder.EndElement(xmlNode.Name);
			}
		}

		/// <summary>
		/// Adds the data from XmlNode to the ProbeManager
		/// </summary>
		private void addData(XmlNode xmlNode)
		{
			Dictionary<String, String> attrs = new Dictionary<String, String>();
			String newElement = xmlNode.Name;
			// attributes
			if (xmlNode.Attributes != null)
			{
				int attrCount = xmlNode.Attributes.Count;
				if (attrCount > 0)
				{
					foreach (XmlAttribute xmlAttr in xmlNode.Attributes)
					{
						attrs.Add(xmlAttr.Name, xmlAttr.Value);
					}
					m_builder.BeginElement(newElement, attrs);
					m_builder.Characters(xmlNode.Value);
				}
			}
		}
	}
}
