namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.IdentityRepository;
    
	// @[package protected="true"]
	/// <summary>
	/// &lt;p&gt;generated based on Nemo Information Element
	/// &lt;p&gt;
	/// 1) Based on PS_and_CS_reporting_interface.doc version 7
	/// &lt;/p&gt;
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[SuppressMessage("Microsoft.Naming", "CA1724", Justification = @"generated type based on standard naming (XML schema)")]
	[SuppressMessage("Microsoft.Design", "CA1034", Justification = @"generated type based on standard design (XML schema)")]
	public class IeLteRlcDlPduSubpacket
	{
		#region enclosed types

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class PduLoggedElement
		{
			#region enclosed types

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagValid
			{
				#region fields and properties

				private UInt16 m_sysFrameNumber;
				private Byte m_subFrameNumber;

				public UInt16 SysFrameNumber
				{
					get { return this.m_sysFrameNumber; }
					internal set { this.m_sysFrameNumber = value; }
				}

				// @[key="true"]
				public Byte SubFrameNumber
				{
					get { return this.m_subFrameNumber; }
					internal set { this.m_subFrameNumber = value; }
				}
				#endregion // fields and properties
				#region interface

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.SysFrameNumber = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);

					this.SubFrameNumber = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				}
				#endregion // interface
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagInvalid
			{
				#region fields and properties

				private UInt16 m_invalidSysFrameNumber;
				private Byte m_invalidSubFrameNumber;

				// @[key="true"]
				public UInt16 InvalidSysFrameNumber
				{
					get { return this.m_invalidSysFrameNumber; }
					internal set { this.m_invalidSysFrameNumber = value; }
				}

				// @[key="true"]
				public Byte InvalidSubFrameNumber
				{
					get { return this.m_invalidSubFrameNumber; }
					internal set { this.m_invalidSubFrameNumber = value; }
				}
				#endregion // fields and properties
				#region interface

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.InvalidSysFrameNumber = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
					
					this.InvalidSubFrameNumber = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				}
				#endregion // interface
			}

			#endregion //enclosed types

			#region fields and properties

			private ReadOnlyCollection<Byte> m_logBuffert;
			private Byte m_reserved;
			private TagValid m_optionalValid;
			private TagInvalid m_optionalInvalid;
			private UInt16 m_pduSize;
			private UInt16 m_numberOfBytesLogged;
			private Nullable<PduStatus> m_optionalPduStatus;

			public Byte Reserved
			{
				get { return this.m_reserved; }
				internal set { this.m_reserved = value; }
			}

            public TagValid OptionalValid
            {
                get { return this.m_optionalValid; }
                internal set { this.m_optionalValid = value; }
            }

			public TagInvalid OptionalInvalid
			{
				get { return this.m_optionalInvalid; }
				internal set { this.m_optionalInvalid = value; }
			}

            // @[index="v0"]
            // @[units="byte"]
            public UInt16 PduSize
            {
                get { return this.m_pduSize; }
                internal set { this.m_pduSize = value; }
            }

            // @[index="v0"]
            // @[units="byte"]
            public UInt16 NumberOfBytesLogged
            {
                get { return this.m_numberOfBytesLogged; }
                internal set { this.m_numberOfBytesLogged = value; }
            }

            public Nullable<PduStatus> OptionalPduStatus
            {
                get { return this.m_optionalPduStatus; }
                internal set { this.m_optionalPduStatus = value; }
            }

			public ReadOnlyCollection<Byte> LogBuffert
			{
				get
				{
                    if (this.m_logBuffert == null)
                    {
                        this.m_logBuffert = new ReadOnlyCollection<Byte>(new List<Byte>());
                    }

                    return this.m_logBuffert;
				}
				internal set { this.m_logBuffert = value; }
			}
			#endregion

			#region construction

			public PduLoggedElement()
			{
			}
			#endregion // construction

			#region interface

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte SubPacketVersion)
			{
				UInt32 headerData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                Byte[] buffer = new Byte[2];
                Cursor localCursor = new ReverseCursor(16, true);
                buffer[0] = (Byte)((headerData >> 8) & 0x00FF);
                buffer[1] = (Byte)((headerData >> 0) & 0x00FF);

                this.Reserved = (Byte)(DataBitConverter.ToUInt32BigEndian(buffer, localCursor, 2));

                localCursor.PushBitLimit(14);
                try
                {
                    if (Reserved == 0)
                    {
                        TagValid OptionalValid = new TagValid();
                        OptionalValid.Decode(new DataFrame(buffer, buffer.Length), localCursor, context);
                        this.OptionalValid = OptionalValid;
                    }
                    else
                    {
                        TagInvalid OptionalInvalid = new TagInvalid();
                        OptionalInvalid.Decode(new DataFrame(buffer, buffer.Length), localCursor, context);
                        this.OptionalInvalid = OptionalInvalid;
                    }
                }
                finally
                {
                    localCursor.PopBitLimit();
                }

                this.PduSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                this.NumberOfBytesLogged = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                if (SubPacketVersion > 2 )
                {
                    Int32 pduStatus = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                    this.OptionalPduStatus = (PduStatus)pduStatus;
                }

                {
                    List<Byte> _v = new List<Byte>(this.NumberOfBytesLogged >= 0x10000 ? 0x10000 : this.NumberOfBytesLogged);
                    for (Int32 i = 0; i < this.NumberOfBytesLogged; ++ i)
                    {
                        _v.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    this.LogBuffert = new ReadOnlyCollection<Byte>(_v);
                }
			}
			#endregion // interface
		}
		#endregion //enclosed types

		#region fields and properties

		private ReadOnlyCollection<PduLoggedElement> m_pduLogged;

        private Byte m_radioBearerConfigurationIndex;
		private LteRlcRadioBearerMode m_radioBearerMode;
		private Byte m_snLength;
		private UInt16 m_logMask;
		private UInt16 m_vrR;
		private UInt16 m_vrX;
		private UInt16 m_vrMs;
		private UInt16 m_vrH;
		private UInt16 m_numberOfPduLogged;
		// @[index="v0"]
		public Byte RadioBearerConfigurationIndex
		{
			get { return this.m_radioBearerConfigurationIndex; }
			internal set { this.m_radioBearerConfigurationIndex = value; }
		}

		// @[index="v0"]
		public LteRlcRadioBearerMode RadioBearerMode
		{
			get { return this.m_radioBearerMode; }
			internal set { this.m_radioBearerMode = value; }
		}

		// @[index="v0"]
		public Byte SnLength
		{
			get { return this.m_snLength; }
			internal set { this.m_snLength = value; }
		}

		// @[index="v0"]
		public UInt16 LogMask
		{
			get { return this.m_logMask; }
			internal set { this.m_logMask = value; }
		}

		// @[index="v0"]
		public UInt16 VrR
		{
			get { return this.m_vrR; }
			internal set { this.m_vrR = value; }
		}

		// @[index="v0"]
		public UInt16 VrX
		{
			get { return this.m_vrX; }
			internal set { this.m_vrX = value; }
		}

		// @[index="v0"]
		public UInt16 VrMs
		{
			get { return this.m_vrMs; }
			internal set { this.m_vrMs = value; }
		}

		// @[index="v0"]
		public UInt16 VrH
		{
			get { return this.m_vrH; }
			internal set { this.m_vrH = value; }
		}

        // @[index="v0"]
		public UInt16 NumberOfPduLogged
		{
			get { return this.m_numberOfPduLogged; }
			internal set { this.m_numberOfPduLogged = value; }
		}

        public ReadOnlyCollection<PduLoggedElement> PduLogged
		{
			get 
            {
                if (this.m_pduLogged == null)
                {
                    this.m_pduLogged = new ReadOnlyCollection<PduLoggedElement>(new List<PduLoggedElement>());
                }
                return this.m_pduLogged; 
            }
			internal set { this.m_pduLogged = value; }
        }

		#endregion

		#region interface

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte SubPacketVersion)
		{
			this.RadioBearerConfigurationIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.RadioBearerConfigurationIndex > 34)
			{
				context.AddRangeFaultWarning("", this.RadioBearerConfigurationIndex, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			Int32 radioBearerMode = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			this.RadioBearerMode = (LteRlcRadioBearerMode)radioBearerMode;

			this.SnLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.Move(8);

			UInt32 logMaskData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			Byte[] buffer = new Byte[2];
			Cursor localCursor = new ReverseCursor(16, true);
			buffer[0] = (Byte)((logMaskData >> 8) & 0x00FF);
			buffer[1] = (Byte)((logMaskData >> 0) & 0x00FF);
			localCursor.Move(1);
			this.LogMask = (UInt16)DataBitConverter.ToUInt32BigEndian(buffer, localCursor, 9);
			localCursor.Move(6);

			this.VrR = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.VrX = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.VrMs = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.VrH = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.NumberOfPduLogged = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			{
				List<PduLoggedElement> _v = new List<PduLoggedElement>(this.NumberOfPduLogged >= 0x10000 ? 0x10000 : this.NumberOfPduLogged);
				for (Int32 i = 0; i < this.NumberOfPduLogged; ++ i)
				{
					PduLoggedElement element = new PduLoggedElement();
					element.Decode(frame, cursor, context, SubPacketVersion);
					_v.Add(element);
				}
				this.PduLogged = new ReadOnlyCollection<PduLoggedElement>(_v);
			}
		}
		#endregion // interface
	}
}
