/*
 * Stores objects of one type in one XML file, one top-level element per object with no root
 * element, serialized by DataContractSerializer. A caller opens the file with
 * OpenWrite(rootFolder) or OpenRead(rootFolder), then calls Write or WriteAll, or enumerates
 * ReadAll, and calls Close. Only one mode can be open at a time. Close must run before the other
 * mode is opened. State reports which mode is open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;

namespace NORRIRA.RouteDiary.Common.DiskStorage
{
    public class StorageFile<T> where T : class
    {
        /// <summary>
        /// Joined to the supplied root folder on each OpenWrite(rootFolder) or OpenRead call.
        /// </summary>
        private readonly string fileName;
        private Stream stream;

        private DataContractSerializer serializer;
        private XmlWriter xmlWriter;
        private XmlReader xmlReader;
        /// <summary>
        /// Not cleared by Close, so the parameterless OpenWrite reopens the last file used.
        /// </summary>
        private string path;

        internal StorageState State { get; private set; }

        /// <summary>
        /// With append false the stream is emptied first, so the list replaces the file's content.
        /// Each entry goes through Write, so write mode is required.
        /// </summary>
        internal void WriteAll (List<T> list, bool append)
        {
            // rewind the stream
            if (!append)
            {
                this.stream.Seek (0, SeekOrigin.Begin);
                this.stream.SetLength (0);
            }

            foreach (var entry in list)
            {
                this.Write (entry);
            }
        }

        public StorageFile(string fileName)
        {
            this.fileName = fileName;

            State = StorageState.None;
        }

        public void OpenWrite(string rootFolder)
        {
            this.path = Path.Combine(rootFolder, this.fileName);

            this.OpenWrite();
        }

        public void OpenWrite()
        {
            // Close is what clears the reader and writer, so switching modes without it throws
            // here.
            if (this.xmlReader != null)
            {
                throw new InvalidOperationException("Unable to switch from OpenRead() to OpenWrite() state");
            }

            if (String.IsNullOrEmpty(this.path))
            {
                throw new InvalidOperationException("The OpenWrite(rootFolder) method should be called first");
            }

            // FileMode.Create truncates an existing file. FileShare.Read lets other readers open
            // it while it is being written.
            this.stream = File.Open(this.path, FileMode.Create, FileAccess.Write, FileShare.Read); 

            // Fragment conformance allows many top-level elements, one per object, so records can
            // be appended without an enclosing root.
            XmlWriterSettings settings = new XmlWriterSettings
            {
                OmitXmlDeclaration = true,
                Encoding = new System.Text.UTF8Encoding(false),
                ConformanceLevel = ConformanceLevel.Fragment,
                CloseOutput = true,
            };

            this.xmlWriter = XmlWriter.Create(this.stream, settings);

            this.serializer = new DataContractSerializer(typeof(T));

            this.State = StorageState.OpenWrite;
        }

        public void OpenRead(string rootFolder)
        {
            if (this.xmlWriter != null)
            {
                throw new InvalidOperationException("Unable to switch from OpenWrite() to OpenRead() state");
            }

            this.path = Path.Combine(rootFolder, this.fileName);

            this.stream = File.Open(this.path, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);

            XmlReaderSettings settings = new XmlReaderSettings
            {
                ConformanceLevel = ConformanceLevel.Fragment,
                CloseInput = true,
            };

            this.xmlReader = XmlReader.Create(this.stream, settings);

            this.serializer = new DataContractSerializer(typeof(T));

            this.State = StorageState.OpenRead;
        }

        public void Write(T instance)
        {
            if (this.xmlWriter == null)
            {
                throw new InvalidOperationException("The storage file has to be opened in write mode first");
            }

            this.serializer.WriteObject(this.xmlWriter, instance);

            // Flushing after each object puts every finished record in the file right away.
            this.xmlWriter.Flush();
        }

        /// <summary>
        /// Because this is an iterator, the mode check runs only when enumeration starts, not when
        /// ReadAll is called.
        /// </summary>
        public IEnumerable<T> ReadAll()
        {
            if (this.xmlReader != null)
            {
                while (true)
                {
                    var instance = this.TryRead(this.xmlReader);
                    if (instance == null)
                    {
                        break;
                    }

                    yield return instance;
                }
            }
            else
            {
                throw new InvalidOperationException("The storage file has to be opened in read mode first");
            }
        }

        /// <summary>
        /// XML and serialization errors are swallowed and give null. ReadAll treats null as the
        /// end, so a malformed or cut-off record stops the read and any later records are skipped.
        /// </summary>
        private T TryRead(XmlReader source)
        {
            T item = null;
            try
            {
                if (!source.EOF)
                {
                    item = this.serializer.ReadObject(source) as T;
                }
            }
            catch (XmlException)
            {
            }
            catch (SerializationException)
            {
            }

            return item;
        }

        public void Close()
        {
            if (this.xmlReader != null)
            {
                this.xmlReader.Close();
                this.xmlReader = null;
            }

            if (this.xmlWriter != null)
            {
                this.xmlWriter.Close();
                this.xmlWriter = null;
            }

            // Closing the reader or writer also closes the stream, because CloseInput and
            // CloseOutput are set.
            this.State = StorageState.None;
        }
    }
}
