#region using...

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
#endregion

namespace NORRIRA.MessagePathXmlParser
{
    #region using...

    using System;
    using System.IO;
    using System.Xml;
    using NORRIRA.Core.Trace;
    #endregion

    /// <summary>
    /// This class is used to parse the command message filter file.
    /// </summary>
    public static class DecoderMessagePathReader
    {
        /// <summary>
        /// Reads the specified file.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <param name="decoderMessageFilter">The decoder message filter.</param>
        /// <returns></returns>
        public static bool TryRead(FileSystemInfo file, out DecoderMessageFilter decoderMessageFilter)
        {
            decoderMessageFilter = null;

            try
            {
                decoderMessageFilter = Read(file);
                return (decoderMessageFilter != null);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the specified file.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <returns></returns>
        public static DecoderMessageFilter Read(FileSystemInfo file)
        {
            DecoderMessageFilter result = null;

            if ((null != file) && (file.Exists))
            {
                try
                {
                    using (FileStream interpreterStream = File.OpenRead(file.FullName))
                    using (XmlReader xmlReader = XmlReader.Create(interpreterStream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                    {
                        // create xml serializer.
                        XmlSerializer xmlSerializer = new XmlSerializer(typeof(DecoderMessageFilter));

                        // read message from file
                        result = xmlSerializer.Deserialize(xmlReader) as DecoderMessageFilter;
                    }
                }
                catch (Exception exception)
                {
                    Tracer.Write(TraceCategory.Parser, TraceEventType.Error, "Error occurred when read message parser file. {0} | exception: {1}", file.FullName, exception);

                    throw;
                }
            }

            return result;
        }
    }
}

#region ProtocolAnalyzer

/// <remarks/>
[Serializable]
[GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true)]
[XmlRootAttribute(Namespace = "", IsNullable = false)]
public class DecoderMessageFilter
{
    private MessageGroup[] itemsField;

    /// <remarks/>
    [XmlElementAttribute("MessageGroup")]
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

/// <remarks/>
[Serializable]
[GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true)]
[XmlRootAttribute(Namespace = "", IsNullable = false)]
public class MessageGroup
{
    private MessageGroupMessage[] messageField;

    private MessageGroup[] messageGroup1Field;

    private string nameField;

    /// <remarks/>
    [XmlElementAttribute("Message", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

    /// <remarks/>
    [XmlElementAttribute("MessageGroup")]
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

    /// <remarks/>
    [XmlAttributeAttribute()]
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

/// <remarks/>
[Serializable]
[GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true)]
public class MessageGroupMessage
{
    private string nameField;

    private string indexField;

    /// <remarks/>
    [XmlAttributeAttribute()]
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

    /// <remarks/>
    [XmlAttributeAttribute()]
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

#endregion
