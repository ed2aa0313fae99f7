using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class HttpPostFileSizeSent : InformationElement <HttpPostFileSizeSent, FileSize>
	{
		
		public override bool IsValid			(int key, Unit unit)
		{
			if (!base.IsValid (key, unit))
			{
				return false;
			}
			// The base check comes first, so the FileSize's own validity decides only once the key
			// and unit are accepted.
			return Value.IsValid;
		}

		public override double? ToDouble		(int key, Unit unit)
		{
			if (!IsValid(key, unit))
			{ return null; }
			return Value.ToDouble (unit);
		}

		public override string ToString			(int key, Unit unit)
		{
			if (!IsValid(key, unit))
			{ return String.Empty; }

			return Value.ToString (unit);
		}
		/// <summary>
		/// Passes this concrete element to the one-argument Publish overload rather than
		/// re-entering the parameterless override.
		/// </summary>
		protected override void Publish()
		{
			Publish(this);
		}

	}

	[SinglePropertyAccessor					(PropertyAccessorType.File_Bytes)]
	[NORRIRA.Domain.Refinement.Description		(InformationElementIdentity.HttpPostFileSizeSent)]
	public sealed partial class HttpPostFileSizeSentDescriptor : DataBytesDescriptor
	{
		static private readonly HttpPostFileSizeSentDescriptor OneAndOnlyInstance;

		public static HttpPostFileSizeSentDescriptor Instance
			{ get { return OneAndOnlyInstance; } }

		static HttpPostFileSizeSentDescriptor()
		{
			// Runs once before the type is first used, so every Instance read returns this object.
			OneAndOnlyInstance = new HttpPostFileSizeSentDescriptor();
		}
	}

	/// <summary>
	/// The throughput over the air interface of the HTTP POST session.
	/// </summary>
	public sealed partial class HttpPostThroughput : InformationElement <HttpPostThroughput, Throughput>
	{

		public override bool IsValid			(int key, Unit unit)
		{
			if (!base.IsValid (key, unit))
			{
				return false;
			}

			if (!Value.IsValid)
			{ return false; }
			return true;
		}

		public override double? ToDouble		(int key, Unit unit)
		{
			if (!IsValid(key, unit))
			{ return null; }

			return Value.ToDouble (unit);
		}

		public override string ToString			(int key, Unit unit)
		{
			if (!IsValid(key, unit))
			{ return String.Empty; }

			return Value.ToString (unit);
		}

		public NORRIRA.Business.Throughput	Throughput
		{
			get
			{
				return Value;
			}
		}

		protected override void Publish()
		{
			Publish(this);
		}
	}

	[SinglePropertyAccessor					(PropertyAccessorType.Average)]
	[NORRIRA.Domain.Refinement.Description		(InformationElementIdentity.HttpPostThroughput)]
	public sealed partial class HttpPostThroughputDescriptor : DataThroughputDescriptor
	{
		/// <summary>
		/// Singleton instance.
		/// </summary>
		public static HttpPostThroughputDescriptor Instance { get { return m_instance; } }

		private static readonly HttpPostThroughputDescriptor m_instance;
		/// <summary>
		/// Static constructor.
		/// </summary>
		static HttpPostThroughputDescriptor()
		{
			m_instance = new HttpPostThroughputDescriptor();
		}
	}

	public sealed partial class HttpPostFileTransferTime : InformationElement <HttpPostFileTransferTime, Duration>
	{

		/// <summary>
		/// Both the base check and the Duration's own validity must pass; a failing base check
		/// short-circuits the second.
		/// </summary>
		public override bool IsValid			(int key, Unit unit)
		{ if (!base.IsValid (key, unit) || !base.Value.IsValid) { return false; } return true; }
		
		public override double? ToDouble(int key, Unit unit)
		{
			return IsValid(key, unit) ? base.Value.ToDouble(unit) : (double?)null;
		}

		public override string ToString(int key, Unit unit)
		{
			// Formats with the extra argument 1, the same call ConnectionDuration uses, unlike the
			// file size and throughput elements.
			return IsValid(key, unit) ? base.Value.ToString (unit, 1) : String.Empty;
		}

		protected override void Publish()
		{ Publish(this); }
	}

	[SinglePropertyAccessor					( PropertyAccessorType.Duration )]
	[NORRIRA.Domain.Refinement.Description		( InformationElementIdentity.HttpPostFileTransferTime )]
	public sealed partial class HttpPostFileTransferTimeDescriptor : DataDurationDescriptor
	{
		private static readonly HttpPostFileTransferTimeDescriptor OneAndOnlyInstance;

		public static HttpPostFileTransferTimeDescriptor Instance { get { return OneAndOnlyInstance; } }

		static HttpPostFileTransferTimeDescriptor()
		{ OneAndOnlyInstance = new HttpPostFileTransferTimeDescriptor(); }
	}
}
