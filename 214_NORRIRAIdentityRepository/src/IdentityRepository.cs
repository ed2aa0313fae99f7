using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using NORRIRA.Core;
using NORRIRA.Core.Serialization;

namespace NORRIRA.IdentityRepository
{
	/// <summary>
	/// The identity of the telemetry service host provider.
	/// </summary>
	/// <value>The value represents a telemetry service host provider. Each 
	/// instance of telemetry service collects data from one or several
	/// ad hoc producers. Each of these producers is always identified with 
	/// this particular value across the entire distributed system where 
	/// telemetry service host providers are deployed.</value>
	// Also on an assembly: 157 names the producer its data reduction assembly is for.
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = true, Inherited = true)]
	public sealed class ProducerIdentityAttribute : Attribute
	{
		public ProducerIdentityAttribute(ProducerIdentity producerIdentity)
		{
			ProducerIdentity = producerIdentity;
		}

		public ProducerIdentity ProducerIdentity { get; private set; }
	}

	[DataContract(Namespace = "http://schemas.telemetry.example/NORRIRA/datacollection/serialization", Name = "ProducerIdentity")]
	public class ProducerIdentitySurrogate : IDeserializedObject, IExtensibleDataObject
	{
		public object RealObject
		{
			get { return (ProducerIdentity)id; }
		}

		public ExtensionDataObject ExtensionData
		{
			get { return extensionDataObject; }
			set { extensionDataObject = value; }
		}

		public ProducerIdentitySurrogate(ProducerIdentity producerIdentity)
		{
			value = producerIdentity.ToString();
			id = (int)producerIdentity;
		}

		[DataMember(Name = "Id")]
		private int id;
		[DataMember(Name = "Value")]
		private string value;
		private ExtensionDataObject extensionDataObject;
	}

	/// <summary>
	/// The compound (Route, Provider) identity of telemetry service host provider.
	/// </summary>
	/// <value>The compound identity provides a single-dimentional comparable
	/// representation of a telemetry service host provider. It identifies
	/// a particular <see cref="ProducerIdentity">telemetry provider type</see> 
	/// on a particular <see cref="RouteIdentity">route</see> with a particular
	/// <see cref="ProviderInstanceIdentity">provider instance identity</see>. 
	/// </value>
	[DebuggerDisplay("Route = {RouteIdentity.ToString()}, Provider = {ProviderInstanceIdentity.ToString()}")]
	public partial class ProviderCompoundIdentity :  IComparable<ProviderCompoundIdentity>, IComparable
	{
		//
		// Live route is the route for all real data
		//
		public readonly static Identity LiveRouteIdentity;

		/// <summary>
		/// The route identity of telemetry service host provider.
		/// </summary>
		public Identity RouteIdentity { get; private set; }

		/// <summary>
		/// The provider instance identity of the telemetry service host provider.
		/// </summary>
		public Identity ProviderInstanceIdentity { get; private set; }

		/// <summary>
		/// True if provider identity associated with the live route.
		/// </summary>
		public bool IsLive
		{
			get { return RouteIdentity == LiveRouteIdentity; }
		}

		/// <summary>
		/// The empty compound identity.
		/// </summary>
		/// <remarks>
		/// The declared condition is similar to that of
		/// <see href="http://msdn.microsoft.com/en-us/library/system.guid.empty.aspx">Guid.Empty</see>.
		/// </remarks>
		public static ProviderCompoundIdentity Empty
		{
			get { return EmptyIdentity; }
		}

		/// <summary>
		/// The constructor.
		/// </summary>
		/// <param name="routeIdentity">The route identity.</param>
		/// <param name="providerInstanceIdentity">The provider instance identity.</param>
		public ProviderCompoundIdentity(Identity routeIdentity, Identity providerInstanceIdentity)
		{
			RouteIdentity = routeIdentity;
			ProviderInstanceIdentity = providerInstanceIdentity;
		}

		#region Standard Interfaces

		public override int GetHashCode()
		{
			Identity routeIdentity = RouteIdentity;

			return routeIdentity.GetHashCode() ^ ProviderInstanceIdentity.GetHashCode();
		}

		public bool Equals(ProviderCompoundIdentity identity)
		{
			if ((object)identity == null)
				return false;

			return CompareTo(identity) == 0;
		}

		public override bool Equals(object obj)
		{
			ProviderCompoundIdentity identity = obj as ProviderCompoundIdentity;

			return identity != null && Equals(identity);
		}

		public static bool operator ==(ProviderCompoundIdentity firstOperand, ProviderCompoundIdentity secondOperand)
		{
			if (ReferenceEquals(firstOperand, secondOperand))
				return true;

			if ((object)firstOperand == null)
				return false;

			if ((object)secondOperand == null)
				return false;

			return firstOperand.CompareTo(secondOperand) == 0;
		}

		public static bool operator !=(ProviderCompoundIdentity firstOperand, ProviderCompoundIdentity secondOperand)
		{
			return !(firstOperand == secondOperand);
		}

		public static bool operator <(ProviderCompoundIdentity firstOperand, ProviderCompoundIdentity secondOperand)
		{
			if (ReferenceEquals(firstOperand, secondOperand))
				return false;

			if ((object)firstOperand == null)
				return true;

			return firstOperand.CompareTo(secondOperand) < 0;
		}

		public static bool operator >(ProviderCompoundIdentity firstOperand, ProviderCompoundIdentity secondOperand)
		{
			if (ReferenceEquals(firstOperand, secondOperand))
				return false;

			if ((object)firstOperand == null)
				return false;

			return firstOperand.CompareTo(secondOperand) > 0;
		}

		public int CompareTo(ProviderCompoundIdentity other)
		{
			return OnCompareTo(other);
		}

		//
		// To be deprecated
		//
		public virtual int CompareTo(object obj)
		{
			return CompareTo(obj as ProviderCompoundIdentity);
		}

		#endregion

		#region Protected Part

		protected virtual int OnCompareTo(ProviderCompoundIdentity other)
		{
			if (ReferenceEquals(this, other))
				return 0;
			else
				if (other == null)
				return 1;
			else
			{
				int compareResult = RouteIdentity.CompareTo(other.RouteIdentity);

				compareResult = compareResult == 0 ? ProviderInstanceIdentity.CompareTo(other.ProviderInstanceIdentity) : compareResult;

				return compareResult;
			}
		}

		#endregion

		#region Private Part

		/// <summary>
		/// The identity of a provider instance on the live route.
		/// </summary>
		public ProviderCompoundIdentity(Identity providerInstanceIdentity)
			: this(LiveRouteIdentity, providerInstanceIdentity)
		{
		}

		// Public: 311's call control composer makes its debug element with the empty identity (new ProviderCompoundIdentity()).
		public ProviderCompoundIdentity()
			: this(Identity.Empty, Identity.Empty)
		{
		}

		static ProviderCompoundIdentity()
		{
			LiveRouteIdentity = Identity.Empty;

			EmptyIdentity = new ProviderCompoundIdentity();
		}

		private static readonly ProviderCompoundIdentity EmptyIdentity;

		#endregion
	}


	[DataContract(Namespace = "http://schemas.telemetry.example/NORRIRA/datacollection/serialization", Name = "RadioTechnology")]
	public class RadioTechnologySurrogate : IDeserializedObject, IExtensibleDataObject
	{
		public object RealObject
		{
			get { return (RadioTechnology)id; }
		}

		public ExtensionDataObject ExtensionData
		{
			get { return extensionDataObject; }
			set { extensionDataObject = value; }
		}

		public RadioTechnologySurrogate(RadioTechnology radioTechnology)
		{
			value = radioTechnology.ToString();
			id = (int)radioTechnology;
		}

		[DataMember(Name = "Id")]
		private int id;
		[DataMember(Name = "Value")]
		private string value;
		private ExtensionDataObject extensionDataObject;
	}

}
