/*
 * A write-only collection that streams ServiceInformation items as XML into the route store part
 * for one service provider relationship. The constructor opens the part stream, creates the writer
 * and writes two opening elements. Each Add persists its item straight to the writer and counts
 * it. Disposing writes the two matching end elements and releases the writer and stream. The read,
 * search and removal members throw NotSupportedException, so items cannot be read back through
 * this object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;
using NORRIRA.Core;
using NORRIRA.Core.Serialization;
using NORRIRA.Route.Storage;
using NORRIRA.Route.Storage.Parts;
using NORRIRA.ServiceModel;

namespace NORRIRA.Route
{
   internal class WriteServiceInformationCollection : IDisposableImpl, IServiceInformationCollection
   {
      private readonly IDataContractSurrogate dataContractSurrogate;
      private readonly XmlDictionaryWriter writer;
      private readonly object syncRoot;
      private readonly Stream stream;

      public void AddRange(IEnumerable<ServiceInformation> items)
      {
         foreach (var item in items)
            Add(item);
      }

      public void Close()
      {
         Dispose();
      }

      public void Flush()
      {
         lock (syncRoot)
         {
            writer.Flush();
         }
      }

      public void Add(ServiceInformation item)
      {
         // Items are written at once in call order, and the collection keeps nothing in memory, so
         // Count is its only record of what was added.
         item.Persist(writer, dataContractSurrogate);
         Count++;
      }

      /// <summary>
      /// Method should verify that all inner elements are closed before 
      /// exiting scope.
      /// </summary>
      /// <param name="disposing"></param>
      protected override void OnDispose(bool disposing)
      {
         // Only the disposing path closes elements and releases resources, and with false the
         // writer and stream are left untouched.
         if (!disposing)
            return;

         lock (syncRoot)
         {
            // The two end elements close the channel services element and then the root element
            // opened in the constructor. The finally block still flushes and releases everything
            // if writing them throws.
            try
            {
               // Make sure all inner elements are closed..
               writer.WriteEndElement();
               writer.WriteEndElement();
            }
            finally
            {
               writer.Flush();
               writer.Dispose();
               // The stream is disposed after the writer, because the writer flushes into it.
               stream.Dispose();
            }
         }
      }

      public void Clear()
      {
         throw new NotSupportedException();
      }

      public bool Contains(ServiceInformation item)
      {
         throw new NotSupportedException();
      }

      public void CopyTo(ServiceInformation[] array, int arrayIndex)
      {
         throw new NotSupportedException();
      }

      public int Count {
         get; private set;
      }

      public bool IsReadOnly {
         get { return false; }
      }

      public bool Remove(ServiceInformation item)
      {
         throw new NotSupportedException();
      }

      public IEnumerator<ServiceInformation> GetEnumerator()
      {
         throw new NotSupportedException();
      }

      System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
      {
         throw new NotSupportedException();
      }

      public WriteServiceInformationCollection(IRouteStore routeStore, 
                                               string serviceProviderRelationshipIdentity,
                                               IDataContractSurrogate dataContractSurrogate)
      {
         syncRoot = new object();
         stream = routeStore.GetStream(PartDescriptors.SpecificServiceProviderServicePartDescriptor(serviceProviderRelationshipIdentity));
         writer = DataContractSurrogateSerializer.CreateWriter(stream);
         this.dataContractSurrogate = dataContractSurrogate;
         // This opening order must mirror OnDispose: first the root with its namespace prefix
         // declared, then the channel services element that receives each item.
         writer.WriteStartElement(ServiceInformationCollection.ElementName, ServiceInformationCollection.Namespace);
         writer.WriteXmlnsAttribute(ServiceInformationCollection.Prefix, ServiceInformationCollection.Namespace);
         writer.WriteStartElement(ServiceInformationCollection.ChannelServicesElement);
         writer.Flush();
      }
   }
}
