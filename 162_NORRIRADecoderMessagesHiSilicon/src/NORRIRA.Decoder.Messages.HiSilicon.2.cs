/*
 * Decodes five kinds of HiSilicon reported-data messages, each a subclass of
 * HiSiliconReportedDataMessage that is tied to the framework through its message, parent and path
 * attributes. Each class has a static IdentifyMessage that passes its own type to
 * DecodedMessage.InternalCreateMessage, and a static CreateMessage that builds an undecoded
 * instance from an identity and a frame. DecodeMessage always lets the base class read first and
 * then reads this message's own fields in a fixed order from frame.Data, all through one shared
 * cursor, so moving or removing a read shifts every later field. Decoded values sit in private
 * fields behind public getters whose setters are internal. Two of the messages read nothing beyond
 * what the base decode reads.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
		/// <summary>
		/// <para>NAS GUTI Version 2 Info</para>
		/// </summary>
		[global::System.ComponentModel.DisplayNameAttribute(@"NAS GUTI Version 2 Info")]
		[global::System.Serializable()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]	
		[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(2887, typeof(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
		[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)65425)]
		[global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute(@"Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
		public	 class HiSiliconNasGutiVersion2Info : global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage
		{
			/// <summary>
			/// Holds the decoded GUTI element; it keeps its default value until DecodeMessage
			/// assigns a newly decoded instance.
			/// </summary>
			private global::NORRIRA.Decoder.Messages.HiSilicon.IeUeNasGuti m_ueNasGuti = default(global::NORRIRA.Decoder.Messages.HiSilicon.IeUeNasGuti);
	
			#region Method - IdentifyMessage
			/// <summary>
			/// Uses neither the cursor nor the context; it hands the manager, the frame and this
			/// concrete type to InternalCreateMessage, so what comes back depends on how that
			/// helper treats the type it is given.
			/// </summary>
			protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
			{
				return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconNasGutiVersion2Info));
			}
			#endregion
			#region Method - CreateMessage
			/// <summary>
			/// Returns a new instance built from the identity and frame; none of its fields are
			/// filled until DecodeMessage is called on it.
			/// </summary>
			protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			{
				return new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconNasGutiVersion2Info(identity, data);
			}
			#endregion
			#region Constructor
			/// <summary>
			/// Only forwards identity and frame to the base constructor, so every field of this
			/// class starts at its default.
			/// </summary>
			protected	 HiSiliconNasGutiVersion2Info(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
	
			{
			}
			#endregion
			#region Property - UeNasGuti
			public	global::NORRIRA.Decoder.Messages.HiSilicon.IeUeNasGuti UeNasGuti
			{
				get{ return this.m_ueNasGuti; }
				internal set{ this.m_ueNasGuti = value; }
			}
			#endregion
			#region Method - DecodeMessage
			/// <summary>
			/// Runs the base decode and then reads one IeUeNasGuti element from the point where the
			/// base leaves the cursor.
			/// </summary>
			protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
			{
				// Decode Field(s)
				base.DecodeMessage(frame, cursor, context);
				// A fresh element is created on every decode, so decoding the same message twice
				// replaces the earlier element rather than updating it.
				global::NORRIRA.Decoder.Messages.HiSilicon.IeUeNasGuti ueNasGutiTemp = default(global::NORRIRA.Decoder.Messages.HiSilicon.IeUeNasGuti);
				ueNasGutiTemp = new NORRIRA.Decoder.Messages.HiSilicon.IeUeNasGuti();
				ueNasGutiTemp.Decode(frame, cursor, context);
				// Assigned with no condition, so after any decode that completes, UeNasGuti refers
				// to the element just read.
				UeNasGuti = ueNasGutiTemp; // Non-Conditional Field
			}
			#endregion
		}
	
		/// <summary>
		/// <para>PUSCH Information CA</para>
		/// </summary>
		[global::System.ComponentModel.DisplayNameAttribute(@"PUSCH Information CA")]
		[global::System.Serializable()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]	
		[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(813862914, typeof(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
		[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)65479)]
		[global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute(@"Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
	
		public	 class HiSiliconLtePuschGrantInformationCa : global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage
		{
			/// <summary>
			/// Set only when the header version equals 1; in every other case it stays null,
			/// because TagAggregated is a class.
			/// </summary>
			private global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePuschGrantInformationCa.TagAggregated m_optionalAggregated = default(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePuschGrantInformationCa.TagAggregated);
			/// <summary>
			/// Set only when the header version is not 1; after a decode exactly one of the two
			/// optional fields is non-null.
			/// </summary>
			private global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePuschGrantInformationCa.TagNonAggregated m_optionalNonAggregated = default(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePuschGrantInformationCa.TagNonAggregated);
			#region Method - IdentifyMessage
			/// <summary>
			/// Ignores cursor and context and passes this type to InternalCreateMessage, as the
			/// other messages here do.
			/// </summary>
			protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
			{
				return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePuschGrantInformationCa));
			}
			#endregion
			#region Method - CreateMessage
			/// <summary>
			/// Builds an undecoded instance; which optional part it carries is decided later, in
			/// DecodeMessage.
			/// </summary>
			protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			{
				return new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePuschGrantInformationCa(identity, data);
			}
			#endregion
			#region Constructor
			/// <summary>
			/// Passes identity and frame to the base; both optional parts start as null.
			/// </summary>
			protected	 HiSiliconLtePuschGrantInformationCa(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
			{
			}
			#endregion
			#region Property - OptionalAggregated
			//  OptionalAggregatedFrameVersionPresenceConditionValue: 1
			public	global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePuschGrantInformationCa.TagAggregated OptionalAggregated
			{
				get{ return this.m_optionalAggregated; }
				internal set{ this.m_optionalAggregated = value; }
			}
			#endregion
			#region Property - OptionalNonAggregated
			public	global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePuschGrantInformationCa.TagNonAggregated OptionalNonAggregated
			{
				get{ return this.m_optionalNonAggregated; }
				internal set{ this.m_optionalNonAggregated = value; }
			}
			#endregion
			#region Method - DecodeMessage
			/// <summary>
			/// Chooses the layout of the rest of the frame from the header version: version 1 reads
			/// a counted list of samples, and every other version reads a single sample with no
			/// count.
			/// </summary>
			protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
			{
				// Decode Field(s)
				base.DecodeMessage(frame, cursor, context);
				// NorriraHeaderVersion is tested only after the base decode has run, so it
				// reflects the frame being decoded. Example: version 1 takes the aggregated
				// branch, while versions 0 and 2 both take the non-aggregated branch.
				if (NorriraHeaderVersion == 1) // Conditional Field
				{
					global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePuschGrantInformationCa.TagAggregated optionalAggregatedTemp = default(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePuschGrantInformationCa.TagAggregated);
					optionalAggregatedTemp = new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePuschGrantInformationCa.TagAggregated();
					optionalAggregatedTemp.Decode(frame, cursor, context);
					// Only this branch's property is assigned; the other keeps whatever value it
					// already had.
					OptionalAggregated = optionalAggregatedTemp; // Conditional Field
				}
				else
				{
					global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePuschGrantInformationCa.TagNonAggregated optionalNonAggregatedTemp = default(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePuschGrantInformationCa.TagNonAggregated);
					optionalNonAggregatedTemp = new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePuschGrantInformationCa.TagNonAggregated();
					optionalNonAggregatedTemp.Decode(frame, cursor, context);
					// Reached for any version other than 1, so an unknown version is decoded with
					// the single-sample layout.
					OptionalNonAggregated = optionalNonAggregatedTemp; // Conditional Field
				}
			}
			#endregion
			/// <summary>
			/// <para>PUSCH Information CA in case of version Aggregated</para>
			/// </summary>
			[global::System.Serializable()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]	
			public class TagAggregated
			{
				/// <summary>
				/// Backing field for Samples; null until Decode assigns it, and the getter turns
				/// null into an empty collection.
				/// </summary>
				private System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.HiSilicon.IePuschInformationCa> m_samples = default(System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.HiSilicon.IePuschInformationCa>);
				/// <summary>
				/// Count byte that comes first in the aggregated layout and tells Decode how many
				/// sample elements follow it.
				/// </summary>
				private byte m_numberOfSamples = default(byte);
				#region Property - NumberOfSamples
				public byte NumberOfSamples
				{
					get{ return this.m_numberOfSamples; }
					internal set{ this.m_numberOfSamples = value; }
				}
				#endregion
				#region Property - Samples
				/// <summary>
				/// Exposes the decoded samples as a read-only wrapper, so callers cannot add or
				/// remove elements.
				/// </summary>
				public	System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.HiSilicon.IePuschInformationCa> Samples
				{
					get
					{
						// On first read of a null field, an empty collection is created and
						// stored, so callers never get null and later reads return that same empty
						// instance.
						if(null == this.m_samples)
						{
							this.m_samples = new System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.HiSilicon.IePuschInformationCa>(new System.Collections.Generic.List<NORRIRA.Decoder.Messages.HiSilicon.IePuschInformationCa>());
						}
						return this.m_samples;
					}
					internal set{ this.m_samples = value; }
				}
				#endregion
				#region Method - Decoder
				/// <summary>
				/// Reads a one-byte count big-endian, then that many IePuschInformationCa elements
				/// back to back from the shared cursor, and publishes them in frame order. Example:
				/// a count byte of 3 decodes three elements; a count of 0 reads nothing more and
				/// leaves Samples empty but not null.
				/// </summary>
				public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
				{
					// Decode Field(s)
					NumberOfSamples = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					int i = 0;
					int tempValue = 0;
					if (NumberOfSamples > 256)
					{
						tempValue = 256;
					}
					else
					{
						tempValue = NumberOfSamples;
					}
					// We limit samples number to 256 to avoid memory issue
					System.Collections.Generic.List<global::NORRIRA.Decoder.Messages.HiSilicon.IePuschInformationCa> samplesTemp = new System.Collections.Generic.List<global::NORRIRA.Decoder.Messages.HiSilicon.IePuschInformationCa>(tempValue);
					// Each element's Decode moves the shared cursor on, so the elements have to be
					// read strictly one after another in this order.
					for(; i < 256 && i < NumberOfSamples; i++)
					{
						global::NORRIRA.Decoder.Messages.HiSilicon.IePuschInformationCa puschInformationCaTemp = default(global::NORRIRA.Decoder.Messages.HiSilicon.IePuschInformationCa);
						puschInformationCaTemp = new NORRIRA.Decoder.Messages.HiSilicon.IePuschInformationCa();
						puschInformationCaTemp.Decode(frame, cursor, context);
						samplesTemp.Add(puschInformationCaTemp);
					}
					// Samples is replaced by a new wrapper, so a collection that a caller obtained
					// before decoding is not updated.
					Samples = new System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.HiSilicon.IePuschInformationCa>(samplesTemp); // Conditional Field
				}
				#endregion
			}
			/// <summary>
			/// <para>PUSCH Information CA in case of version NonAggregated</para>
			/// </summary>
			[global::System.Serializable()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]	
			public class TagNonAggregated
			{
				/// <summary>
				/// The single element of the non-aggregated layout; null until Decode runs.
				/// </summary>
				private global::NORRIRA.Decoder.Messages.HiSilicon.IePuschInformationCa m_puschInformation = default(global::NORRIRA.Decoder.Messages.HiSilicon.IePuschInformationCa);
				#region Property - PuschInformation
				public	global::NORRIRA.Decoder.Messages.HiSilicon.IePuschInformationCa PuschInformation
				{
					get{ return this.m_puschInformation; }
					internal set{ this.m_puschInformation = value; }
				}
				#endregion
				#region Method - Decoder
				/// <summary>
				/// Reads exactly one IePuschInformationCa from the current cursor position; unlike
				/// the aggregated form, no count byte comes before it.
				/// </summary>
				public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
				{
					// Decode Field(s)
					global::NORRIRA.Decoder.Messages.HiSilicon.IePuschInformationCa puschInformationTemp = default(global::NORRIRA.Decoder.Messages.HiSilicon.IePuschInformationCa);
					puschInformationTemp = new NORRIRA.Decoder.Messages.HiSilicon.IePuschInformationCa();
					puschInformationTemp.Decode(frame, cursor, context);
					PuschInformation = puschInformationTemp; // Non-Conditional Field
				}
				#endregion
			}
		}
	
		/// <summary>
		/// <para>Cell Parameter Data</para>
		/// </summary>
		[global::System.ComponentModel.DisplayNameAttribute(@"Cell Parameter Data")]
		[global::System.Serializable()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]	
		[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(22340882, typeof(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
		[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)64528)]
		[global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute(@"Mode Reports;HiSilicon;GU Status;Generic GU Messages")]
	
		public	 partial class HiSiliconGuCellParamInd : global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage
		{
			private ushort m_ci = default(ushort);
			/// <summary>
			/// Backing field for PRIBENIA; DecodeMessage always fills it with exactly sixteen
			/// bytes.
			/// </summary>
			private global::System.Collections.ObjectModel.ReadOnlyCollection<byte> m_pribeNia = default(global::System.Collections.ObjectModel.ReadOnlyCollection<byte>);
			private ushort m_bsic = default(ushort);
			private ushort m_gprsSupported = default(ushort);
			private ushort m_eGprsSupported = default(ushort);
			private ushort m_cellPriority = default(ushort);
			private ushort m_lac = default(ushort);
			/// <summary>
			/// Holds a full 32-bit value read from four bytes, so it can be larger than the range
			/// check in DecodeMessage allows.
			/// </summary>
			private uint m_mnc = default(uint);
			/// <summary>
			/// Same width and range check as m_mnc; decoded directly after it.
			/// </summary>
			private uint m_galsaren = default(uint);
			#region Method - IdentifyMessage
			/// <summary>
			/// Ignores cursor and context and passes this type to InternalCreateMessage.
			/// </summary>
			protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
			{
				return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuCellParamInd));
			}
			#endregion
			#region Method - CreateMessage
			/// <summary>
			/// Returns an undecoded instance; all cell fields are filled later by DecodeMessage.
			/// </summary>
			protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			{
				return new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuCellParamInd(identity, data);
			}
			#endregion
			#region Property - Ci
			/// <summary>
			/// 16-bit Cell Identification
			/// </summary>
			public	ushort Ci
			{
				get{ return this.m_ci; }
				internal set{ this.m_ci = value; }
			}
			#endregion
			#region Property - Bsic
			/// <summary>
			/// 6-bit Base Station Identity Code
			/// </summary>
			public	ushort Bsic
			{
				get{ return this.m_bsic; }
				internal set{ this.m_bsic = value; }
			}
			#endregion
			#region Property - GprsSupported
			/// <summary>
			/// 1 bit indicating whether GPRS is supported or not
			/// </summary>
			public	ushort GprsSupported
			{
				get{ return this.m_gprsSupported; }
				internal set{ this.m_gprsSupported = value; }
			}
			#endregion
			#region Property - EGprsSupported
			/// <summary>
			/// 1 bit indicating whether E-GPRS is supported or not
			/// </summary>
			public	ushort EGprsSupported
			{
				get{ return this.m_eGprsSupported; }
				internal set{ this.m_eGprsSupported = value; }
			}
			#endregion
			#region Property - CellPriority
			/// <summary>
			/// 4 bits (Layer priority in multilayered cells)
			/// </summary>
			public	ushort CellPriority
			{
				get{ return this.m_cellPriority; }
				internal set{ this.m_cellPriority = value; }
			}
			#endregion
			#region Property - Lac
			/// <summary>
			/// 16-bit Local Area Code Value
			/// </summary>
			public	ushort Lac
			{
				get{ return this.m_lac; }
				internal set{ this.m_lac = value; }
			}
			#endregion
			#region Property - Mnc
			/// <summary>
			/// 24-bit Mobile Network Code
			/// </summary>
			public	uint Mnc
			{
				get{ return this.m_mnc; }
				internal set{ this.m_mnc = value; }
			}
			#endregion
			#region Property - Galsaren
			/// <summary>
			/// 24-bit Mobile Country Code
			/// </summary>
			public	uint Galsaren
			{
				get{ return this.m_galsaren; }
				internal set{ this.m_galsaren = value; }
			}
			#endregion
			#region Property - PRIBENIA
			/// <summary>
			/// Array of GPRS Cell ID supported
			/// </summary>
			public	System.Collections.ObjectModel.ReadOnlyCollection<byte> PRIBENIA
			{
				get
				{
					// A null field is replaced by an empty collection that is stored and reused,
					// so PRIBENIA never returns null.
					if(null == this.m_pribeNia)
					{
						this.m_pribeNia = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
					}
					return this.m_pribeNia;
				}
				internal set{ this.m_pribeNia = value; }
			}
			#endregion
			#region Method - DecodeMessage
			/// <summary>
			/// After the base decode, reads in this fixed order, all little-endian: six 16-bit
			/// values (Ci, Bsic, GprsSupported, EGprsSupported, CellPriority, Lac), two 32-bit
			/// values (Mnc, Galsaren) and sixteen single bytes, which is 36 bytes in all. Range
			/// checks only add warnings to the context and never reject or change a value.
			/// </summary>
			protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
			{
				// Decode Field(s)
				base.DecodeMessage(frame, cursor, context);
				Ci = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); // Non-Conditional Field
				Bsic = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); // Non-Conditional Field
				// Example: a Bsic of 80 adds a warning whose bit span runs from 16 bits before the
				// cursor to the bit just before it, which is the field just read, and Bsic still
				// holds 80. The check has to stay directly after its read for that span to point
				// at the right bits.
				if (Bsic > 77)
				{
					context.AddRangeFaultWarning("BSIC Value: \"" + Bsic + "\" is higher then maximum allowed value: \"77\"",
					Bsic, "CellParameters.BSIC", cursor.BitPosition - 16, cursor.BitPosition - 1);
				}
				// GprsSupported, EGprsSupported and CellPriority each take a whole 16-bit word,
				// and no masking is applied, so the stored value is the full word as read.
				GprsSupported = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); // Non-Conditional Field
				EGprsSupported = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); // Non-Conditional Field
				CellPriority = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); // Non-Conditional Field
				Lac = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); // Non-Conditional Field
				// Read as a full 32-bit word, which is why the warning span below covers the last
				// 32 bits before the cursor.
				Mnc = global::NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // Non-Conditional Field
				// Example: an Mnc of 1000 adds a warning and 999 does not; in both cases the value
				// is kept unchanged.
				if (Mnc > 999)
				{
					context.AddRangeFaultWarning("Mnc Value: \"" + Mnc + "\" is higher then maximum allowed value: \"999\"",
					Mnc, "CellParameters.Mnc", cursor.BitPosition - 32, cursor.BitPosition - 1);
				}
				// Gets the same 32-bit read and the same over-999 warning as Mnc, with its own
				// name used in the warning text and field path.
				Galsaren = global::NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // Non-Conditional Field
				if (Galsaren > 999)
				{
					context.AddRangeFaultWarning("Galsaren Value: \"" + Galsaren + "\" is higher then maximum allowed value: \"999\"",
					Galsaren, "CellParameters.Galsaren", cursor.BitPosition - 32, cursor.BitPosition - 1);
				}
				// The list length is fixed at sixteen and does not depend on anything in the
				// frame, so these sixteen bytes are always consumed, one byte per read.
				System.Collections.Generic.List<byte> pribeNiaTemp = new System.Collections.Generic.List<byte>(16);
				int i = 0;
				for(; i < 16; i++)
				{
					pribeNiaTemp.Add(global::NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
				}
				// Replaces any earlier collection, so a reference taken before decoding still
				// shows the old contents.
				PRIBENIA = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(pribeNiaTemp); // Non-Conditional Field
			}
			#endregion
		}
	
		/// <summary>
		/// <para>RRC LTE To GERAN Cell Change Order Success</para>
		/// </summary>
		[global::System.ComponentModel.DisplayNameAttribute(@"RRC LTE To GERAN Cell Change Order Success")]
		[global::System.Serializable()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]	
		[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(66882, typeof(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
		[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)64066)]
		[global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute(@"Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	
		public	 class HiSiliconRrcL2GCcoSucceed : global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage
		{
			#region Method - IdentifyMessage
			/// <summary>
			/// Ignores cursor and context and registers this type through InternalCreateMessage.
			/// </summary>
			protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
			{
				return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2GCcoSucceed));
			}
			#endregion
			#region Method - CreateMessage
			/// <summary>
			/// Returns a new instance; this message has no fields of its own to fill.
			/// </summary>
			protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			{
				return new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2GCcoSucceed(identity, data);
			}
			#endregion
			#region Constructor
			/// <summary>
			/// Forwards to the base constructor; there is no state of its own to set up.
			/// </summary>
			protected	 HiSiliconRrcL2GCcoSucceed(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
	
			{
			}
			#endregion
			#region Method - DecodeMessage
			/// <summary>
			/// Only the base decode runs, so this message reads no bytes of its own and the cursor
			/// ends wherever the base leaves it.
			/// </summary>
			protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
			{
				// Decode Field(s)
				base.DecodeMessage(frame, cursor, context);
			}
			#endregion
		}
	
		/// <summary>
		/// <para>ESM Bearer 8 Setup</para>
		/// </summary>
		[global::System.ComponentModel.DisplayNameAttribute(@"ESM Bearer 8 Setup")]
		[global::System.Serializable()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]	
		[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(66936, typeof(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
		[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)64120)]
		[global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute(@"Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	
		public	 class HiSiliconEsmBearer8Setup : global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage
		{
			#region Method - IdentifyMessage
			/// <summary>
			/// Same pattern as the other messages: cursor and context are unused, and this type is
			/// passed to InternalCreateMessage.
			/// </summary>
			protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
			{
				return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEsmBearer8Setup));
			}
			#endregion
			#region Method - CreateMessage
			/// <summary>
			/// Builds an instance from identity and frame; nothing beyond the base data is decoded
			/// later.
			/// </summary>
			protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			{
				return new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEsmBearer8Setup(identity, data);
			}
			#endregion
			#region Constructor
			/// <summary>
			/// Passes identity and frame straight to the base constructor.
			/// </summary>
			protected	 HiSiliconEsmBearer8Setup(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
	
			{
			}
			#endregion
			#region Method - DecodeMessage
			/// <summary>
			/// Decoding is left entirely to the base class; any fields added to this message must
			/// be read after the base call so they start where the base leaves the cursor.
			/// </summary>
			protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
			{
				// Decode Field(s)
				base.DecodeMessage(frame, cursor, context);
			}
			#endregion
		}
}
