using System;

namespace Ascom.Pocket.Log.Parser.Tpz.Source
{
	/// <summary>
	/// Produces one record per second of the measurement and writes a position frame for each one.
	/// </summary>
	class GpsLogSource : LogSource
	{
		static readonly TimeSpan OneSecond = new TimeSpan(0, 0, 1);
		static readonly TimeSpan GpsTimeout = new TimeSpan(0, 0, 30);

		#region Constructor/Destructor
		public GpsLogSource(ParseContext context)
		{
			this.Context = context;
			this.CurrentTime = context.LogInfo.Measurement.StartTime;
			this.IsIndoor = false;
			this.HasTabFile = false;
		}

		public ParseContext Context
		{
			get; private set;
		}
		#endregion
		
		#region Properties
		public bool IsIndoor
		{
			get; set;
		}
		
		public bool HasTabFile
		{
			get; set;
		}
		#endregion
		
		#region methods
		/// <summary>
		/// Reads the next record from the source. Returns false if end of file.
		/// </summary>
		public override bool ReadNextRecord()
		{
			// Time advances before the check, so records run from StartTime+1 s to strictly before
			// StopTime. A 3 s measurement yields records at +1 s and +2 s.
			this.CurrentTime = this.CurrentTime + OneSecond;

			return (this.CurrentTime < this.Context.LogInfo.Measurement.StopTime);
		}
		
		/// <summary>
		/// Operates the record read by the last call to ReadNextRecord().
		/// When no exception has been throw the Record can be used for reading field...
		/// </summary>
		public override void ProcessRecord()
		{
			// Outdoors a frame is always written. Indoors one is written only when a tab file
			// exists.
			if (!this.IsIndoor)
				this.Context.LogWriter.WriteGpsFrame();
			else if (this.HasTabFile)
				this.Context.LogWriter.WriteGpsFrame();
		}
		
		/// <summary>
		/// Closes and release any ressource used by the source.
		/// </summary>
		public override void Close()
		{
		}
		#endregion
	}
}
