/*
 * Decodes one DNS resource record from a shared bit cursor over a frame. It reads an owner name,
 * then an IeKludge, then either the 80-bit fixed part (type, class, a 32-bit value and data
 * length) or, when fewer than 80 bits remain, a catch-all element that takes the tail. If at least
 * 8 bits are still left, the type from the fixed part selects a nested decoder for the record
 * data. Every nested decoder advances the same cursor, so call order must follow wire order, and
 * name decoders also receive the saved DNS header bit position.
 */
namespace NORRIRA.Decoder.Messages.Data
{
	using System;
	using System.CodeDom.Compiler;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	 
	/// <summary>
	/// Holds the decoded parts of a record; only Decode fills it, through the internal setters, so
	/// outside callers see it as read-only.
	/// </summary>
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeResourceRecord
	{
		public IeDNSName DNSName
		{
			get
			{
				return this._DNSName;
			}
			internal set
			{
				this._DNSName = value;
			}
		}
		public IeKludge kludge
		{
			get
			{
				return this._kludge;
			}
			internal set
			{
				this._kludge = value;
			}
		}
		public IeResourceRecord.TagResourceRecNonTrunc OptionalResourceRecNonTrunc
		{
			get
			{
				return this._OptionalResourceRecNonTrunc;
			}
			internal set
			{
				this._OptionalResourceRecNonTrunc = value;
			}
		}
		public IeConsumeAllRemainingBits OptionalTruncated1
		{
			get
			{
				return this._OptionalTruncated1;
			}
			internal set
			{
				this._OptionalTruncated1 = value;
			}
		}
		public IeResourceRecord.TagResourceRecData OptionalResourceRecData
		{
			get
			{
				return this._OptionalResourceRecData;
			}
			internal set
			{
				this._OptionalResourceRecData = value;
			}
		}
		/// <summary>
		/// Reads the record in wire order from the cursor's current position and leaves the cursor
		/// after the last element consumed; dnsHeaderBitPos is passed through unchanged to every
		/// name decoder below.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeSaveBitPosition dnsHeaderBitPos)
		{
			// The owner name comes first and its length varies, so the fixed fields can only be
			// located once it has been decoded.
			IeDNSName ieDNSName = new IeDNSName();
			ieDNSName.Decode(frame, cursor, context, dnsHeaderBitPos);
			this.DNSName = ieDNSName;
			IeKludge ieKludge = new IeKludge();
			ieKludge.Decode(frame, cursor, context);
			this.kludge = ieKludge;
			// 80 bits is exactly the fixed part: 16 for Type, 16 for Class, 32 for CALDARIO and 16
			// for RDataLen; with 79 or fewer bits left, the else branch runs and only
			// OptionalTruncated1 is set.
			if (cursor.BitsLeft >= 80)
			{
				IeResourceRecord.TagResourceRecNonTrunc tagResourceRecNonTrunc = new IeResourceRecord.TagResourceRecNonTrunc();
				tagResourceRecNonTrunc.Decode(frame, cursor, context);
				this.OptionalResourceRecNonTrunc = tagResourceRecNonTrunc;
			}
			else
			{
				// Exactly one of OptionalResourceRecNonTrunc and OptionalTruncated1 is set by this
				// branch; the other stays null.
				IeConsumeAllRemainingBits ieConsumeAllRemainingBits = new IeConsumeAllRemainingBits();
				ieConsumeAllRemainingBits.Decode(frame, cursor, context);
				this.OptionalTruncated1 = ieConsumeAllRemainingBits;
			}
			// Record data is attempted only while at least one byte remains; with fewer bits,
			// OptionalResourceRecData stays null.
			if (cursor.BitsLeft >= 8)
			{
				IeResourceRecord.TagResourceRecData tagResourceRecData = new IeResourceRecord.TagResourceRecData();
				// The data decoder branches on the Type already read, so it takes the fixed part
				// decoded above.
				tagResourceRecData.Decode(frame, cursor, context, this.OptionalResourceRecNonTrunc, dnsHeaderBitPos);
				this.OptionalResourceRecData = tagResourceRecData;
			}
		}
		private IeDNSName _DNSName;
		private IeKludge _kludge;
		private IeResourceRecord.TagResourceRecNonTrunc _OptionalResourceRecNonTrunc;
		private IeConsumeAllRemainingBits _OptionalTruncated1;
		private IeResourceRecord.TagResourceRecData _OptionalResourceRecData;
		/// <summary>
		/// Decodes the fixed part that follows the owner name, reading four big-endian fields in a
		/// row.
		/// </summary>
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagResourceRecNonTrunc
		{
			public ushort Type
			{
				get
				{
					return this._Type;
				}
				internal set
				{
					this._Type = value;
				}
			}
			public ushort Class
			{
				get
				{
					return this._Class;
				}
				internal set
				{
					this._Class = value;
				}
			}
			public uint CALDARIO
			{
				get
				{
					return this._CALDARIO;
				}
				internal set
				{
					this._CALDARIO = value;
				}
			}
			public ushort RDataLen
			{
				get
				{
					return this._RDataLen;
				}
				internal set
				{
					this._RDataLen = value;
				}
			}
			/// <summary>
			/// Each read advances the cursor by the field width, so the four reads together take 80
			/// bits, the amount checked by the caller.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.Type = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				// A Type above 256 only adds a range warning; the value is still stored and
				// decoding goes on. The reported span is the 16 bits just read, for example bits
				// 96 to 111 when the cursor stands at 112 after the read.
				if (this.Type > 256)
				{
					context.AddRangeFaultWarning("Invalid Value: ", (object)this.Type, "; bitPosition: ", cursor.BitPosition - 16, cursor.BitPosition - 1);
				}
				this.Class = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				// Same rule as for Type: Class values above 256 are kept but reported over the 16
				// bits just consumed.
				if (this.Class > 256)
				{
					context.AddRangeFaultWarning("Invalid Value: ", (object)this.Class, "; bitPosition: ", cursor.BitPosition - 16, cursor.BitPosition - 1);
				}
				// CALDARIO is read as a 32-bit big-endian value, with the width passed explicitly.
				this.CALDARIO = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32u);
				// RDataLen is stored but not consulted by the data decoder below, which finds its
				// extent from the selected sub-decoder.
				this.RDataLen = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			}
			private ushort _Type;
			private ushort _Class;
			private uint _CALDARIO;
			private ushort _RDataLen;
		}

		/// <summary>
		/// Holds the decoded record data; at most one of its Optional properties is set, the one
		/// that matches the record type.
		/// </summary>
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagResourceRecData
		{
			public IeDNS_A OptionalIp
			{
				get
				{
					return this._OptionalIp;
				}
				internal set
				{
					this._OptionalIp = value;
				}
			}
			public IeResourceRecord.TagResourceRecData.TagNS OptionalNS
			{
				get
				{
					return this._OptionalNS;
				}
				internal set
				{
					this._OptionalNS = value;
				}
			}
			public IeResourceRecord.TagResourceRecData.TagMD OptionalMD
			{
				get
				{
					return this._OptionalMD;
				}
				internal set
				{
					this._OptionalMD = value;
				}
			}
			public IeResourceRecord.TagResourceRecData.TagMF OptionalMF
			{
				get
				{
					return this._OptionalMF;
				}
				internal set
				{
					this._OptionalMF = value;
				}
			}
			public IeResourceRecord.TagResourceRecData.TagCNAME OptionalCNAME
			{
				get
				{
					return this._OptionalCNAME;
				}
				internal set
				{
					this._OptionalCNAME = value;
				}
			}
			public IeResourceRecord.TagResourceRecData.TagSOA OptionalSOA
			{
				get
				{
					return this._OptionalSOA;
				}
				internal set
				{
					this._OptionalSOA = value;
				}
			}
			public IeResourceRecord.TagResourceRecData.TagMB OptionalMB
			{
				get
				{
					return this._OptionalMB;
				}
				internal set
				{
					this._OptionalMB = value;
				}
			}
			public IeResourceRecord.TagResourceRecData.TagMG OptionalMG
			{
				get
				{
					return this._OptionalMG;
				}
				internal set
				{
					this._OptionalMG = value;
				}
			}
			public IeResourceRecord.TagResourceRecData.TagMR OptionalMR
			{
				get
				{
					return this._OptionalMR;
				}
				internal set
				{
					this._OptionalMR = value;
				}
			}
			public IeDnsAaaa OptionalIpV6
			{
				get
				{
					return this._OptionalIpV6;
				}
				internal set
				{
					this._OptionalIpV6 = value;
				}
			}
			/// <summary>
			/// Tests the type values 1 to 9 and 28 in order and returns after the first match; any
			/// other type sets none of the properties and reads nothing from the cursor.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeResourceRecord.TagResourceRecNonTrunc OptionalResourceRecNonTrunc, IeSaveBitPosition dnsHeaderBitPos)
			{
				// Type 1 is decoded as an IeDNS_A into OptionalIp.
				if (OptionalResourceRecNonTrunc.Type == 1)
				{
					IeDNS_A ieDNS_A = new IeDNS_A();
					ieDNS_A.Decode(frame, cursor, context);
					this.OptionalIp = ieDNS_A;
					return;
				}
				// Type 2 carries a domain name, so the header position goes along to its name
				// decoder.
				if (OptionalResourceRecNonTrunc.Type == 2)
				{
					IeResourceRecord.TagResourceRecData.TagNS tagNS = new IeResourceRecord.TagResourceRecData.TagNS();
					tagNS.Decode(frame, cursor, context, dnsHeaderBitPos);
					this.OptionalNS = tagNS;
					return;
				}
				if (OptionalResourceRecNonTrunc.Type == 3)
				{
					IeResourceRecord.TagResourceRecData.TagMD tagMD = new IeResourceRecord.TagResourceRecData.TagMD();
					tagMD.Decode(frame, cursor, context);
					this.OptionalMD = tagMD;
					return;
				}
				if (OptionalResourceRecNonTrunc.Type == 4)
				{
					IeResourceRecord.TagResourceRecData.TagMF tagMF = new IeResourceRecord.TagResourceRecData.TagMF();
					tagMF.Decode(frame, cursor, context);
					this.OptionalMF = tagMF;
					return;
				}
				// Type 5 is also a name and needs the header position.
				if (OptionalResourceRecNonTrunc.Type == 5)
				{
					IeResourceRecord.TagResourceRecData.TagCNAME tagCNAME = new IeResourceRecord.TagResourceRecData.TagCNAME();
					tagCNAME.Decode(frame, cursor, context, dnsHeaderBitPos);
					this.OptionalCNAME = tagCNAME;
					return;
				}
				// Type 6 goes to IeDNS_SOA, which also receives the header position.
				if (OptionalResourceRecNonTrunc.Type == 6)
				{
					IeResourceRecord.TagResourceRecData.TagSOA tagSOA = new IeResourceRecord.TagResourceRecData.TagSOA();
					tagSOA.Decode(frame, cursor, context, dnsHeaderBitPos);
					this.OptionalSOA = tagSOA;
					return;
				}
				if (OptionalResourceRecNonTrunc.Type == 7)
				{
					IeResourceRecord.TagResourceRecData.TagMB tagMB = new IeResourceRecord.TagResourceRecData.TagMB();
					tagMB.Decode(frame, cursor, context);
					this.OptionalMB = tagMB;
					return;
				}
				if (OptionalResourceRecNonTrunc.Type == 8)
				{
					IeResourceRecord.TagResourceRecData.TagMG tagMG = new IeResourceRecord.TagResourceRecData.TagMG();
					tagMG.Decode(frame, cursor, context);
					this.OptionalMG = tagMG;
					return;
				}
				if (OptionalResourceRecNonTrunc.Type == 9)
				{
					IeResourceRecord.TagResourceRecData.TagMR tagMR = new IeResourceRecord.TagResourceRecData.TagMR();
					tagMR.Decode(frame, cursor, context);
					this.OptionalMR = tagMR;
					return;
				}
				// Type 28 is decoded as an IeDnsAaaa into OptionalIpV6.
				if (OptionalResourceRecNonTrunc.Type == 28)
				{
					IeDnsAaaa ieDnsAaaa = new IeDnsAaaa();
					ieDnsAaaa.Decode(frame, cursor, context);
					this.OptionalIpV6 = ieDnsAaaa;
					return;
				}
			}
			private IeDNS_A _OptionalIp;
			private IeResourceRecord.TagResourceRecData.TagNS _OptionalNS;
			private IeResourceRecord.TagResourceRecData.TagMD _OptionalMD;
			private IeResourceRecord.TagResourceRecData.TagMF _OptionalMF;
			private IeResourceRecord.TagResourceRecData.TagCNAME _OptionalCNAME;
			private IeResourceRecord.TagResourceRecData.TagSOA _OptionalSOA;
			private IeResourceRecord.TagResourceRecData.TagMB _OptionalMB;
			private IeResourceRecord.TagResourceRecData.TagMG _OptionalMG;
			private IeResourceRecord.TagResourceRecData.TagMR _OptionalMR;
			private IeDnsAaaa _OptionalIpV6;
			/// <summary>
			/// Wraps a single name read by IeDNSName at the current cursor position.
			/// </summary>
			[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagNS
			{
				public IeDNSName NameServer
				{
					get
					{
						return this._NameServer;
					}
					internal set
					{
						this._NameServer = value;
					}
				}
				/// <summary>
				/// Decodes the name with the same header position as the owner name, so both are
				/// decoded against the same header.
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeSaveBitPosition dnsHeaderBitPos)
				{
					IeDNSName ieDNSName = new IeDNSName();
					ieDNSName.Decode(frame, cursor, context, dnsHeaderBitPos);
					this.NameServer = ieDNSName;
				}
				private IeDNSName _NameServer;
			}

			[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagMD
			{
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}

			[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagMF
			{
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}

			/// <summary>
			/// Same shape as TagNS: one name, exposed as PrimaryName.
			/// </summary>
			[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagCNAME
			{
				public IeDNSName PrimaryName
				{
					get
					{
						return this._PrimaryName;
					}
					internal set
					{
						this._PrimaryName = value;
					}
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeSaveBitPosition dnsHeaderBitPos)
				{
					IeDNSName ieDNSName = new IeDNSName();
					ieDNSName.Decode(frame, cursor, context, dnsHeaderBitPos);
					this.PrimaryName = ieDNSName;
				}
				private IeDNSName _PrimaryName;
			}

			/// <summary>
			/// Delegates the whole data part to IeDNS_SOA and keeps the result in Soa.
			/// </summary>
			[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagSOA
			{
				public IeDNS_SOA Soa
				{
					get
					{
						return this._Soa;
					}
					internal set
					{
						this._Soa = value;
					}
				}
				/// <summary>
				/// The header position is forwarded because the SOA decoder takes it as an
				/// argument.
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeSaveBitPosition dnsHeaderBitPos)
				{
					IeDNS_SOA ieDNS_SOA = new IeDNS_SOA();
					ieDNS_SOA.Decode(frame, cursor, context, dnsHeaderBitPos);
					this.Soa = ieDNS_SOA;
				}
				private IeDNS_SOA _Soa;
			}

			[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagMB
			{
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}

			[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagMG
			{
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}

			[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagMR
			{
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}
		}
	}
}
