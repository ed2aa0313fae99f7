/*
 * Writes formatted log events to files whose path comes from a FilePathPattern, in one of three
 * ways chosen by that pattern. A static path means a single file. A volatile path is reformatted
 * for each event and the file is opened and closed per write. Any other path keeps one current
 * writer for single events and a bounded most-recently-used set of writers for each batch. When
 * archiving is enabled, a file that grows past MaximumFileSize is moved into the archive directory
 * under a timestamped name. Configuration setters throw while the logger is open; AcquireResources
 * prepares directories and writers, and ReleaseResources closes them.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

using Ascom.Everest.LogLib.Logging.DataFormatters;
using Ascom.Everest.LogLib.Logging.EventFormatters;
using Ascom.Everest.LogLib.Logging.Exceptions;
using Ascom.Everest.LogLib.Logging.Common;
using Ascom.Everest.LogLib.Logging.Common.Pattern.Patterns;

namespace Ascom.Everest.LogLib.Logging.Loggers
{
	/// <summary>
	/// Logger that logs to a file on disk.
	/// </summary>
	public sealed class FileLogger : Logger
	{
      private const char PERIOD_CHAR= '.';
      private const string BLANK_STRING= "";

      /// <summary>
      /// Synchronized cache that manages directories that have already been created.
      /// Non-existant directories are created by the logger, so trying to recreate them
      /// many times is a waste of effort.
      /// </summary>
      private static Hashtable validDirectories= new Hashtable(100);

      /// <summary>
      /// Lookup tables from Constants, indexed directly by the raw year, month, day, time and
      /// millisecond values in CreateArchiveFilePath.
      /// </summary>
      private static string[] dateStrings= Constants.DateStrings;
      private static string[] millisecondStrings= Constants.MillisecondStrings;
      private static string[] yearStrings= Constants.YearStrings;

      private string filePath;
      private FilePathPattern pattern;
      /// <summary>
      /// Flags cached from the pattern by the FilePath setter. They pick which branch Write takes.
      /// </summary>
      private bool isFilePathStatic;
      private bool isDirectoryPathNonStatic;
      private bool isFilePathVolatile;

      private static string NEW_LINE= new string(new char[] { '\r', '\n' });
      /// <summary>
      /// 10485760 is 10 × 1024 × 1024 bytes. The setter never lets it drop below 5120.
      /// </summary>
      private int maximumFileSize= 10485760;
      private bool isArchivingEnabled= false;
      private string archiveDirectoryPath;
      private string archiveFileExtension = ".txt";
      /// <summary>
      /// Adds a random 0–999 component to archive names, so two archives made in the same
      /// millisecond are unlikely to collide.
      /// </summary>
      private Random random= new Random();

      /// <summary>
      /// Sets the length of openStreams and openFilePaths, which are allocated in AcquireResources.
      /// </summary>
      private int maximumOpenFileCount = 10;

      /// <summary>
      /// Parallel arrays used by the batch Write. Slot 0 holds the most recently opened stream, and
      /// the last used slot is evicted first.
      /// </summary>
      private System.IO.StreamWriter[] openStreams;
      private string[] openFilePaths;

      private bool isFileClosingEnabled = false;
      /// <summary>
      /// Long-lived writer. AcquireResources opens it for a static, unbuffered path; for a
      /// non-volatile pattern, Write(Event) opens it lazily.
      /// </summary>
      private StreamWriter streamWriter;
      /// <summary>
      /// Path that streamWriter currently appends to in the pattern branch of Write(Event).
      /// </summary>
      private string lastFilePath;
      /// <summary>
      /// FileInfo of the static path. It is refreshed to read the current size when deciding
      /// whether to archive.
      /// </summary>
      private FileInfo file;



		/// <summary>
		/// Creates new instance
		/// </summary>
		public FileLogger()
		{
         // FilePath is not set here, so it must be assigned before opening, because
         // AcquireResources reads the pattern.
         eventFormatter= new Ascom.Everest.LogLib.Logging.EventFormatters.PatternEventFormatter
         (
            "{ts}{z}  [{ln:1w}]  {msg}{data}"
         );

         // Each formatted event ends with "\n". The file receives nothing else between events.
         eventFormatter.Suffix= "\n";

         // Event data goes on the same line as the message, preceded by two spaces.
         FlatDataFormatter dataFormatter= new FlatDataFormatter();
         dataFormatter.Prefix="  ";
         eventFormatter.DataFormatter= dataFormatter;

         // All constructors turn on buffering: up to 1000 events, flushed every 10000 time units
         // of AutoFlushInterval.
         IsBufferingEnabled= true;
         BufferSize= 1000;
         AutoFlushInterval= 10000;
      }

		/// <summary>
		/// Creates new instance
		/// </summary>
		/// <param name="_filePath">Path to log file</param>
		public FileLogger(string _filePath)
		{
			// The path is validated and parsed first, so a null or blank path throws
			// ArgumentException before anything else is built.
			FilePath= _filePath;

         eventFormatter= new Ascom.Everest.LogLib.Logging.EventFormatters.PatternEventFormatter
         (
            "{ts}{z}  [{ln:1w}]  {msg}{data}"
         );

         eventFormatter.Suffix= "\n";

         FlatDataFormatter dataFormatter= new FlatDataFormatter();
         dataFormatter.Prefix="  ";
         eventFormatter.DataFormatter= dataFormatter;

         IsBufferingEnabled= true;
         BufferSize= 1000;
         AutoFlushInterval= 10000;
      }

		/// <summary>
		/// Creates new instance
		/// </summary>
		/// <param name="_filePath">Path to log file</param>
		/// <param name="_outputPattern">Informat specifier for printing</param>
		public FileLogger(string _filePath, string _outputPattern)
		{
         if (_outputPattern == null)
         {
            throw new ArgumentNullException();
         }

			FilePath= _filePath;

         eventFormatter= new Ascom.Everest.LogLib.Logging.EventFormatters.PatternEventFormatter
         (
            _outputPattern
         );
         
         eventFormatter.Suffix= "\n";
         // Unlike the other constructors, the data formatter here gets no two-space prefix.
         eventFormatter.DataFormatter= new FlatDataFormatter();

         IsBufferingEnabled= true;
         BufferSize= 1000;
         AutoFlushInterval= 10000;
      }

      /// <summary>
      /// When true, single-event writes open, append to and close the file each time instead of
      /// keeping a writer open.
      /// </summary>
      public bool IsFileClosingEnabled
      {
         get
         {
            return isFileClosingEnabled;
         }
         set
         {
            lock (monitor)
            {
               if (IsOpen)
               {
                  throw new System.ApplicationException("This property cannot be set while the logger is open");
               }

               isFileClosingEnabled= value;
            }
         }
      }

      public bool IsArchivingEnabled
      {
         get
         {
            return isArchivingEnabled;
         }
         set
         {
            lock (monitor)
            {
               if (IsOpen)
               {
                  throw new ApplicationException("Cannot set this property while the logger is open");
               }

               isArchivingEnabled= value;
            }
         }
      }

      public int MaximumFileSize
      {
         get
         {
            return maximumFileSize;
         }
         set
         {
            lock (monitor)
            {
               if (IsOpen)
               {
                  throw new ApplicationException("Cannot set this property while the logger is open");
               }

               // Values under 5120 are raised. For example, 1000 becomes 5120.
               maximumFileSize= Math.Max(5120, value);
            }
         }
      }

      public string ArchiveDirectoryPath
      {
         get
         {
            return archiveDirectoryPath;
         }
         set
         {
            lock (monitor)
            {
               if (IsOpen)
               {
                  throw new ApplicationException("Cannot set this property while the logger is open");
               }

               // A blank or whitespace-only value clears the path. AcquireResources then refuses
               // to start if archiving is enabled.
               value= value.Trim();
               if (value.Length == 0)
               {
                  archiveDirectoryPath= null;
               }
               else
               {
                  archiveDirectoryPath= value;
               }
            }
         }
      }

      public string ArchiveFileExtension
      {
         get
         {
            return archiveFileExtension;
         }
         set
         {
            lock (monitor)
            {
               if (IsOpen)
               {
                  throw new ApplicationException("Cannot set this property while the logger is open");
               }

               if (value == null)
               {
                  archiveFileExtension= null;
               }
               else
               {
                  // Only letters and digits are kept, lowercased, with a period in front. For
                  // example, ".LOG" becomes ".log", while "--" leaves nothing and sets the
                  // extension to null, which means archive names get no extension.
                  StringBuilder sb= new StringBuilder();
                  for (int a= 0; a < value.Length; a++)
                  {
                     if (Char.IsLetterOrDigit(value, a))
                     {
                        sb.Append(value[a]);
                     }
                  }

                  value= sb.ToString().ToLower();
                  if (value.Length == 0)
                  {
                     archiveFileExtension= null;
                  }
                  else
                  {
                     archiveFileExtension= "." + value;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Maximum number of file that can be open simultaneously
      /// </summary>
      public int MaximumOpenFileCount
      {
         get
         {
            return maximumOpenFileCount;
         }
         set
         {
            lock (monitor)
            {
               if (IsOpen)
               {
                  throw new ApplicationException("Cannot set this property while the logger is open");
               }

               // At least one slot is needed, because the batch Write evicts slot count − 1 when
               // the arrays are full.
               maximumOpenFileCount= Math.Max(1, value);
            }
         }
      }

      /// <summary>
      /// Information specifier for file path
      /// </summary>
      public string FilePath
      {
         get { return filePath; }
         set
         {
            // Whitespace-only paths count as blank and are rejected.
            if (value == null || value.Trim().Equals(BLANK_STRING))
            {
               throw new ArgumentException("Invalid file path");
            }

            lock (monitor)
            {
               if (IsOpen)
               {
                  throw new ApplicationException("Cannot set this property while the logger is open");
               }

               filePath= value;
               // The path is parsed once here. Its static and volatile flags are cached for the
               // hot Write paths.
               pattern= new FilePathPattern(filePath);
               isFilePathStatic= pattern.IsFilePathStatic;

               if (isFilePathStatic)
               {
                  // A FileInfo exists only for a static path. Dynamic paths are resolved per
                  // event.
                  file= new FileInfo(filePath);
               }
               else
               {
                  file= null;
               }

               isDirectoryPathNonStatic= !pattern.IsDirectoryPathStatic;
               isFilePathVolatile= pattern.IsFilePathVolatile;
            }
         }
      }

      /// <summary>
      /// Creates the archive directory if needed and stores its full path ending in a separator, so
      /// CreateArchiveFilePath can append a file name directly.
      /// </summary>
      protected override void AcquireResources()
      {
         if (isArchivingEnabled)
         {
            if (archiveDirectoryPath == null)
            {
               throw new ApplicationException("Archiving is enabled, but no archive directory path is set-- cannot start");
            }

            DirectoryInfo directory= new DirectoryInfo(archiveDirectoryPath);
            if (!directory.Exists)
            {
               directory.Create();
            }

            archiveDirectoryPath= directory.FullName + Path.DirectorySeparatorChar;
         }

         // The arrays are sized at open time, which is why MaximumOpenFileCount cannot change
         // while the logger is open.
         openStreams= new StreamWriter[maximumOpenFileCount];
         openFilePaths= new String[maximumOpenFileCount];

         // When only the file name varies, formatting a dummy Info event yields a concrete path.
         // Its directory is created once here, and the batch Write skips validation in that case.
         if (pattern.IsDirectoryPathStatic)
         {
            string invariantFilePath= pattern.Format(new Event(Level.Info, "dummy", null, null, null));
            FileInfo invariantFileInfo= new FileInfo(invariantFilePath);
            invariantFileInfo.Directory.Create();
         }

         // Opened in append mode with a 4096-character buffer. Only a static, unbuffered logger
         // gets this writer up front.
         if (isFilePathStatic && !IsBufferingEnabled)
         {
            streamWriter= new StreamWriter(filePath, true, encoding, 4096);
         }
      }

      /// <summary>
      /// Close failures are ignored so release always completes. The directory cache is static, so
      /// clearing it affects every FileLogger and forces directories to be recreated on the next
      /// write.
      /// </summary>
      protected override void ReleaseResources()
      {
         if (streamWriter != null)
         {
            try
            {
               streamWriter.Close();
            }
            catch {}
            streamWriter= null;
         }

         validDirectories.Clear();
      }

      /// <summary>
      /// The name is the archive directory, the original file name, a period, then the year, month,
      /// day, hour, minute, second, millisecond and a random value, all taken from the lookup
      /// tables, plus the extension when one is set. For example, "app.log" with ".txt" becomes
      /// directory + "app.log." + timestamp digits + ".txt".
      /// </summary>
      private string CreateArchiveFilePath(string fileName)
      {
         DateTime timestamp= DateTime.Now;

         StringBuilder sb;
         string directory= archiveDirectoryPath;
         string fileExtension= archiveFileExtension;
         if (fileExtension == null)
         {
            sb= new StringBuilder(directory.Length + fileName.Length + 21);
            sb.Append(directory);
            sb.Append(fileName);
            sb.Append(PERIOD_CHAR);
            sb.Append(yearStrings[timestamp.Year]);
            sb.Append(dateStrings[timestamp.Month]);
            sb.Append(dateStrings[timestamp.Day]);
            sb.Append(dateStrings[timestamp.Hour]);
            sb.Append(dateStrings[timestamp.Minute]);
            sb.Append(dateStrings[timestamp.Second]);
            sb.Append(millisecondStrings[timestamp.Millisecond]);
            sb.Append(millisecondStrings[random.Next(1000)]);
         }
         else
         {
            sb= new StringBuilder(directory.Length + fileName.Length + 21 + fileExtension.Length);
            sb.Append(directory);
            sb.Append(fileName);
            sb.Append(PERIOD_CHAR);
            sb.Append(yearStrings[timestamp.Year]);
            sb.Append(dateStrings[timestamp.Month]);
            sb.Append(dateStrings[timestamp.Day]);
            sb.Append(dateStrings[timestamp.Hour]);
            sb.Append(dateStrings[timestamp.Minute]);
            sb.Append(dateStrings[timestamp.Second]);
            sb.Append(millisecondStrings[timestamp.Millisecond]);
            sb.Append(millisecondStrings[random.Next(1000)]);
            sb.Append(fileExtension);
         }

         return sb.ToString();
      }

      /// <summary>
      /// The file is moved only when it is strictly larger than maximumFileSize. A failed move is
      /// ignored, so the file stays in place and logging goes on.
      /// </summary>
      private void ArchiveFile(string filePath)
      {
         FileInfo file= new FileInfo(filePath);

         if (file.Length > maximumFileSize)
         {
            string archivePath= CreateArchiveFilePath(file.Name);
            try
            {
               file.MoveTo(archivePath);
            }
            catch {}
         }
      }

      /// <summary>
      /// If the directory part is volatile, it is created on every call and never cached. Otherwise
      /// each full directory name is created once and recorded in the shared cache.
      /// </summary>
      private void ValidateDirectory(string filePath)
      {
         DirectoryInfo directory= new FileInfo(filePath).Directory;
         if (pattern.IsDirectoryPathVolatile)
         {
            directory.Create();
            return;
         }

         string fullName= directory.FullName;
         if (!validDirectories.ContainsKey(fullName))
         {
            directory.Create();
            validDirectories.Add(fullName, fullName);
         }
      }

      /// <summary>
      /// In the static branch with file closing, the writer is closed before ArchiveFile measures
      /// the file, so the size includes this event.
      /// </summary>
      protected override void Write(Event _event)
      {
         if (isFilePathStatic)
         {
            if (isFileClosingEnabled)
            {
               StreamWriter staticFileWriter= new StreamWriter(filePath, true, encoding, 256);
               staticFileWriter.Write(eventFormatter.Format(_event));
               staticFileWriter.Close();

               if (isArchivingEnabled)
               {
                  ArchiveFile(filePath);
               }
            }
            else
            {
               streamWriter.Write(eventFormatter.Format(_event));

               if (isArchivingEnabled)
               {
                  // Flush and Refresh make the length include the text just written. After moving
                  // the file, a new FileInfo is needed, because FileInfo.MoveTo re-points the old
                  // instance at the archive location. The reopened writer then starts a fresh file
                  // at the original path.
                  streamWriter.Flush();
                  file.Refresh();
                  if (file.Length > maximumFileSize)
                  {
                     try
                     {
                        streamWriter.Close();
                     }
                     catch {}
                     streamWriter= null;

                     string archivePath= CreateArchiveFilePath(file.Name);
                     try
                     {
                        file.MoveTo(archivePath);
                     }
                     catch {}
                     file= new FileInfo(filePath);
                     streamWriter= new StreamWriter(filePath, true, encoding, 4096);
                  }
               }
            }
         }
         else
         {
            // Volatile paths are formatted per event and get a short-lived writer with a
            // 256-character buffer.
            if (isFilePathVolatile)
            {
               string volatileFilePath= pattern.Format(_event);
               if (isDirectoryPathNonStatic)
               {
                  ValidateDirectory(volatileFilePath);
               }

               StreamWriter volatileWriter= new StreamWriter(volatileFilePath, true, encoding, 256);
               volatileWriter.Write(eventFormatter.Format(_event));

               volatileWriter.Close();
            }
            else
            {
               // The current writer is kept while successive events format to the same path. When
               // the path changes, the old file is closed, archived if enabled, and a new writer
               // replaces it.
               string formattedFilePath= pattern.Format(_event);
               if (isDirectoryPathNonStatic)
               {
                  ValidateDirectory(formattedFilePath);
               }

               if (isFileClosingEnabled)
               {
                  StreamWriter writer= new StreamWriter(formattedFilePath, true, encoding, 256);
                  writer.Write(eventFormatter.Format(_event));
                  writer.Close();

                  if (isArchivingEnabled)
                  {
                     ArchiveFile(formattedFilePath);
                  }
               }
               else
               {
                  if (streamWriter == null)
                  {
                     streamWriter= new StreamWriter(formattedFilePath, true, encoding, 4096);
                     lastFilePath= formattedFilePath;
                  }
                  else if (!formattedFilePath.Equals(lastFilePath))
                  {
                     streamWriter.Close();

                     if (isArchivingEnabled)
                     {
                        ArchiveFile(lastFilePath);
                     }

                     streamWriter= new StreamWriter(formattedFilePath, true, encoding, 4096);
                     lastFilePath= formattedFilePath;
                  }

                  streamWriter.Write(eventFormatter.Format(_event));
               }
            }
         }
      }

      /// <summary>
      /// Formats the event's path, ensures its directory when that part is not static, and appends
      /// the event with a writer closed right away.
      /// </summary>
      private void WriteVolatile(Event _event)
      {
         string volatileFilePath= pattern.Format(_event);
         if (isDirectoryPathNonStatic)
         {
            ValidateDirectory(volatileFilePath);
         }

         StreamWriter volatileWriter= new StreamWriter(volatileFilePath, true, encoding, 256);
         volatileWriter.Write(eventFormatter.Format(_event));

         volatileWriter.Close();
      }

      /// <summary>
      /// An empty batch returns before any file is touched.
      /// </summary>
      protected override void Write(Event[] events, int length)
      {
         if (length == 0)
         {
            return;
         }
         
         if (isFilePathStatic)
         {
            // A static path gets one writer with an 8192-character buffer for the whole batch. The
            // size is checked only once, after the batch, so a batch can carry the file past the
            // limit before it is archived.
            StreamWriter staticFileWriter= new StreamWriter(filePath, true, encoding, 8192);

            for (int a= 0; a < length; a++)
            {
               staticFileWriter.Write(eventFormatter.Format(events[a]));
            }
            staticFileWriter.Close();

            if (isArchivingEnabled)
            {
               ArchiveFile(filePath);
            }

            return;
         }
         
         // Each event goes through Write(Event), and failures are reported per event, so one
         // failing event does not stop the rest of the batch.
         if (isFilePathVolatile)
         {
            for (int a= 0; a < length; a++)
            {
               try
               {
                  Write(events[a]);
               }
               catch (Exception exc)
               {
                  ExceptionHandler.Handle(new LoggerException(this, events[a], exc));
               }
            }

            return;
         }

         //formattedFilePath:      contains string path or null
         //openStreams:            contains the StreamWriter objects that are open
         //openFilePaths:          contains corresponding file patsh
         //formattedStreamCount:   contains the number of open streams

         string formattedFilePath;
         Event _event;
         StreamWriter writer;
         // The batch keeps its own count of open streams, starting empty. Every stream is closed
         // at the end of the batch.
         int formattedStreamCount= 0;             //contains the current number of open streams
         bool hasWritten;
         for (int a= 0; a < length; a++)
         {
            writer= null;
            _event= events[a];
            
            formattedFilePath= pattern.Format(_event);

            hasWritten= false;
            // Linear search of the cached paths. On a hit, the stream swaps places with slot b −
            // 1, so it climbs one slot per use rather than jumping to slot 0.
            for (int b= 0; b < formattedStreamCount; b++)
            {
               if (openFilePaths[b].Equals(formattedFilePath))
               {
                  try
                  {
                     writer= openStreams[b];
                     writer.Write(eventFormatter.Format(_event));

                     if (b > 0)                 //return this stream to the top of the stack since it was accessed last
                     {
                        openStreams[b]= openStreams[b - 1];
                        openFilePaths[b]= openFilePaths[b - 1];
                        openStreams[b - 1]= writer;
                        openFilePaths[b - 1]= formattedFilePath;
                     }

                     hasWritten= true;
                  }
                  catch
                  {
                     // On a write error, the stream is closed and removed by shifting later slots
                     // down. hasWritten stays false, so the event below is retried with a freshly
                     // opened writer.
                     try
                     {
                        writer.Close();
                     }
                     catch {}

                     for (int c= b; c < formattedStreamCount - 1; c++)          //shift all the streams closer to the end
                     {
                        openStreams[c]= openStreams[c + 1];
                        openFilePaths[c]= openFilePaths[c + 1];
                     }

                     //Clear the old references at the sides of the array
                     openStreams[formattedStreamCount - 1]= null;
                     openFilePaths[formattedStreamCount - 1]= null;
                     formattedStreamCount-= 1;
                  }

                  break;
               }
            }

            if (!hasWritten)
            {
               // A static directory was already created in AcquireResources, so only varying
               // directories are checked here.
               if (!pattern.IsDirectoryPathStatic)
               {
                  ValidateDirectory(formattedFilePath);
               }

               try
               {
                  // If opening fails, writer is still null. If writing fails, the writer is
                  // closed. In both cases the error is reported, the event is skipped and the
                  // cache is unchanged.
                  writer= new StreamWriter(formattedFilePath, true, encoding, 8192);
                  writer.Write(eventFormatter.Format(_event));
               }
               catch (System.Exception exc)
               {
                  try
                  {
                     if (writer != null)
                     {
                        writer.Close();
                     }
                  }
                  catch {}

                  ExceptionHandler.Handle(new LoggerException(this, _event, exc));
                  continue;
               }

               // A full cache evicts the last slot, archives its file if enabled, shifts the
               // others down and puts the new stream at slot 0. For example, with a maximum of 3,
               // [A,B,C] plus D closes C and becomes [D,A,B].
               if (formattedStreamCount == maximumOpenFileCount)
               {
                  try
                  {
                     openStreams[formattedStreamCount - 1].Close();
                  }
                  catch {}

                  if (isArchivingEnabled)
                  {
                     ArchiveFile(openFilePaths[formattedStreamCount - 1]);
                  }

                  for (int b= formattedStreamCount - 1; b > 0; b--)        //stack this file at the end, pushing all others up
                  {
                     openStreams[b]= openStreams[b - 1];
                     openFilePaths[b]= openFilePaths[b - 1];
                  }
                  openStreams[0]= writer;
                  openFilePaths[0]= formattedFilePath;
               }
               else                                       //room for another open file
               {
                  // When there is room, every entry moves down one slot, the new stream takes slot
                  // 0, and the count grows.
                  for (int b= formattedStreamCount; b > 0; b--)
                  {
                     openStreams[b]= openStreams[b - 1];
                     openFilePaths[b]= openFilePaths[b - 1];
                  }
                  openStreams[0]= writer;
                  openFilePaths[0]= formattedFilePath;

                  formattedStreamCount++;
               }
            }
         }
            
         // No file handle stays open between batches. Each open stream is closed here, and its
         // file is archived when archiving is enabled.
         if (isArchivingEnabled)
         {
            for (int a= 0; a < formattedStreamCount; a++)
            {
               try
               {
                  openStreams[a].Close();
               }
               catch {}

               ArchiveFile(openFilePaths[a]);
            }
         }
         else
         {
            for (int a= 0; a < formattedStreamCount; a++)
            {
               try
               {
                  openStreams[a].Close();
               }
               catch {}
            }
         }

         // Only the used slots are cleared, which drops references to the closed writers before
         // the next batch.
         Array.Clear(openStreams, 0, formattedStreamCount);
         Array.Clear(openFilePaths, 0, formattedStreamCount);
      }
   }
}
