/*
 * Generic base for end-of-service events whose value is a ServiceEndItem, exposing its Status as
 * an exported property and as display text; also defines the matching descriptor base.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
namespace NORRIRA.InformationElement
{
#pragma warning disable 1591
	public abstract partial class ServiceEnd<TEvent,TValue>:Event<TEvent,ServiceEndItem<TValue>>
	where TEvent:NORRIRA.Domain.Refinement.InformationElement where TValue:IComparable<TValue>{
		/// <summary>
		/// The display text is the status's display name only.
		/// </summary>
		public override string ToString(){return ServiceStatus.ToDisplayName();}
		[ExportedProperty]
		public ServiceStatus ServiceStatus{get{return Value.Status;}}
	}
	
	[SinglePropertyAccessor(PropertyAccessorType.SinglePropertyAccessor)]
	public abstract class ServiceEndDescriptor:EventDescriptor<NotApplicable>{
		/// <summary>
		/// Initialize runs inside the base constructor, so every derived descriptor is initialized
		/// as soon as it is built.
		/// </summary>
		protected ServiceEndDescriptor(string longDescription):base(longDescription){Initialize();}
	}
#pragma warning restore 1591
}
