using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// This class represents "Embedded File System Operation Request". Not to be confused with the similarly titled respond message.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Embedded File System Operation Request")]
	[NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)0x6D59)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(89, typeof(QualcommDiagnosticsRequestMessage))]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Debug;Qualcomm;Generic")]
	public class QualcommEmbeddedFileSystemOperationRequest : QualcommDiagnosticsRequestMessage
	{ 

		EmbeddedFileSystemOperationRequestOperation m_operation;
		IeLength8AsciiString_8bit m_optionalCreateDirectory;
		IeLength8AsciiString_8bit m_optionalRemoveDirectory;
		IeLength8AsciiString_8bit m_optionalDisplayDirectoryList;
		IeLength8AsciiString_8bit m_optionalDisplayFileList;
		TagReadFile m_optionalReadFile;
		TagWriteFile m_optionalWriteFile;
		IeLength8AsciiString_8bit m_optionalRemoveFileName;
		IeLength8AsciiString_8bit m_optionalGetFileAttributesFileName;
		IeLength8AsciiString_8bit m_optionalSetFileAttributesFileName;
		IeFileAttributesStructure m_optionalAttributes;
		uint? m_optionalCreationDate;
		TagIterativeDirectoryList m_optionalIterativeDirectoryList;
		TagIterativeFileList m_optionalIterativeFileList;
		IeShowRemainingBits m_undecodedData;

		/// <summary>
		/// Gets a value indicating whether this message is internal.
		/// </summary>
		public override Boolean Internal 
		{ 
			get 
			{
				return true;
			}
		}

		/// <summary>
		/// Called when the message comparer needs to identify the message.
		/// </summary>
		/// <param name="manager">A reference to the message manager.</param>
		/// <param name="cursor">A cursor pointing to the current read index and the last read index.</param>
		/// <param name="data">A frame containing input data and the decoder output.</param>
		/// <param name="context">The message identification context.</param>
		protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommEmbeddedFileSystemOperationRequest));
		}

		/// <summary>
		/// Called when a new instance of this message is being created.
		/// </summary>
		/// <param name="identity">A representation of the header used to identify the current message.</param>
		/// <param name="data">A frame containing input data and the decoder output.</param>
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			// instantiate class
			QualcommEmbeddedFileSystemOperationRequest temp = new QualcommEmbeddedFileSystemOperationRequest(identity, data);
			return temp;
		}

		///	<summary>
		///	Internal constructor for NORRIRA Investigation deserialization.
		///	</summary>
		protected QualcommEmbeddedFileSystemOperationRequest(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data)
		{				
		}

		public EmbeddedFileSystemOperationRequestOperation Operation 
		{
				get
				{
					{
						return m_operation;
					}
				}
			
			internal set
			{
					m_operation = value;
			}
		}

		public IeLength8AsciiString_8bit OptionalCreateDirectory 
		{
				get
				{
					{
						return m_optionalCreateDirectory;
					}
				}
			
			internal set
			{
					m_optionalCreateDirectory = value;
			}
		}

		public IeLength8AsciiString_8bit OptionalRemoveDirectory 
		{
				get
				{
					{
						return m_optionalRemoveDirectory;
					}
				}
			
			internal set
			{
					m_optionalRemoveDirectory = value;
			}
		}

		public IeLength8AsciiString_8bit OptionalDisplayDirectoryList 
		{
				get
				{
					{
						return m_optionalDisplayDirectoryList;
					}
				}
			
			internal set
			{
					m_optionalDisplayDirectoryList = value;
			}
		}

		public IeLength8AsciiString_8bit OptionalDisplayFileList 
		{
				get
				{
					{
						return m_optionalDisplayFileList;
					}
				}
			
			internal set
			{
					m_optionalDisplayFileList = value;
			}
		}

		public TagReadFile OptionalReadFile 
		{
				get
				{
					{
						return m_optionalReadFile;
					}
				}
			
			internal set
			{
					m_optionalReadFile = value;
			}
		}

		public TagWriteFile OptionalWriteFile 
		{
				get
				{
					{
						return m_optionalWriteFile;
					}
				}
			
			internal set
			{
					m_optionalWriteFile = value;
			}
		}

		public IeLength8AsciiString_8bit OptionalRemoveFileName 
		{
				get
				{
					{
						return m_optionalRemoveFileName;
					}
				}
			
			internal set
			{
					m_optionalRemoveFileName = value;
			}
		}

		public IeLength8AsciiString_8bit OptionalGetFileAttributesFileName 
		{
				get
				{
					{
						return m_optionalGetFileAttributesFileName;
					}
				}
			
			internal set
			{
					m_optionalGetFileAttributesFileName = value;
			}
		}

		public IeLength8AsciiString_8bit OptionalSetFileAttributesFileName 
		{
				get
				{
					{
						return m_optionalSetFileAttributesFileName;
					}
				}
			
			internal set
			{
					m_optionalSetFileAttributesFileName = value;
			}
		}

		public IeFileAttributesStructure OptionalAttributes 
		{
				get
				{
					{
						return m_optionalAttributes;
					}
				}
			
			internal set
			{
					m_optionalAttributes = value;
			}
		}

		public uint? OptionalCreationDate 
		{
				get
				{
					{
						return m_optionalCreationDate;
					}
				}
			
			internal set
			{
					m_optionalCreationDate = value;
			}
		}

		public TagIterativeDirectoryList OptionalIterativeDirectoryList 
		{
				get
				{
					{
						return m_optionalIterativeDirectoryList;
					}
				}
			
			internal set
			{
					m_optionalIterativeDirectoryList = value;
			}
		}

		public TagIterativeFileList OptionalIterativeFileList 
		{
				get
				{
					{
						return m_optionalIterativeFileList;
					}
				}
			
			internal set
			{
					m_optionalIterativeFileList = value;
			}
		}

		public IeShowRemainingBits undecodedData 
		{
				get
				{
					{
						return m_undecodedData;
					}
				}
			
			internal set
			{
					m_undecodedData = value;
			}
		}
		
		/// <summary>
		/// Decodes the information elements for the message.
		/// </summary>
		/// <param name="frame">The frame containing a collection of bytes to be decoded. </param>
		/// <param name="cursor">A cursor pointing to the current read index and the last read index.</param>
		/// <param name="context">The context used to decode the bytes in the frame.</param>
		/// <remarks>Information element decoding is the most computationally expensive part of decoding. No message information is cached between calls to this method. 
		/// Additionally, no re-decoding checks are needed as the Information Element handles all decoding states.</remarks>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// decode super-class
			base.DecodeMessage(frame, cursor, context);

			// start decoding
			var parent = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			this.Operation = (EmbeddedFileSystemOperationRequestOperation)parent;
			switch (this.Operation)
			{
			case EmbeddedFileSystemOperationRequestOperation.CreateDirectory:
			{
				IeLength8AsciiString_8bit temp = new IeLength8AsciiString_8bit();
				temp.Decode(frame, cursor, context);
				this.OptionalCreateDirectory = temp;
				break;
			}
			case EmbeddedFileSystemOperationRequestOperation.RemoveDirectory:
			{
				IeLength8AsciiString_8bit temp = new IeLength8AsciiString_8bit();
				temp.Decode(frame, cursor, context);
				this.OptionalRemoveDirectory = temp;
				break;
			}
			case EmbeddedFileSystemOperationRequestOperation.DisplayDirectoryList:
			{
				IeLength8AsciiString_8bit temp = new IeLength8AsciiString_8bit();
				temp.Decode(frame, cursor, context);
				this.OptionalDisplayDirectoryList = temp;
				break;
			}
			case EmbeddedFileSystemOperationRequestOperation.DisplayFileList:
			{
				IeLength8AsciiString_8bit temp = new IeLength8AsciiString_8bit();
				temp.Decode(frame, cursor, context);
				this.OptionalDisplayFileList = temp;
				break;
			}
			case EmbeddedFileSystemOperationRequestOperation.ReadFile:
			{
				var temp = new TagReadFile();
				temp.Decode(frame, cursor, context);
				this.OptionalReadFile = temp;
				break;
			}
			case EmbeddedFileSystemOperationRequestOperation.WriteFile:
			{
				var temp = new TagWriteFile();
				temp.Decode(frame, cursor, context);
				this.OptionalWriteFile = temp;
				break;
			}
			case EmbeddedFileSystemOperationRequestOperation.RemoveFile:
			{
				IeLength8AsciiString_8bit temp = new IeLength8AsciiString_8bit();
				temp.Decode(frame, cursor, context);
				this.OptionalRemoveFileName = temp;
				break;
			}
			case EmbeddedFileSystemOperationRequestOperation.GetFileAttributes:
			{
				IeLength8AsciiString_8bit temp = new IeLength8AsciiString_8bit();
				temp.Decode(frame, cursor, context);
				this.OptionalGetFileAttributesFileName = temp;
				break;
			}
			case EmbeddedFileSystemOperationRequestOperation.SetFileAttributes:
			{
				IeLength8AsciiString_8bit temp = new IeLength8AsciiString_8bit();
				temp.Decode(frame, cursor, context);
				this.OptionalSetFileAttributesFileName = temp;
				var temp2 = new IeFileAttributesStructure();
				temp2.Decode(frame, cursor, context);
				this.OptionalAttributes = temp2;
				this.OptionalCreationDate = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				break;
			}
			case EmbeddedFileSystemOperationRequestOperation.IterativeFileList:
			{
				var temp = new TagIterativeFileList();
				temp.Decode(frame, cursor, context);
				this.OptionalIterativeFileList = temp;
				break;
			}
			case EmbeddedFileSystemOperationRequestOperation.IterativeDirectoryList:
			{
				var temp = new TagIterativeDirectoryList();
				temp.Decode(frame, cursor, context);
				this.OptionalIterativeDirectoryList = temp;
				break;
			}
			}
			IeShowRemainingBits temp0 = new IeShowRemainingBits();
			temp0.Decode(frame, cursor, context);
			this.undecodedData = temp0;
		}    

		/// <summary> Indicates begin/middle/end blocks for reading file</summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagReadFile
		{
			byte m_sequenceNumber;
			IeLength8AsciiString_8bit m_optionalFileName;

			/// <summary> 
			/// Sequence number for this data block. Unless there are multiple blocks for one file operation, the sequence number should be 0 starting with version 8.16. 
			/// </summary>
			public byte SequenceNumber
			{
					get
					{
						{
							return m_sequenceNumber;
						}
					}
				
				internal set
				{
						m_sequenceNumber = value;
				}
			}
			
			/// <summary>
			/// File name to read (required for first block)
			/// </summary>
			public IeLength8AsciiString_8bit OptionalFileName
			{
					get
					{
						{
							return m_optionalFileName;
						}
					}
				
				internal set
				{
						m_optionalFileName = value;
				}
			}
			
			/// <summary>
			/// Decodes the information elements for the message.
			/// </summary>
			/// <param name="frame">The frame containing a collection of bytes to be decoded. </param>
			/// <param name="cursor">A cursor pointing to the current read index and the last read index.</param>
			/// <param name="context">The context used to decode the bytes in the frame.</param>
			/// <remarks>Information element decoding is the most computationally expensive part of decoding. No message information is cached between calls to this method. 
			/// Additionally, no re-decoding checks are needed as the Information Element handles all decoding states.</remarks>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				SequenceNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				// optional parts
				if (this.SequenceNumber == 0)
				{
					IeLength8AsciiString_8bit temp = new IeLength8AsciiString_8bit();
					temp.Decode(frame, cursor, context);
					this.OptionalFileName = temp;
				}
			} 

			/// <summary>
			/// Create an empty non-abstract class of type <c>TagReadFile</c>.
			/// </summary>
			public TagReadFile()
			{
			}  
		}  

		/// <summary> Indicates begin/middle/end blocks for writing file</summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagWriteFile
		{
			byte m_sequenceNumber;
			FileMoreBlocks m_more;
			IeBeginningBlockData m_optionalBeginData;
			ushort m_dataLength;
			ReadOnlyCollection<byte> m_data;

			/// <summary> 
			/// Sequence number for this data block. Unless there are multiple blocks for one file operation, the sequence number should be 0 starting with version 8.16. 
			/// </summary>
			public byte SequenceNumber
			{
					get
					{
						{
							return m_sequenceNumber;
						}
					}
				
				internal set
				{
						m_sequenceNumber = value;
				}
			}
			
			/// <summary>
			/// Indicates if there are more blocks or if it was the last block
			/// </summary>
			public FileMoreBlocks More
			{
					get
					{
						{
							return m_more;
						}
					}
				
				internal set
				{
						m_more = value;
				}
			}
			
			/// <summary>
			/// File name and size data (required for first block)
			/// </summary>
			public IeBeginningBlockData OptionalBeginData
			{
					get
					{
						{
							return m_optionalBeginData;
						}
					}
				
				internal set
				{
						m_optionalBeginData = value;
				}
			}
			
			/// <summary> 
			/// Max block size is 64K
			/// </summary>
			public ushort DataLength
			{
					get
					{
						{
							return m_dataLength;
						}
					}
				
				internal set
				{
						m_dataLength = value;
				}
			}
			
			/// <summary> 
			/// The data bits
			/// </summary>
			public ReadOnlyCollection<byte> Data
			{
					get
					{
						if (this.m_data == null)
						{
							this.m_data = new ReadOnlyCollection<byte>(new List<byte>());
						}
						{
							return m_data;
						}
					}
				
				internal set
				{
						m_data = value;
				}
			}
			
			/// <summary>
			/// Decodes the information elements for the message.
			/// </summary>
			/// <param name="frame">The frame containing a collection of bytes to be decoded. </param>
			/// <param name="cursor">A cursor pointing to the current read index and the last read index.</param>
			/// <param name="context">The context used to decode the bytes in the frame.</param>
			/// <remarks>Information element decoding is the most computationally expensive part of decoding. No message information is cached between calls to this method. 
			/// Additionally, no re-decoding checks are needed as the Information Element handles all decoding states.</remarks>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.SequenceNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    // non-optional parts
    var test = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			this.More = (FileMoreBlocks)test;
				if (this.SequenceNumber == 0)
				{
					var temp0 = new IeBeginningBlockData();
					temp0.Decode(frame, cursor, context);
					this.OptionalBeginData = temp0;
				}
				this.DataLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				var tempList = new List<byte>((int)(this.DataLength > 65536 ? 65536 : this.DataLength));
				for (int count0 = 0; count0 < 65536 && count0 < this.DataLength; count0++)
				{
					var temp = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					tempList.Add(temp);
				}
				this.Data = new ReadOnlyCollection<byte>(tempList); 
			} 

			/// <summary>
			/// Create an empty non-abstract class of type <c>TagWriteFile</c>.
			/// </summary>
			public TagWriteFile()
			{
			}  
		}  

		/// <summary> Used to directly access lists of subdirectories within a directory</summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagIterativeDirectoryList
		{
			byte m_sequenceNumber;
			IeLength8AsciiString_8bit m_dirName;

			/// <summary> Unused</summary>
			public byte SequenceNumber
			{
					get
					{
						{
							return m_sequenceNumber;
						}
					}
				
				internal set
				{
						m_sequenceNumber = value;
				}
			}
			
			/// <summary> Directory name</summary>
			public IeLength8AsciiString_8bit DirName
			{
					get
					{
						{
							return m_dirName;
						}
					}
				
				internal set
				{
						m_dirName = value;
				}
			}
			
			/// <summary>
			/// Decodes the information elements for the message.
			/// </summary>
			/// <param name="frame">The frame containing a collection of bytes to be decoded. </param>
			/// <param name="cursor">A cursor pointing to the current read index and the last read index.</param>
			/// <param name="context">The context used to decode the bytes in the frame.</param>
			/// <remarks>Information element decoding is the most computationally expensive part of decoding. No message information is cached between calls to this method. 
			/// Additionally, no re-decoding checks are needed as the Information Element handles all decoding states.</remarks>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.SequenceNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				// non-optional parts
				var temp0 = new IeLength8AsciiString_8bit();
				temp0.Decode(frame, cursor, context);
				this.DirName = temp0;
			} 

			/// <summary>
			/// Create an empty non-abstract class of type <c>TagIterativeDirectoryList</c>.
			/// </summary>
			public TagIterativeDirectoryList()
			{
			}  
		}  

		/// <summary> Used to directly access lists of files within a directory</summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagIterativeFileList
		{
			byte m_sequenceNumber;
			IeLength8AsciiString_8bit m_dirName;

			/// <summary> Unused</summary>
			public byte SequenceNumber
			{
					get
					{
						{
							return m_sequenceNumber;
						}
					}
				
				internal set
				{
						m_sequenceNumber = value;
				}
			}
			
			/// <summary> Directory name</summary>
			public IeLength8AsciiString_8bit DirName
			{
					get
					{
						{
							return m_dirName;
						}
					}
				
				internal set
				{
						m_dirName = value;
				}
			}
			
			/// <summary>
			/// Decodes the information elements for the message.
			/// </summary>
			/// <param name="frame">The frame containing a collection of bytes to be decoded. </param>
			/// <param name="cursor">A cursor pointing to the current read index and the last read index.</param>
			/// <param name="context">The context used to decode the bytes in the frame.</param>
			/// <remarks>Information element decoding is the most computationally expensive part of decoding. No message information is cached between calls to this method. 
			/// Additionally, no re-decoding checks are needed as the Information Element handles all decoding states.</remarks>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.SequenceNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				// non-optional parts
				var temp1 = new IeLength8AsciiString_8bit();
				temp1.Decode(frame, cursor, context);
				this.DirName = temp1;
			} 

			/// <summary>
			/// Create an empty non-abstract class of type <c>TagIterativeFileList</c>.
			/// </summary>
			public TagIterativeFileList()
			{
			}  
		}  
	}  
}  // end namespace			
