/*
 * Decodes a Qualcomm diagnostics response that reports the result of an embedded file system
 * operation. The base class decodes its part first; then an 8-bit operation code and an 8-bit
 * status code are read. Only on a Success status, the operation code picks one payload, which is
 * decoded into a nested tag class or a nullable number, and every other optional property stays
 * null. All decoding shares one cursor, so each field must be read in wire order because each read
 * moves the cursor on for the next. Whatever bits are left, on success or failure, go into
 * undecodedData.
 */
using System;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using StreamTS = System.Collections.Generic;
using NORRIRA.Core;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// The attributes give the display path, a parent message type with a byte key, the message
	/// identity and a display name. The class is a subclass of QualcommDiagnosticsResponseMessage,
	/// so its DecodeMessage runs after the parent's.
	/// </summary>
	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	[MessagePath("Debug;Qualcomm;Generic")]
	[ParentMessage((byte)89, typeof(QualcommDiagnosticsResponseMessage))]
	[Message(MessageIdentity.QualcommEmbeddedFileSystemOperationResponse)]
	[global::System.ComponentModel.DisplayName("Embedded File System Operation")]
	public class QualcommEmbeddedFileSystemOperationResponse
		: QualcommDiagnosticsResponseMessage
	{
		// The identity of this message, as the Qualcomm driver (029) names it (its [Message] value).
		public const MessageIdentity Id = MessageIdentity.QualcommEmbeddedFileSystemOperationResponse;
		#region Declarations

		/// <summary>
		/// Set from the first byte read after the base fields. It chooses which optional payload,
		/// if any, is decoded.
		/// </summary>
		private EmbeddedFileSystemOperationRequestOperation m_operation;
		/// <summary>
		/// Set from the byte after the operation. Only Success lets any payload be decoded.
		/// </summary>
		private EmbeddedFileSystemOperationStatus m_status;
		/// <summary>
		/// Each of the optional fields below holds a decoded payload or null. At most one is set
		/// per message, because DecodeMessage uses an if/else-if chain on the operation.
		/// </summary>
		private TagDisplayDirectoryList m_optionalDisplayDirectoryList;
		private TagDisplayFileList m_optionalDisplayFileList;
		private TagReadFile m_optionalReadFile;
		/// <summary>
		/// Nullable, so a value is present only when a successful WriteFile response was decoded.
		/// </summary>
		private byte? m_optionalWriteFileSequenceNumber;
		private TagGetFileAttributes m_optionalGetFileAttributes;
		private TagIterativeDirectoryList m_optionalIterativeDirectoryList;
		private TagIterativeFileList m_optionalIterativeFileList;
		/// <summary>
		/// Nullable 32-bit count, set only for a successful SpaceAvailable response.
		/// </summary>
		private uint? m_optionalSpaceAvailable;
		/// <summary>
		/// Always set by DecodeMessage, even when no payload was decoded.
		/// </summary>
		private IeShowRemainingBits m_undecodedData;

		#endregion

		#region Construction

		/// <summary>
		/// Identification hook. It does not look at the cursor or the context, so whenever it is
		/// called it creates an instance of this type through InternalCreateMessage.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommEmbeddedFileSystemOperationResponse));
		}

		/// <summary>
		/// Factory that calls the protected constructor with the given identity and frame.
		/// </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommEmbeddedFileSystemOperationResponse(identity, data);
		}

		/// <summary>
		/// Protected, so instances come from the static factories. No fields are set here; all data
		/// arrives later through DecodeMessage.
		/// </summary>
		protected QualcommEmbeddedFileSystemOperationResponse(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Always true for this message type.
		/// </summary>
		public override bool Internal
		{
			get { return true; }
		}

		/// <summary>
		/// Setters on this and the following properties are internal, so only code in this
		/// assembly, such as DecodeMessage, assigns them.
		/// </summary>
		public EmbeddedFileSystemOperationRequestOperation Operation
		{
			get { return m_operation; }
			internal set { m_operation = value; }
		}

		public EmbeddedFileSystemOperationStatus Status
		{
			get { return m_status; }
			internal set { m_status = value; }
		}

		/// <summary>
		/// Null unless the operation was DisplayDirectoryList and the status was Success. The same
		/// null rule holds for the other Optional properties, each matching its own operation.
		/// </summary>
		public TagDisplayDirectoryList OptionalDisplayDirectoryList
		{
			get { return m_optionalDisplayDirectoryList; }
			internal set { m_optionalDisplayDirectoryList = value; }
		}

		public TagDisplayFileList OptionalDisplayFileList
		{
			get { return m_optionalDisplayFileList; }
			internal set { m_optionalDisplayFileList = value; }
		}

		public TagReadFile OptionalReadFile
		{
			get { return m_optionalReadFile; }
			internal set { m_optionalReadFile = value; }
		}

		/// <summary>
		/// HasValue is false unless a successful WriteFile response was decoded. In that case the
		/// payload is this single byte and nothing else.
		/// </summary>
		public byte? OptionalWriteFileSequenceNumber
		{
			get { return m_optionalWriteFileSequenceNumber; }
			internal set { m_optionalWriteFileSequenceNumber = value; }
		}

		public TagGetFileAttributes OptionalGetFileAttributes
		{
			get { return m_optionalGetFileAttributes; }
			internal set { m_optionalGetFileAttributes = value; }
		}

		public TagIterativeDirectoryList OptionalIterativeDirectoryList
		{
			get { return m_optionalIterativeDirectoryList; }
			internal set { m_optionalIterativeDirectoryList = value; }
		}

		public TagIterativeFileList OptionalIterativeFileList
		{
			get { return m_optionalIterativeFileList; }
			internal set { m_optionalIterativeFileList = value; }
		}

		/// <summary>
		/// Read as a little-endian 32-bit value, unlike the 8-bit operation and status codes read
		/// with the big-endian helper.
		/// </summary>
		public uint? OptionalSpaceAvailable
		{
			get { return m_optionalSpaceAvailable; }
			internal set { m_optionalSpaceAvailable = value; }
		}

		/// <summary>
		/// Holds the bits left in the frame after the payload, or after the status when no payload
		/// was decoded.
		/// </summary>
		public IeShowRemainingBits undecodedData
		{
			get { return m_undecodedData; }
			internal set { m_undecodedData = value; }
		}

		#endregion

		#region Decode
		/// <summary>
		/// Decodes the QualcommEmbeddedFileSystemOperationResponse from the given cursor
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Must run first, because the base class reads its own fields from the same cursor.
			// The operation byte starts where those fields end.
			base.DecodeMessage(frame, cursor, context);
			// Reads an 8-bit field and casts it to the operation enum. A value that matches none
			// of the branches below is kept as it is, and no payload is read.
			Operation = (EmbeddedFileSystemOperationRequestOperation)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			// The status byte follows the operation byte straight away. The order of these two
			// reads fixes the layout.
			Status = (EmbeddedFileSystemOperationStatus)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			// For any status other than Success, no payload is read. The cursor stays just after
			// the status byte, and the rest is captured as undecoded data.
			if(Status == EmbeddedFileSystemOperationStatus.Success)
			{
				// Each branch builds its tag, lets it read from the shared cursor, and only then
				// assigns it. A tag whose Decode throws is never stored.
				if(Operation == EmbeddedFileSystemOperationRequestOperation.DisplayDirectoryList)
				{
					TagDisplayDirectoryList varDisplayDirectoryList = new TagDisplayDirectoryList();
					varDisplayDirectoryList.Decode(frame, cursor, context);
					this.OptionalDisplayDirectoryList = varDisplayDirectoryList;
				}
				else if(Operation == EmbeddedFileSystemOperationRequestOperation.DisplayFileList)
				{
					TagDisplayFileList varDisplayFileList = new TagDisplayFileList();
					varDisplayFileList.Decode(frame, cursor, context);
					this.OptionalDisplayFileList = varDisplayFileList;
				}
				else if(Operation == EmbeddedFileSystemOperationRequestOperation.ReadFile)
				{
					TagReadFile varReadFile = new TagReadFile();
					varReadFile.Decode(frame, cursor, context);
					this.OptionalReadFile = varReadFile;
				}
				else if(Operation == EmbeddedFileSystemOperationRequestOperation.WriteFile)
				{
					// The WriteFile payload is one byte, so the cursor moves on by exactly eight
					// bits.
					OptionalWriteFileSequenceNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				}
				else if(Operation == EmbeddedFileSystemOperationRequestOperation.GetFileAttributes)
				{
					TagGetFileAttributes varGetFileAttributes = new TagGetFileAttributes();
					varGetFileAttributes.Decode(frame, cursor, context);
					this.OptionalGetFileAttributes = varGetFileAttributes;
				}
				else if(Operation == EmbeddedFileSystemOperationRequestOperation.IterativeDirectoryList)
				{
					TagIterativeDirectoryList varIterativeDirectoryList = new TagIterativeDirectoryList();
					varIterativeDirectoryList.Decode(frame, cursor, context);
					this.OptionalIterativeDirectoryList = varIterativeDirectoryList;
				}
				else if(Operation == EmbeddedFileSystemOperationRequestOperation.IterativeFileList)
				{
					TagIterativeFileList varIterativeFileList = new TagIterativeFileList();
					varIterativeFileList.Decode(frame, cursor, context);
					this.OptionalIterativeFileList = varIterativeFileList;
				}
				else if(Operation == EmbeddedFileSystemOperationRequestOperation.SpaceAvailable)
				{
					// Four bytes in little-endian order. For example, the bytes 00 10 00 00 give
					// 0x00001000, which is 4096.
					OptionalSpaceAvailable = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				}
			}
			// Runs whatever the status and operation were, so this property is never null after
			// decoding. It gathers everything from the cursor's current position.
			IeShowRemainingBits varUndecodedData = new IeShowRemainingBits();
			varUndecodedData.Decode(frame, cursor, context);
			this.undecodedData = varUndecodedData;
		}
		#endregion

		#region Sub Tag
		/// <summary>
		/// Payload for a successful DisplayDirectoryList. It is a one-byte count followed by that
		/// many string elements.
		/// </summary>
		[global::System.Serializable()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
		public class TagDisplayDirectoryList
		{
			#region Declarations
	
			#region SubTags
	
			#endregion

			#region InformationElements
			/// <summary>
			/// Built by Decode. The getter below stands in an empty collection when Decode has not
			/// run.
			/// </summary>
			private ReadOnlyCollection<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit> m_dirs;

			#endregion
	
			#endregion
			#region Properties
	
			#region SubTags
	
			#endregion
	
			#region InformationElements
			/// <summary>
			/// The count byte read first by Decode. It ranges from 0 to 255 and sets how many
			/// entries Dirs gets.
			/// </summary>
			private byte m_numItems;
			public byte NumItems
			{
				get { return m_numItems; }
				internal set { m_numItems = value; }

			}
	
			/// <summary>
			/// Never returns null. When nothing was assigned, it creates and keeps an empty
			/// read-only collection on first access.
			/// </summary>
			public ReadOnlyCollection<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit> Dirs
			{
				get
				{
					if(m_dirs == null)
						m_dirs = new ReadOnlyCollection<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit>(new StreamTS.List<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit>());
					return m_dirs;
				}
				internal set { m_dirs = value;}
			}
	
			#endregion
	
			#endregion

			#region Methods
	
			#region Encode-Decode
	
			#region Decode
			/// <summary>
			/// Decodes the TagDisplayDirectoryList from the given cursor
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// The first byte of the payload is the number of directory entries that follow.
				NumItems = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		        // A byte is at most 255, so this cap of 256 and the loop bound below never cut the
		        // count. The list is sized to NumItems exactly.
		        int bufferSize = ((NumItems > 256) ? 256 : NumItems);
				StreamTS.List<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit> varDirs = new StreamTS.List<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit>(bufferSize);
		    	int i = 0;

			    // Reads NumItems elements in order. Each element's Decode moves the cursor past
			    // itself, so the next one starts right after it. With NumItems = 0, nothing is
			    // read and Dirs becomes empty.
			    for (; i < 256 && i < NumItems; ++i)
		        {
		            NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit varNORRIRA_Decoder_Messages_SharedUtility_IeLength8AsciiString_8bit__i = new NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit();
		            varNORRIRA_Decoder_Messages_SharedUtility_IeLength8AsciiString_8bit__i.Decode(frame, cursor, context);   
		            varDirs.Add(varNORRIRA_Decoder_Messages_SharedUtility_IeLength8AsciiString_8bit__i);   
				}

			    // Wrapping the list in a ReadOnlyCollection keeps callers from adding or removing
			    // entries through the property.
			    Dirs = new ReadOnlyCollection<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit>(varDirs);

			}
			#endregion

			#endregion
	
			#endregion
		}
		#endregion

		#region Sub Tag
		/// <summary>
		/// Payload for a successful DisplayFileList. It has the same layout as the directory list:
		/// a count byte, then that many string elements.
		/// </summary>
		[global::System.Serializable()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
		public class TagDisplayFileList
		{
			#region Declarations
	
			#region SubTags
	
			#endregion

			#region InformationElements
			private ReadOnlyCollection<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit> m_fileNames;
	
			#endregion
	
			#endregion
			#region Properties
	
			#region SubTags
	
			#endregion
	
			#region InformationElements
			/// <summary>
			/// The count of entries read into FileNames. It is 0 to 255, so every entry is read.
			/// </summary>
			private byte m_numItems;
			public byte NumItems
			{
				get { return m_numItems; }
				internal set { m_numItems = value; }

			}
	
			/// <summary>
			/// Returns an empty read-only collection instead of null when Decode has not set a
			/// value.
			/// </summary>
			public ReadOnlyCollection<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit> FileNames
			{
				get
				{
					if(m_fileNames == null)
						m_fileNames = new ReadOnlyCollection<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit>(new StreamTS.List<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit>());
					return m_fileNames;
				}
				internal set { m_fileNames = value;}
			}
	
			#endregion
	
			#endregion

			#region Methods
	
			#region Encode-Decode
	
			#region Decode
			/// <summary>
			/// Decodes the TagDisplayFileList from the given cursor
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// The count byte comes before the names. With a count of 2, for example, two
				// elements are decoded one after another.
				NumItems = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		        int bufferSize = ((NumItems > 256) ? 256 : NumItems);
				StreamTS.List<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit> varFileNames = new StreamTS.List<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit>(bufferSize);
		    	int i = 0;

			    // The 256 bound is above any byte value, so the loop runs exactly NumItems times.
			    for (; i < 256 && i < NumItems; ++i)
		        {
		            NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit varNORRIRA_Decoder_Messages_SharedUtility_IeLength8AsciiString_8bit__i = new NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit();
		            varNORRIRA_Decoder_Messages_SharedUtility_IeLength8AsciiString_8bit__i.Decode(frame, cursor, context);   
		            varFileNames.Add(varNORRIRA_Decoder_Messages_SharedUtility_IeLength8AsciiString_8bit__i);   
				}

			    FileNames = new ReadOnlyCollection<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit>(varFileNames);

			}
			#endregion

			#endregion
	
			#endregion
		}
		#endregion

		#region Sub Tag
		/// <summary>
		/// Payload for a successful ReadFile. Its fields are a sequence byte, a more-blocks byte, a
		/// total length present only in sequence 0, a 16-bit data length, and the data bytes.
		/// </summary>
		[global::System.Serializable()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
		public class TagReadFile
		{
			#region Declarations
	
			#region SubTags
	
			#endregion

			#region InformationElements
			private ReadOnlyCollection<byte> m_data;
	
			#endregion
	
			#endregion
			#region Properties
	
			#region SubTags
	
			#endregion
	
			#region InformationElements
			/// <summary>
			/// Its value decides the layout: only sequence 0 carries OptionalTotalLength.
			/// </summary>
			private byte m_sequenceNumber;
			public byte SequenceNumber
			{
				get { return m_sequenceNumber; }
				internal set { m_sequenceNumber = value; }

			}
			/// <summary>
			/// An 8-bit field cast to FileMoreBlocks, read right after the sequence number.
			/// </summary>
			private FileMoreBlocks m_more;
			public FileMoreBlocks More
			{
				get { return m_more; }
				internal set { m_more = value; }

			}
			/// <summary>
			/// Null for any SequenceNumber other than 0, because the four bytes are read only in
			/// that case.
			/// </summary>
			private uint? m_optionalTotalLength;
			public uint? OptionalTotalLength
			{
				get { return m_optionalTotalLength; }
				internal set { m_optionalTotalLength = value; }

			}
			/// <summary>
			/// Little-endian 16-bit count, from 0 to 65535, giving the number of bytes read into
			/// Data.
			/// </summary>
			private ushort m_dataLength;
			public ushort DataLength
			{
				get { return m_dataLength; }
				internal set { m_dataLength = value; }

			}
	
			/// <summary>
			/// Never null. When Decode has not run, an empty read-only collection is created on
			/// first access.
			/// </summary>
			public ReadOnlyCollection<byte> Data
			{
				get
				{
					if(m_data == null)
						m_data = new ReadOnlyCollection<byte>(new StreamTS.List<byte>());
					return m_data;
				}
				internal set { m_data = value;}
			}
	
			#endregion
	
			#endregion

			#region Methods
	
			#region Encode-Decode
	
			#region Decode
			/// <summary>
			/// Decodes the TagReadFile from the given cursor
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// The sequence number must be read before the total length, because the check
				// below depends on it.
				SequenceNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				More = (FileMoreBlocks)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				// Only the first block (sequence 0) carries a four-byte total length. For sequence
				// 3, for example, DataLength comes straight after More.
				if(SequenceNumber == 0)
				{
					OptionalTotalLength = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				}
				// Read as little-endian. For example, bytes 00 02 give 512, so 512 data bytes
				// follow.
				DataLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		        // A ushort is at most 65535, so the 65536 cap and loop bound never shorten the
		        // read.
		        int bufferSize = ((DataLength > 65536) ? 65536 : DataLength);
				StreamTS.List<byte> varData = new StreamTS.List<byte>(bufferSize);
		    	int i = 0;

			    // Reads one byte per step for DataLength steps. A DataLength of 0 leaves Data
			    // empty.
			    for (; i < 65536 && i < DataLength; ++i)
		        {
			            varData.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
						}

			    // The bytes are exposed only as a read-only collection.
			    this.Data = new ReadOnlyCollection<byte>(varData);

			}
			#endregion

			#endregion
	
			#endregion
		}
		#endregion

		#region Sub Tag
		/// <summary>
		/// Payload for a successful GetFileAttributes. It is an attributes structure followed by
		/// two little-endian 32-bit values.
		/// </summary>
		[global::System.Serializable()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
		public class TagGetFileAttributes
		{
			#region Declarations
	
			#region SubTags
	
			#endregion

			#region InformationElements

			#endregion
	
			#endregion
			#region Properties
	
			#region SubTags
	
			#endregion
	
			#region InformationElements
			/// <summary>
			/// Decoded first. Its own Decode decides how far the cursor moves, and the two numbers
			/// after it start wherever it ends.
			/// </summary>
			private IeFileAttributesStructure m_attributes;
			public IeFileAttributesStructure Attributes
			{
				get { return m_attributes; }
				internal set { m_attributes = value; }

			}
			private uint m_creationDate;
			public uint CreationDate
			{
				get { return m_creationDate; }
				internal set { m_creationDate = value; }

			}
			private uint m_logicalLengthOfFile;
			public uint LogicalLengthOfFile
			{
				get { return m_logicalLengthOfFile; }
				internal set { m_logicalLengthOfFile = value; }

			}
	
			#endregion
	
			#endregion

			#region Methods
	
			#region Encode-Decode
	
			#region Decode
			/// <summary>
			/// Decodes the TagGetFileAttributes from the given cursor
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Must come before the two 32-bit reads, which follow it on the wire.
				IeFileAttributesStructure varAttributes = new IeFileAttributesStructure();
				varAttributes.Decode(frame, cursor, context);
				this.Attributes = varAttributes;
				// The two four-byte values come in this order: creation date, then logical length.
				CreationDate = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				LogicalLengthOfFile = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			}
			#endregion

			#endregion
	
			#endregion
		}
		#endregion

		#region Sub Tag
		/// <summary>
		/// Payload for a successful IterativeDirectoryList. It has a 32-bit sequence, attributes,
		/// three 32-bit values, a count byte and that many string elements.
		/// </summary>
		[global::System.Serializable()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
		public class TagIterativeDirectoryList
		{
			#region Declarations
	
			#region SubTags
	
			#endregion

			#region InformationElements
			private ReadOnlyCollection<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit> m_dirNames;
	
			#endregion
	
			#endregion
			#region Properties
	
			#region SubTags
	
			#endregion
	
			#region InformationElements
			/// <summary>
			/// Unlike TagReadFile's one-byte sequence, this one is a little-endian 32-bit value.
			/// </summary>
			private uint m_sequenceNumber;
			public uint SequenceNumber
			{
				get { return m_sequenceNumber; }
				internal set { m_sequenceNumber = value; }

			}
			private IeFileAttributesStructure m_attributes;
			public IeFileAttributesStructure Attributes
			{
				get { return m_attributes; }
				internal set { m_attributes = value; }

			}
			private uint m_creationDate;
			public uint CreationDate
			{
				get { return m_creationDate; }
				internal set { m_creationDate = value; }

			}
			private uint m_logicalSize;
			public uint LogicalSize
			{
				get { return m_logicalSize; }
				internal set { m_logicalSize = value; }

			}
			private uint m_physicalSize;
			public uint PhysicalSize
			{
				get { return m_physicalSize; }
				internal set { m_physicalSize = value; }

			}
			/// <summary>
			/// Used by Decode as the number of elements read into DirNames, not as a character
			/// count.
			/// </summary>
			private byte m_dirNameLength;
			public byte DirNameLength
			{
				get { return m_dirNameLength; }
				internal set { m_dirNameLength = value; }

			}
	
			/// <summary>
			/// Never returns null. It falls back to an empty read-only collection.
			/// </summary>
			public ReadOnlyCollection<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit> DirNames
			{
				get
				{
					if(m_dirNames == null)
						m_dirNames = new ReadOnlyCollection<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit>(new StreamTS.List<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit>());
					return m_dirNames;
				}
				internal set { m_dirNames = value;}
			}
	
			#endregion
	
			#endregion

			#region Methods
	
			#region Encode-Decode
	
			#region Decode
			/// <summary>
			/// Decodes the TagIterativeDirectoryList from the given cursor
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Fields are read strictly in wire order: sequence, attributes, creation date,
				// logical size, physical size, then the count byte.
				SequenceNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				IeFileAttributesStructure varAttributes = new IeFileAttributesStructure();
				varAttributes.Decode(frame, cursor, context);
				this.Attributes = varAttributes;
				CreationDate = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				LogicalSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				PhysicalSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				// One byte, so byte order does not matter. The value, from 0 to 255, sets how many
				// elements follow.
				DirNameLength = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
		        // A byte never goes above 256, so the buffer size is the count itself.
		        int bufferSize = (DirNameLength <= 256) ? DirNameLength : 256;
				StreamTS.List<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit> varDirNames = new StreamTS.List<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit>(bufferSize);
		    	int i = 0;

			    // Decodes DirNameLength elements one after another on the shared cursor. A count
			    // of 0 gives an empty DirNames.
			    for (; i < 256 && i < DirNameLength; ++i)
		        {
		            NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit varNORRIRA_Decoder_Messages_SharedUtility_IeLength8AsciiString_8bit__i = new NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit();
		            varNORRIRA_Decoder_Messages_SharedUtility_IeLength8AsciiString_8bit__i.Decode(frame, cursor, context);   
		            varDirNames.Add(varNORRIRA_Decoder_Messages_SharedUtility_IeLength8AsciiString_8bit__i);   
				}

			    DirNames = new ReadOnlyCollection<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit>(varDirNames);

			}
			#endregion

			#endregion
	
			#endregion
		}
		#endregion

		#region Sub Tag
		/// <summary>
		/// Payload for a successful IterativeFileList. The layout is the same as
		/// TagIterativeDirectoryList, but the elements are stored in FileNames.
		/// </summary>
		[global::System.Serializable()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
		public class TagIterativeFileList
		{
			#region Declarations
	
			#region SubTags
	
			#endregion

			#region InformationElements
			private ReadOnlyCollection<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit> m_fileNames;
	
			#endregion
	
			#endregion
			#region Properties
	
			#region SubTags
	
			#endregion
	
			#region InformationElements
			private uint m_sequenceNumber;
			public uint SequenceNumber
			{
				get { return m_sequenceNumber; }
				internal set { m_sequenceNumber = value; }

			}
			private IeFileAttributesStructure m_attributes;
			public IeFileAttributesStructure Attributes
			{
				get { return m_attributes; }
				internal set { m_attributes = value; }

			}
			private uint m_creationDate;
			public uint CreationDate
			{
				get { return m_creationDate; }
				internal set { m_creationDate = value; }

			}
			private uint m_logicalSize;
			public uint LogicalSize
			{
				get { return m_logicalSize; }
				internal set { m_logicalSize = value; }

			}
			private uint m_physicalSize;
			public uint PhysicalSize
			{
				get { return m_physicalSize; }
				internal set { m_physicalSize = value; }

			}
			/// <summary>
			/// Despite its name, this byte counts the entries decoded into FileNames.
			/// </summary>
			private byte m_dirNameLength;
			public byte DirNameLength
			{
				get { return m_dirNameLength; }
				internal set { m_dirNameLength = value; }

			}
	
			/// <summary>
			/// Lazily gives an empty read-only collection, so callers never see null.
			/// </summary>
			public ReadOnlyCollection<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit> FileNames
			{
				get
				{
					if(m_fileNames == null)
						m_fileNames = new ReadOnlyCollection<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit>(new StreamTS.List<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit>());
					return m_fileNames;
				}
				internal set { m_fileNames = value;}
			}
	
			#endregion
	
			#endregion

			#region Methods
	
			#region Encode-Decode
	
			#region Decode
			/// <summary>
			/// Decodes the TagIterativeFileList from the given cursor
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Same field order as the directory variant: 32-bit sequence, attributes
				// structure, then three little-endian 32-bit values.
				SequenceNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				IeFileAttributesStructure varAttributes = new IeFileAttributesStructure();
				varAttributes.Decode(frame, cursor, context);
				this.Attributes = varAttributes;
				CreationDate = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				LogicalSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				PhysicalSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				// Count byte for the elements that follow. For example, 4 means four elements are
				// decoded into FileNames.
				DirNameLength = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
		        int bufferSize = ((DirNameLength > 256) ? 256 : DirNameLength);
				StreamTS.List<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit> varFileNames = new StreamTS.List<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit>(bufferSize);
		    	int i = 0;

			    // Runs exactly DirNameLength times, because the 256 bound is above any byte value.
			    // Each element's Decode moves the shared cursor forward.
			    for (; i < 256 && i < DirNameLength; ++i)
		        {
		            NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit varNORRIRA_Decoder_Messages_SharedUtility_IeLength8AsciiString_8bit__i = new NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit();
		            varNORRIRA_Decoder_Messages_SharedUtility_IeLength8AsciiString_8bit__i.Decode(frame, cursor, context);   
		            varFileNames.Add(varNORRIRA_Decoder_Messages_SharedUtility_IeLength8AsciiString_8bit__i);   
				}

			    // The decoded list is exposed only through a read-only wrapper.
			    FileNames = new ReadOnlyCollection<NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit>(varFileNames);

			}
			#endregion

			#endregion
	
			#endregion
		}
		#endregion
	}
}
