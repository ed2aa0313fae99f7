/*
 * Presents the service entries stored for one service provider in a route store as a read-only
 * collection that streams them on demand. Each enumeration opens that provider's part, walks its
 * ServiceItem elements in the GeoSpatialServices namespace, deserializes each one with the
 * supplied surrogate, and attaches the shared label manager and provider identity. Count either
 * returns a number given at construction or scans the part once. Read errors are traced as
 * critical and end the sequence early instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using NORRIRA.Core;
using NORRIRA.Core.Serialization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Components;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Storage;
using NORRIRA.Route.Storage.Parts;
using NORRIRA.ServiceModel;
using ServiceInformation = NORRIRA.ServiceModel.ServiceInformation;

namespace NORRIRA.Route
{
	internal class ReadServiceInformationCollection : IDisposableImpl, IServiceInformationCollection
	{
		private readonly IDataContractSurrogate dataContractSurrogate;

		private readonly IPostProcessingLabelManager labelManager;

		private readonly ProviderCompoundIdentity providerInstanceIdentity;

		/// <summary>
		/// Evaluated at most once: holds the constructor's count, or, when that count was -1, the
		/// result of OnCount.
		/// </summary>
		private readonly Lazy<int> count;

		private readonly IRouteStore routeStore;

		private readonly string serviceProviderRelationshipIdentity;

		public int Count => count.Value;

		public bool IsReadOnly => true;

		public void AddRange(IEnumerable<ServiceInformation> items)
		{
		}

		public void Close()
		{
			Dispose();
		}

		public void Flush()
		{
		}

		/// <summary>
		/// Like AddRange and Clear, this changes nothing, consistent with IsReadOnly being true.
		/// </summary>
		public void Add(ServiceInformation item)
		{
		}

		public void Clear()
		{
		}

		public bool Contains(ServiceInformation item)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// This enumerates, so it re-reads the stored part; the array needs room for every item
		/// from arrayIndex on, otherwise IndexOutOfRangeException is thrown after the earlier items
		/// have been written.
		/// </summary>
		public void CopyTo(ServiceInformation[] array, int arrayIndex)
		{
			foreach (ServiceInformation item in this)
			{
				array[arrayIndex++] = item;
			}
		}

		public bool Remove(ServiceInformation item)
		{
			return false;
		}

		/// <summary>
		/// Runs lazily: the stream is opened only at the first MoveNext, each enumeration opens its
		/// own stream, and disposing the enumerator closes both reader and stream.
		/// </summary>
		public IEnumerator<ServiceInformation> GetEnumerator()
		{
			using (Stream providerStream = routeStore.GetStream(PartDescriptors.SpecificServiceProviderServicePartDescriptor(serviceProviderRelationshipIdentity)))
			{
				using (XmlDictionaryReader xmlReader = DataContractSurrogateSerializer.CreateReader(providerStream, true))
				{
					try
					{
						// If no ServiceItem exists, the reader ends at EOF, the loop never runs
						// and the sequence is empty.
						xmlReader.ReadToFollowing("ServiceItem", "GeoSpatialServices");
					}
					catch (XmlException ex0)
					{
						// BreakAtError is cleared only while the critical message is written and
						// is then set to true, whatever its earlier value.
						BaseTraceListener.BreakAtError = false;
						Tracer.Write(TraceCategory.FileDataComponent, TraceEventType.Critical, "Error while reading Coordinates from File! {0}", ex0.ToString());
						BaseTraceListener.BreakAtError = true;
						yield break;
					}
					while (!xmlReader.EOF)
					{
						ServiceInformation deserialized;
						try
						{
							// Only Deserialize moves the reader forward, so the loop depends on it
							// advancing past each item; any other end element, such as the
							// container's, ends the sequence.
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name != "ServiceItem")
							{
								yield break;
							}
							deserialized = DataContractSurrogateSerializer.Deserialize<ServiceInformation>(xmlReader, dataContractSurrogate);
							deserialized.LabelManager = labelManager;
							((NORRIRA.Domain.ServiceModel.ServiceInformation)deserialized).ProviderInstanceIdentity = providerInstanceIdentity;
						}
						catch (SerializationException ex)
						{
							BaseTraceListener.BreakAtError = false;
							Tracer.Write(TraceCategory.FileDataComponent, TraceEventType.Critical, "Error while reading Coordinates from File! {0}", ex.ToString());
							BaseTraceListener.BreakAtError = true;
							yield break;
						}
						catch (XmlException ex2)
						{
							BaseTraceListener.BreakAtError = false;
							Tracer.Write(TraceCategory.FileDataComponent, TraceEventType.Critical, "Error while reading Coordinates from File! {0}", ex2.ToString());
							BaseTraceListener.BreakAtError = true;
							yield break;
						}
						// Kept outside the try block because C# does not allow yield return inside
						// a try that has catch clauses.
						yield return deserialized;
					}
				}
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		public ReadServiceInformationCollection(IRouteStore routeStore, string serviceProviderRelationshipIdentity, IDataContractSurrogate dataContractSurrogate, IPostProcessingLabelManager labelManager, ProviderCompoundIdentity providerInstanceIdentity, int count)
		{
			this.routeStore = routeStore;
			this.serviceProviderRelationshipIdentity = serviceProviderRelationshipIdentity;
			this.dataContractSurrogate = dataContractSurrogate;
			this.labelManager = labelManager;
			this.providerInstanceIdentity = providerInstanceIdentity;
			this.count = ((count == -1) ? new Lazy<int>(OnCount) : new Lazy<int>(() => count));
		}

		protected override void OnDispose(bool disposing)
		{
		}

		/// <summary>
		/// Counts by jumping from one ServiceItem to the next, giving 3 for a part with three
		/// items; on an XmlException it returns the number reached before the error.
		/// </summary>
		private int OnCount()
		{
			int num = 0;
			using (Stream stream = routeStore.GetStream(PartDescriptors.SpecificServiceProviderServicePartDescriptor(serviceProviderRelationshipIdentity)))
			{
				using (XmlDictionaryReader xmlDictionaryReader = DataContractSurrogateSerializer.CreateReader(stream, true))
				{
					try
					{
						while (xmlDictionaryReader.ReadToFollowing("ServiceItem", "GeoSpatialServices"))
						{
							num++;
						}
					}
					catch (XmlException value)
					{
						BaseTraceListener.BreakAtError = false;
						Tracer.Write(TraceCategory.FileDataComponent, TraceEventType.Critical, "Error while reading Coordinates from File! {0}", value.ToString());
						BaseTraceListener.BreakAtError = true;
					}
				}
			}
			return num;
		}
	}
}
