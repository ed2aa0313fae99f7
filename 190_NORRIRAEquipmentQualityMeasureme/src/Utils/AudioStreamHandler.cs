namespace NORRIRA.Equipment.QualityMeasurement.Utils
{
	using System;
	using System.Collections.ObjectModel;
	using System.Globalization;
	using System.IO;
	using System.Linq;

	using NORRIRA.Core;
	using NORRIRA.Core.Trace;

	/// <summary>
	/// AudioStreamHandler
	/// </summary>
	[System.CLSCompliant(false)]
	public sealed class AudioStreamHandler : IDisposableImpl
	{
		/// <summary>
		/// recordingPrefix
		/// </summary>
		private string recordingPrefix;

		/// <summary>
		/// recordingSampleRate
		/// </summary>
		private uint recordingSampleRate;

		/// <summary>
		/// recordingConversationString
		/// </summary>
		private static string recConversationString;

		/// <summary>
		/// recordingSentenceString
		/// </summary>
		private static string recSentenceString;

		/// <summary>
		/// fileExtension
		/// </summary>
		private static string fileExtension;

		/// <summary>
		/// recordingSentenceFileName
		/// </summary>
		private string recordingSentenceFileName;

		/// <summary>
		/// recordingSentenceStream
		/// </summary>
		private FileStream recordingSentenceStream;

		/// <summary>
		/// recordingSentenceWriter
		/// </summary>
		private BinaryWriter recordingSentenceWriter;

		/// <summary>
		/// recordingConversationFileName
		/// </summary>
		private string recordingConversationFileName;

		/// <summary>
		/// recordingConversationStream
		/// </summary>
		private FileStream recordingConversationStream;

		/// <summary>
		/// recordingConversationWriter
		/// </summary>
		private BinaryWriter recordingConversationWriter;

		/// <summary>
		/// wavHeaderLength
		/// </summary>
		private static uint wavHeaderLength = 44;

		/// <summary>
		/// lockObject
		/// </summary>
		private object lockObject;

		/// <summary>
		/// Initializes a new instance of the <see cref="AudioStreamHandler"/> class.
		/// </summary>
		/// <param name="recordingPath">The recording path.</param>
		/// <param name="deviceIdentity">The device identity.</param>
		public AudioStreamHandler(string recordingPath, string deviceIdentity) 
		{
			this.lockObject = new object();

			if (!Directory.Exists(recordingPath))
			{
				Directory.CreateDirectory(recordingPath);
			}

			this.recordingPrefix = recordingPath + Path.DirectorySeparatorChar + deviceIdentity;
		}

		/// <summary>
		/// Removes the file.
		/// </summary>
		/// <param name="fileName">Name of the file.</param>
		public static void RemoveFile(string fileName) 
		{
			File.Delete(fileName);
		}

		/// <summary>
		/// Moves the and extend file name.
		/// </summary>
		/// <param name="oldFileName">Old name of the file.</param>
		/// <param name="newPath">The new path.</param>
		/// <param name="extension">The extension.</param>
		/// <returns>newFileName</returns>
		public static string MoveAndExtendFileName(string oldFileName, string newPath, string extension) 
		{
			if (!Directory.Exists(newPath))
			{
				Directory.CreateDirectory(newPath);
			}
            
            // Read-only files are not moved
			FileAttributes attributes = File.GetAttributes(oldFileName);
			if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
			{
				return string.Empty;
			}

			// replace the .log and .wav extensions
			if (extension.Length > 0)
			{
				extension = extension.Replace(".log", "_");
				extension = extension.Replace(".wav", "_");

				// set extension to start with _
				extension = "_" + extension;
			}
            
			string newFileNameWithoutextension = newPath + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(oldFileName) + extension;
			string newFileName = AudioStreamHandler.GetUniqueFilename(newFileNameWithoutextension, Path.GetExtension(oldFileName));

			// first move to a temporary file name in the desired destination
			// second move (rename) to set correct target file name
			string tempFileName = newFileName + ".temp";
			File.Move(oldFileName, tempFileName);
			File.Move(tempFileName, newFileName);

			return newFileName;
		}

		/// <summary>
		/// Opens the conversation file.
		/// </summary>
		public void OpenConversationFile() 
		{
			string recordingConversationFileNameWithoutExtension = this.recordingPrefix + AudioStreamHandler.recConversationString + GetTimestamp();
			this.recordingConversationFileName = GetUniqueFilename(recordingConversationFileNameWithoutExtension, AudioStreamHandler.fileExtension);

			this.recordingConversationStream = File.Open(this.recordingConversationFileName, FileMode.Create, FileAccess.Write);
			this.recordingConversationWriter = new BinaryWriter(this.recordingConversationStream);

			for (int i = 0; i < wavHeaderLength; i++) 
			{
				this.recordingConversationWriter.Write((byte)0);
			}
		}
        
		/// <summary>
		/// Closes the conversation file.
		/// </summary>
		/// <param name="newSampleRate">The new sample rate.</param>
		/// <returns>recordingConversationFileName</returns>
		public string CloseConversationFile(uint newSampleRate = 0) 
		{
			lock (this.lockObject) 
			{
				if (newSampleRate > 0)
				{
					this.recordingSampleRate = newSampleRate;
				}

				if (this.recordingConversationWriter != null && this.recordingConversationStream != null) 
				{
					this.WriteHeader(
						this.recordingConversationWriter,
						(uint)this.recordingConversationStream.Length,
						this.recordingSampleRate);
				}

				if (this.recordingConversationWriter != null)
				{
					this.recordingConversationWriter.Close();
					this.recordingConversationWriter = null;
				}

				if (this.recordingConversationStream != null)
				{
					this.recordingConversationStream.Close();
					this.recordingConversationStream = null;
				}

				var ret = string.Empty;
				
				// If the conversation wav file name is not empty
				if (this.recordingConversationFileName.Length > 0) 
				{
					ret = ExtendFileName(this.recordingConversationFileName, GetTimestamp());
				}
				
				this.recordingConversationFileName = string.Empty;
				return ret;
			}
		}

		/// <summary>
		/// Opens the sentence file.
		/// </summary>
		/// <param name="recordingSentenceIndex">Index of the recording sentence.</param>
		public void OpenSentenceFile(int recordingSentenceIndex) 
		{
			string recordingSentenceFileNameWithoutExtension = this.recordingPrefix + AudioStreamHandler.recSentenceString + recordingSentenceIndex.ToString(CultureInfo.InvariantCulture);
			this.recordingSentenceFileName = GetUniqueFilename(recordingSentenceFileNameWithoutExtension, AudioStreamHandler.fileExtension);

			this.recordingSentenceStream = File.Open(this.recordingSentenceFileName, FileMode.Create, FileAccess.Write);
			this.recordingSentenceWriter = new BinaryWriter(this.recordingSentenceStream);
            
			for (int i = 0; i < wavHeaderLength; i++) 
			{
				this.recordingSentenceWriter.Write((byte)0);
			}
		}
        
		/// <summary>
		/// Closes the sentence file.
		/// </summary>
		/// <param name="newSampleRate">The new sample rate.</param>
		/// <returns>this.recordingSentenceFileName</returns>
		public string CloseSentenceFile(uint newSampleRate = 0)
		{
			lock (this.lockObject) 
			{
				if (newSampleRate > 0)
				{
					this.recordingSampleRate = newSampleRate;
				}

				if (this.recordingSentenceWriter != null && this.recordingSentenceStream != null) 
				{
					this.WriteHeader(
						this.recordingSentenceWriter,
						(uint)this.recordingSentenceStream.Length,
						this.recordingSampleRate);
				}

				if (this.recordingSentenceWriter != null)
				{
					this.recordingSentenceWriter.Close();
					this.recordingSentenceWriter = null;
				}

				if (this.recordingSentenceStream != null)
				{
					this.recordingSentenceStream.Close();
					this.recordingSentenceStream = null;
				}

				string ret = string.Empty;

				// If the sentence wav file name is greater then 0
				if (this.recordingSentenceFileName.Length > 0)
				{
					ret = ExtendFileName(this.recordingSentenceFileName, GetTimestamp());
				}
				
				this.recordingSentenceFileName = string.Empty;
				return ret;
			}
		}

		/// <summary>
		/// Adds the data.
		/// </summary>
		/// <param name="rawData">The raw data.</param>
		public void AddData(ReadOnlyCollection<short> rawData) 
		{
			lock (this.lockObject) 
			{
				if (this.recordingSentenceWriter != null || this.recordingConversationWriter != null) 
				{
					// Convert raw data to byte array
					short[] rawDataShort = rawData.ToArray();
					byte[] rawDataBytes = new byte[rawDataShort.Length * 2];
					Buffer.BlockCopy(rawDataShort, 0, rawDataBytes, 0, rawDataBytes.Length);

					// Perform the data check and then write out WAV data
					this.AddedDataChecks(rawDataBytes, rawDataShort.Length);
					this.recordingSampleRate = (uint)(rawDataShort.Length * 50);
				}
			}
		}

		/// <summary>
		/// Adds the data.
		/// </summary>
		/// <param name="rawData">The raw data.</param>
		public void AddData(ReadOnlyCollection<ushort> rawData) 
		{
			lock (this.lockObject) 
			{
				if (this.recordingSentenceWriter != null || this.recordingConversationWriter != null) 
				{
					// Convert raw data to byte array
					ushort[] rawDataShort = rawData.ToArray();
					byte[] rawDataBytes = new byte[rawDataShort.Length * 2];
					Buffer.BlockCopy(rawDataShort, 0, rawDataBytes, 0, rawDataBytes.Length);

					// Perform the data check and then write out WAV data
					this.AddedDataChecks(rawDataBytes, rawDataShort.Length);
					this.recordingSampleRate = (uint)(rawDataShort.Length * 50);
				}
			}
		}

		/// <summary>
		/// Addeds the data checks.
		/// </summary>
		/// <param name="rawDataBytes">The raw data bytes.</param>
		/// <param name="dataLength">Length of the data.</param>
		/// <exception cref="System.NotSupportedException">The sample rate does not match the data length.</exception>
		private void AddedDataChecks(byte[] rawDataBytes, int dataLength) 
		{
			if (this.recordingSampleRate > 0 && (int)this.recordingSampleRate != dataLength * 50)
			{
				Tracer.Write(TraceCategory.Error, TraceEventType.Critical, "Sample rates not supported!");
				throw new NotSupportedException("Sample rates not supported!");
			}

			// Write out Sentence data, if open
			if (this.recordingSentenceWriter != null) 
			{
				this.recordingSentenceWriter.Write(rawDataBytes);
			}

			// Write out Conversation data, if open
			if (this.recordingConversationWriter != null) 
			{
				this.recordingConversationWriter.Write(rawDataBytes);
			}
		}

		/// <summary>
		/// called when [dispose].
		/// </summary>
		/// <param name="disposing">if set to <c>true</c> [disposing].</param>
		protected override void OnDispose(bool disposing) 
		{
			if (disposing) 
			{
				if (this.recordingSentenceWriter != null)
				{
					this.recordingSentenceWriter.Dispose();
					this.recordingSentenceWriter = null;
				}

				if (this.recordingConversationWriter != null) 
				{
					this.recordingConversationWriter.Dispose();
					this.recordingConversationWriter = null;
				}

				if (this.recordingSentenceStream != null) 
				{
					this.recordingSentenceStream.Dispose();
					this.recordingSentenceStream = null;
				}

				if (this.recordingConversationStream != null) 
				{
					this.recordingConversationStream.Dispose();
					this.recordingConversationStream = null;
				}
			}
		}

		/// <summary>
		/// Gets the timestamp.
		/// </summary>
		/// <returns>timeString</returns>
		private static string GetTimestamp() 
		{
			string timeString =
				"_" +
				DateTime.Now.Year.ToString("#", CultureInfo.InvariantCulture) +
				"_" +
				DateTime.Now.Month.ToString("0", CultureInfo.InvariantCulture) +
				"_" +
				DateTime.Now.Day.ToString("0", CultureInfo.InvariantCulture) +
				string.Format(
							CultureInfo.InvariantCulture,
							"{0}{1}{2}",
							DateTime.Now.Hour.ToString("0", CultureInfo.InvariantCulture),
							DateTime.Now.Minute.ToString("0", CultureInfo.InvariantCulture),
							DateTime.Now.Second.ToString("0", CultureInfo.InvariantCulture));
			return timeString;
		}

		/// <summary>
		/// Extends the name of the file.
		/// </summary>
		/// <param name="oldFileName">Old name of the file.</param>
		/// <param name="extension">The extension.</param>
		/// <returns>newFileName</returns>
		private static string ExtendFileName(string oldFileName, string extension) 
		{
			string newName = Path.GetDirectoryName(oldFileName) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(oldFileName) + extension;
			string newFileName = GetUniqueFilename(newName, Path.GetExtension(oldFileName));
			File.Move(oldFileName, newFileName);

			return newFileName;
		}

		/// <summary>
		/// Get unique file name
		/// </summary>
		/// <param name="baseFileName">name of file to add numbers onto</param>
		/// <param name="extension">name of file extension</param>
		/// <returns>unique file name</returns>
		private static string GetUniqueFilename(string baseFileName, string extension) 
		{
			var newFileName = baseFileName + extension;
			var counter = 1;
			while (File.Exists(newFileName)) 
			{
				newFileName = string.Format(
											CultureInfo.InvariantCulture, "{0}({1}){2}", baseFileName, counter++, extension);
			}

			return newFileName;
		}

		/// <summary>
		/// Writes the header.
		/// </summary>
		/// <param name="writer">The writer.</param>
		/// <param name="length">The length.</param>
		/// <param name="sampleRate">The sample rate.</param>
		private void WriteHeader(BinaryWriter writer, uint length, uint sampleRate) 
		{
			lock (this.lockObject) 
			{
				System.Text.ASCIIEncoding encoder = new System.Text.ASCIIEncoding();
				writer.Seek(0, SeekOrigin.Begin);
				writer.Write(encoder.GetBytes("RIFF")); // ChunkID
				writer.Write(length - 8); // ChunkSize
				writer.Write(encoder.GetBytes("WAVE")); // Format
				writer.Write(encoder.GetBytes("fmt ")); // Subchunk1ID
				writer.Write((uint)16); // Subchunk1Size
				writer.Write((ushort)1); // AudioFormat
				writer.Write((ushort)1); // NumChannels
				writer.Write(sampleRate); // SampleRate
				writer.Write((sampleRate * 2)); // ByteRate
				writer.Write((ushort)2); // BlockAlign
				writer.Write((ushort)16); // BitsPerSample
				writer.Write(encoder.GetBytes("data")); // Subchunk2ID
				writer.Write(length - wavHeaderLength); // Subchunk2Size
			}
		}
	}
}
