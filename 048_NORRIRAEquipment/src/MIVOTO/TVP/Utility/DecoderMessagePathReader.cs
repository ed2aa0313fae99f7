using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.MIVOTO.TVP.Utility
{
	/*
	 * GENERATED WITH XSD - let it burn!
		<?xml version="1.0" encoding="utf-8"?>
		<xs:schema id="MessageFilers" targetNamespace="" xmlns:mstns="" xmlns="" xmlns:xs="http://www.w3.org/2001/XMLSchema" xmlns:msdata="urn:schemas-microsoft-com:xml-msdata" attributeFormDefault="qualified" elementFormDefault="qualified">
			<xs:element name="DecoderMessageFilter">
				<xs:complexType>
					<xs:sequence>
						<xs:element ref="MessageGroup" minOccurs="0" maxOccurs="unbounded" />
					</xs:sequence>
				</xs:complexType>
			</xs:element>
			<xs:element name="MessageGroup">
				<xs:complexType>
					<xs:sequence>
						<xs:element name="Message" minOccurs="0" maxOccurs="unbounded">
							<xs:complexType>
								<xs:attribute name="name" type="xs:string" />
								<xs:attribute name="index" type="xs:string" />
							</xs:complexType>
						</xs:element>
						<xs:element ref="MessageGroup" minOccurs="0" maxOccurs="unbounded" />
					</xs:sequence>
					<xs:attribute name="name" type="xs:string" />
				</xs:complexType>
			</xs:element>
		</xs:schema>
	 * 
	 */

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
	public class DecoderMessageFilter
	{
		private MessageGroup[] itemsField;

		[System.Xml.Serialization.XmlElementAttribute("MessageGroup")]
		public MessageGroup[] Items
		{
			get
			{
				return this.itemsField;
			}
			set
			{
				this.itemsField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
	public class MessageGroup
	{
		private MessageGroupMessage[] messageField;

		private MessageGroup[] messageGroup1Field;

		private string nameField;

		[System.Xml.Serialization.XmlElementAttribute("Message", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public MessageGroupMessage[] Message
		{
			get
			{
				return this.messageField;
			}
			set
			{
				this.messageField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("MessageGroup")]
		public MessageGroup[] MessageGroup1
		{
			get
			{
				return this.messageGroup1Field;
			}
			set
			{
				this.messageGroup1Field = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class MessageGroupMessage
	{
		private string nameField;

		private string indexField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string index
		{
			get
			{
				return this.indexField;
			}
			set
			{
				this.indexField = value;
			}
		}
	}

	public static class DecoderMessagePathReader
	{
		public static bool TryRead(FileSystemInfo file, out DecoderMessageFilter decoderMessageFilter)
		{
			var success = false;

			decoderMessageFilter = null;

			try
			{
				decoderMessageFilter = Read(file);
				success = (decoderMessageFilter != null);
			}
			catch
			{

			}

			return success;
		}


		public static DecoderMessageFilter Read(FileSystemInfo file)
		{
			DecoderMessageFilter decoderMessageFilter = null;

			if(file != null && file.Exists)
			{
				try
				{
					using(FileStream fileStream = File.OpenRead(file.FullName))
					{
						XmlSerializer xmlSerializer = new XmlSerializer(typeof(DecoderMessageFilter));

						decoderMessageFilter = xmlSerializer.Deserialize(fileStream) as DecoderMessageFilter;
					}
				}
				catch(Exception e)
				{
					Tracer.Write(TraceCategory.Core_Services, TraceEventType.Error, "Failed to read messages filter file: '{0}'. Exception: '{1}'", file.FullName, e);
					throw;
				}
			}

			return decoderMessageFilter;
		}
	}
}
