using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.DeviceManager.Properties;

namespace NORRIRA.Equipment.DeviceManager.UEDescription {
	/// <summary>
	/// Read/Write/Watch files.
	/// </summary>
	public static class DeviceInfoManager {
		// Path to which this directory should belong, and main UE-description file name.
		private static readonly string DefaultFileName = Path.Combine( FileLocator.Instance.ApplicationPath, Properties.Resources.StringDefaultUeDescriptionFileName );

		// Path to user-installable devices, and the user's UE-description file name.
		private static readonly string AdditionalFileName = Path.Combine( FileLocator.Instance.SettingsPath, Properties.Resources.StringAdditionalUeDescriptionFileName );

		// Let the NorriraInvestigation.exe application know when thee has changed 
		// on disk, so that it know to reload the devices list.
		private static readonly FileSystemWatcher Watcher;

		/// <summary>
		/// Watch file change event.
		/// </summary>
		public static event FileSystemEventHandler Changed {
			add {
				if ( Watcher != null ) {
					Watcher.Changed += value;
					Watcher.Deleted += value;
				}
				else {
					Tracer.Write( TraceCategory.Default, TraceEventType.Error, "Cannot watch required file." );
					return;
				}
				Watcher.EnableRaisingEvents = true;
			}
			remove {
				if ( Watcher == null ) {
					return;
				}
				Watcher.Changed -= value;
				Watcher.Deleted -= value;
			}
		}

		/// <summary>
		/// Read both the default (application installed) and the additional (user installed) UE Descriptions
		/// </summary>
		/// <returns>A merged read of both UE-description files.</returns>
		public static DeviceInfo ReadFiles() {
			var mergeInfo = ReadDefaultFile();
			var addInfo = ReadAdditionalFile();

			if ( mergeInfo != null && addInfo != null ) {
				// Set the added devices as user-installed
				foreach ( var vendor in addInfo.Vendors ) {
					foreach ( var product in vendor.Products ) {
						product.IsPredefinedProduct = false;
					}
				}

				addInfo.PortGroups.AddRange( mergeInfo.PortGroups );
				addInfo.DeviceGroups.AddRange( mergeInfo.DeviceGroups );
				addInfo.Vendors.AddRange( mergeInfo.Vendors );

				mergeInfo = addInfo;
			}

			return mergeInfo;
		}

		/// <summary>
		/// Read default file.
		/// </summary>
		/// <returns><see cref="DeviceInfo"/></returns>
		public static DeviceInfo ReadDefaultFile() {
			return ReadFile( DefaultFileName );
		}

		/// <summary>
		/// Read additional file.
		/// </summary>
		/// <returns><see cref="DeviceInfo"/></returns>
		public static DeviceInfo ReadAdditionalFile() {
			return ReadFile( AdditionalFileName );
		}

		/// <summary>
		/// Read specific information file.
		/// </summary>
		/// <param name="fileName">File to read and deserialize.</param>
		/// <returns>Deserialized version of the file. Returns null if the file is not found, or there is a read or parsing error.</returns>
		public static DeviceInfo ReadFile( string fileName ) {
			DeviceInfo info = null;

			if ( !File.Exists( fileName ) )
				return info;

			try {
				using ( Stream infoStream = File.OpenRead( fileName ) ) {
					info = ReadFile( infoStream );
				}
			}
			catch ( IOException ex ) {
				Tracer.Write( TraceCategory.File, TraceEventType.Error, ex.Message );
			}

			return info;
		}

		/// <summary>
		/// Read from stream.
		/// </summary>
		/// <param name="deviceInfo">Stream containing xml information.</param>
		/// <returns><see cref="DeviceInfo"/></returns>
		public static DeviceInfo ReadFile( Stream deviceInfo ) {
			using ( var schemaStream = XmlReader.Create( new StringReader( Schema.Xsd ) ) ) {
				var schemaSet = new XmlSchemaSet();
				schemaSet.Add( Schema.NameSpace, schemaStream );

				var readerSettings = new XmlReaderSettings {
					ValidationType = ValidationType.Schema,
					CloseInput = false,
					Schemas = schemaSet
				};

				DeviceInfo info = null;
				var valid = true;
				readerSettings.ValidationEventHandler += ( sender, e ) => {
					var severity = e.Severity == XmlSeverityType.Error ? TraceEventType.Error : TraceEventType.Warning;
					Tracer.Write( TraceCategory.File, severity, "{0}:{1}: Schema error {2}", e.Exception.LineNumber, e.Exception.LinePosition, e.Exception.Message );
					valid = ( e.Severity != XmlSeverityType.Error );
				};
				try {
					using ( var xmlStream = XmlReader.Create( deviceInfo, readerSettings ) ) {
						var ser = new XmlSerializer( typeof( DeviceInfo ) );
						info = (DeviceInfo)ser.Deserialize( xmlStream );
					}
				}
				catch ( InvalidOperationException ex ) {
					var message = ex.Message;
					if ( ex.InnerException != null ) {
						message = ex.InnerException.Message;
					}
					Tracer.Write( TraceCategory.File, TraceEventType.Error, message );
					valid = false;
				}
				finally {
					// Loop to ensure inheritance is loaded...
					if ( !valid ) {
						info = null;
					}
					else {
						info.Vendors.ForEach( vend => vend.OnDeserialized() );
					}
				}

				return info;
			}
		}

		/// <summary>
		/// Write additional file.
		/// </summary>
		/// <param name="info">New description to serialize.</param>
		/// <returns>true if successful, false otherwise.</returns>
		public static bool WriteAdditionalFile( DeviceInfo info ) {
			return WriteFile( info, AdditionalFileName );
		}

		/// <summary>
		/// Write any file.
		/// </summary>
		/// <param name="info">New description to serialize.</param>
		/// <param name="fileName">Target file name.</param>
		/// <returns>True if successful, false otherwise.</returns>
		public static bool WriteFile( DeviceInfo info, string fileName ) {
			var retval = false;
			try {
				using ( Stream stream = File.Open( fileName, FileMode.Create, FileAccess.ReadWrite ) ) {
					retval = WriteFile( info, stream );
				}
			}
			catch ( IOException ioEx ) {
				Tracer.Write( TraceCategory.File, TraceEventType.Error, ioEx.Message );
			}

			return retval;
		}

		/// <summary>
		/// Write file to stream.
		/// </summary>
		/// <param name="info">New description to serialize.</param>
		/// <param name="infoStream">Stream to write to.</param>
		/// <returns>True if successful, false otherwise.</returns>
		public static bool WriteFile( DeviceInfo info, Stream infoStream ) {
			var retval = false;
			var settings = new XmlWriterSettings {
				Indent = true
			};

			var errorMessage = string.Empty;
			try {
				using ( XmlWriter writer = XmlWriter.Create( infoStream, settings ) ) {
					var ser = new XmlSerializer( typeof( DeviceInfo ) );
					ser.Serialize( writer, info );
					retval = true;
				}
			}
			catch ( InvalidOperationException ex ) {
				errorMessage = ex.Message;
				if ( ex.InnerException != null ) {
					errorMessage = ex.InnerException.Message;
				}
			}

			Tracer.WriteIf( !string.IsNullOrEmpty( errorMessage ), TraceCategory.File, TraceEventType.Error, errorMessage );
			return retval;
		}

		static DeviceInfoManager() {
			if ( Directory.Exists( Path.GetDirectoryName( AdditionalFileName ) ) ) {
				Watcher = new FileSystemWatcher( Path.GetDirectoryName( AdditionalFileName ), Path.GetFileName( AdditionalFileName ) );
			}
			else {
				Tracer.Write( TraceCategory.Default, TraceEventType.Error, Properties.Resources.ExceptionDirectoryNotFoundFormat, Path.GetDirectoryName( AdditionalFileName ) );
			}
		}
	}
}
