using System.Linq;
using System.IO;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Domain.Route.RealTime;
using NORRIRA.Domain.Route;
using NORRIRA.Route.Position;
using NORRIRA.Route.Storage;
using NORRIRA.Route.Storage.Parts;
using NORRIRA.Business.Positioning;

namespace NORRIRA.Route.RealTime.Position
{
	/// <summary>
	/// Serializing content from an in-memory representation of a waypoint route and deliver the
	/// serialized content it byte by byte through an output stream.
	/// </summary>
	[SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed")]
	public class WaypointSetWriter : WaypointSetBase, IWaypointSetWriter
	{
		private IRouteStore store;
		private Stream stream;								// Must be disposed in order to release invalid file handler
		private WaypointType waypointType;
		private string contentType;
		private IWaypointWriter writer;						// A Writer for the current byte format

		/// <summary>
		/// Constructs a new <see cref="RealTime.IWaypointGroupWriter">group writer</see> in the route writer instance.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "WaypointGroup added in internal list.")]
		public IWaypointGroupWriter CreateWaypointGroupWriter( string name )
		{
			var writer = new WaypointGroupWriter(name, this);
			InternalWaypointGroups.Add(writer);
			return writer;
		}

		internal WaypointSetWriter(WaypointType waypointType)
		{
			this.waypointType = waypointType;
		}

		internal string WaypointContentType
		{
			get { return contentType; }
		}

		internal void DetermineContentType(IPositionBase position)
		{
			if (position as GeographicalPosition != null)
				contentType = Serializer.CONTENT_TYPE;
			else
			{
				if (position is PixelPosition)
				{
					contentType = ContentSerializer.CONTENT_TYPE;
				}
			}
		}

		internal void Close()
		{
            this.Flush();
            if (this.stream != null)
            {
                this.stream.Close();
                this.stream = null;
            }
		}

		internal void SetStore(IRouteStore targetStore)
		{
			this.store = targetStore;
		}

		internal void Flush()
		{
			if (this.stream == null)
				ConfigureStreamAndWriter();
			if (this.stream != null)
			{
				if (this.writer != null && this.stream.CanWrite)
				{
					this.stream.Position = 0;
					this.stream.SetLength(0);
					this.writer.Write(this, stream);
				}
			}
		}

		private void ConfigureStreamAndWriter()
		{
			if (!string.IsNullOrEmpty(this.contentType))
			{
				this.stream = (waypointType == WaypointType.Route) ?
					store.GetStream(PartDescriptors.SpecificWaypointRoutePartDescriptor(this.contentType)) :
					store.GetStream(PartDescriptors.SpecificWaypointTrackPartDescriptor(this.contentType));

				if (this.contentType == Serializer.CONTENT_TYPE)
					this.writer = new GpxWriter(waypointType);
				else
					this.writer = new PixelWriter();
			}
		}
	}
}
