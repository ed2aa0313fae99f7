using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace NORRIRA.Domain.Administration
{
	/// <summary>
	/// Defines a service for uploading files.
	/// </summary>
	public interface IUpload
	{
		/// <summary>
		/// Starts uploading the files.
		/// </summary>
		void Start();

		/// <summary>
		/// Stops uploading the files.
		/// </summary>
		/// <param name="abort">Indicates whether to abort the upload immeidately.</param>
		void Stop(bool abort);

		/// <summary>
		/// Event raised to send progress notifications.
		/// </summary>
		event EventHandler<UploadProgressEventArgs> UploadProgress;

		/// <summary>
		/// Event raised on to send notifications when an upload completes.
		/// </summary>
		event EventHandler<UploadCompletedEventArgs> UploadCompleted;

		/// <summary>
		/// Adds a file to a list for uploading.
		/// </summary>
		/// <param name="fileName">File to be uploaded.</param>
		void Add(string fileName);

		/// <summary>
		/// Adds a file to a list for uploading.
		/// </summary>
		/// <param name="file">File to be uploaded.</param>
		void Add(Uri file);

		/// <summary>
		/// Adds a file to a list for uploading.
		/// </summary>
		/// <param name="files">Files to be uploaded.</param>
		void Add(Queue<Uri> files);

		/// <summary>
		/// Adds a file to a list for uploading.
		/// </summary>
		/// <param name="files">Files to be uploaded.</param>
		void Add(Queue<FileInfo> files);

		/// <summary>
		/// Removes a file from a list for uploading.
		/// </summary>
		/// <param name="fileName">File to be uploaded.</param>
		void Remove(Uri fileName);

		/// <summary>
		/// Cancels pending uploads.
		/// </summary>
		void Cancel();

		/// <summary>
		/// Gets the file being currently uploaded.
		/// </summary>
		Uri CurrentFile { get; }

		/// <summary>
		/// Gets the list of files that is to be uploaded.
		/// </summary>
		Queue<Uri> UploadFiles { get; }

		/// <summary>
		/// Gets or sets the destination server URI.
		/// </summary>
		Uri Destination { get; set; }

		/// <summary>
		/// Gets or sets a value indicating what address the upload shall use.
		/// May be null, default, indicating random/default system address.
		/// </summary>
		IPAddress SourceAddress { get; set; }
	}
}
