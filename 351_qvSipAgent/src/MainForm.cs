/*
 * Hosts a SIPPhoneAgent as a WCF service on net.tcp localhost and shows its log as colored lines
 * in an owner-drawn list box. The constructor reads the port and window position from the command
 * line, prepares the list box, creates the agent with a factory that builds SoftPhone instances,
 * and opens the ServiceHost. OnLoad builds the shared CompositeLogger before the Load handler
 * swaps in this form's exception handlers and initializes the phone. Log adds each line with a
 * brush in a parallel list that DrawItem reads by the same index. SoftPhoneRecorder lets callers
 * play, record and send speech markers through a SoftPhone.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.ServiceModel;
using System.Windows.Forms;

using VellaNix;

using Ascom.Everest.LogLib.Logging;
using Ascom.Everest.LogLib.Logging.Loggers;
using qvSipCommon;
using qvSipVoiceEvaluator;

namespace qvSipAgent
{
	/// <summary>
	/// Implements IFormColorLogger and is passed to the FormLogColorLogger in InitLogger as the
	/// form that logger writes to.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form, IFormColorLogger
	{
		//***********************************
		//*** Members
		//***********************************
		/***********************
		***  Logging
		 ***********************/
		#region Logging

		public static CompositeLogger Logger
		{
			// Null until InitLogger runs from OnLoad.
			get { return flogger; }
		}
		/// <summary>
		/// Copies every field of the event into one call on the shared logger, so it needs
		/// InitLogger to have run first.
		/// </summary>
		public static void LogEvent(Event _event)
		{
			flogger.Log(_event.Level, _event.Message, _event.Data, _event.Category, _event.Code, _event.ID);
		}

		/// <summary>
		/// Clears both lists together so item indexes and brush indexes stay aligned.
		/// </summary>
		public void ClearLog()
		{
			lbOutLog.Items.Clear(); 
			flbOutColors.Clear();
		}

		//***** Logging Members
		private Graphics fOutLogGraphics;
		private FormLogColorLogger fformlogger;
		private FileLogger ffilelogger;

		/// <summary>
		/// Static, so InitLogger on any instance replaces it for all callers.
		/// </summary>
		private static CompositeLogger flogger;
		private static MainForm fmainform;

		private bool fEnableFileLogger;
		/// <summary>
		/// Picks both the line format in InitLogger and the color lookup in Log.
		/// </summary>
		private ColorMode fMode;

		//***** Constants
		private const int MaxLogLines = 10000;

		//*** Logging
		private const string LogFileName = @".\{doy}-AppLogFile.csv";
		private const string LogFileArchive = @"LogArchive";
		private const string CodeLogFormat = @"{doy}¦{h}:{m}:{s}.{ms} [{levelName:case=upper,width=9,align=center}] [{cat:width=3}] [{cod:width=3}] [{id:width=26}] {message}";
		/// <summary>
		/// Holds only day-of-year, time and message; in Level mode the level shows only as the line
		/// color.
		/// </summary>
		private const string LevelLogFormat = @"{doy}¦{h}:{m}:{s}.{ms} {message}";
		private const string FileLogFormat = @"{doy};{h}:{m}:{s}.{ms};{levelName:case=upper};{cat};{cod};{id};{message}";

		private struct CodeHashColor
		{
			public string Code;
			public Brush Color;
			public CodeHashColor(string code, Brush color) { Code = code; Color = color; }
		}
		/// <summary>
		/// Matched in Log by exact string comparison against the event code.
		/// </summary>
		readonly CodeHashColor[] CodColArray = new CodeHashColor[] { 
			new CodeHashColor("000", Brushes.Magenta), 
			new CodeHashColor("001", Brushes.Yellow), 
			new CodeHashColor("002", Brushes.Lime), 
			new CodeHashColor("003", Brushes.Red), 
			new CodeHashColor("004", Brushes.Silver) };

		private struct LevelColor
		{
			public int LevelId;
			public Brush Color;
			public LevelColor(int id, Brush color) { LevelId = id; Color = color; }
		}
		/// <summary>
		/// Used in Log only for predefined levels, matched by level ID.
		/// </summary>
		readonly LevelColor[] LevelColArray = new LevelColor[] { 
			new LevelColor(Ascom.Everest.LogLib.Logging.Level.None.ID, Brushes.Magenta), 
			new LevelColor(Ascom.Everest.LogLib.Logging.Level.All.ID, Brushes.White), 
			new LevelColor(Ascom.Everest.LogLib.Logging.Level.Config.ID, Brushes.Teal), 
			new LevelColor(Ascom.Everest.LogLib.Logging.Level.Debug.ID, Brushes.Yellow), 
			new LevelColor(Ascom.Everest.LogLib.Logging.Level.Exception.ID, Brushes.Tomato), 
			new LevelColor(Ascom.Everest.LogLib.Logging.Level.Info.ID, Brushes.Lime), 
			new LevelColor(Ascom.Everest.LogLib.Logging.Level.Verbose.ID,  Brushes.Silver), 
			new LevelColor(Ascom.Everest.LogLib.Logging.Level.Warning.ID, Brushes.Violet),
			new LevelColor(Ascom.Everest.LogLib.Logging.Level.Error.ID, Brushes.Red) };

		/// <summary>
		/// Passed to PrepareLogger by the constructor, so no FileLogger is created.
		/// </summary>
		const bool EnableFileLogging = false;

		/// <summary>
		/// Entry i holds the brush for lbOutLog item i; every add or remove must touch both.
		/// </summary>
		ArrayList flbOutColors = new ArrayList();

		/// <summary>
		/// Runs in the constructor before InitLogger; owner-draw mode makes lbOutLog_DrawItem paint
		/// every line, and the Graphics object is kept to measure line widths in Log.
		/// </summary>
		private void PrepareLogger(bool EnableFileLogger, ColorMode umode)
		{
			fEnableFileLogger = EnableFileLogger;
			fMode = umode;
			lbOutLog.DrawMode = DrawMode.OwnerDrawFixed;
			lbOutLog.IntegralHeight = true;
			fOutLogGraphics = lbOutLog.CreateGraphics();
		}

		private void InitLogger()
		{
			fmainform = (MainForm)Application.OpenForms["MainForm"];

			string LogFormat;
			switch (fMode)
			{
				case ColorMode.CodeColor:
					LogFormat = CodeLogFormat;
					break;
				case ColorMode.Level:
					LogFormat = LevelLogFormat;
					break;
				default:
					LogFormat = CodeLogFormat;
					break;
			}
			fformlogger = new FormLogColorLogger(this, LogFormat);
			fformlogger.BufferSize = 1000;
			if (fEnableFileLogger)
			{
				ffilelogger = new FileLogger(LogFileName, FileLogFormat);
				ffilelogger.BufferSize = MaxLogLines;
				ffilelogger.IsBufferingEnabled = true;
				ffilelogger.IsFileClosingEnabled = true;
				ffilelogger.IsExceptionAutoFlushEnabled = true;
				ffilelogger.AutoFlushInterval = 1000; //ms
				ffilelogger.MaximumFileSize = 1000000;
				ffilelogger.ArchiveDirectoryPath = LogFileArchive;
				ffilelogger.ArchiveFileExtension = "csv";
				ffilelogger.IsArchivingEnabled = true;
				flogger = new CompositeLogger(fformlogger, ffilelogger);
			}
			else
				flogger = new CompositeLogger(fformlogger);

			flogger.IsBufferingEnabled = false;
			flogger.Open();
		}

		private void FreeLogger()
		{
			flogger.Close();
		}

		/// <summary>
		/// InitLogger runs before base.OnLoad because the base raises Load, and MainForm_Load then
		/// initializes the phone with the logger already open.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			InitLogger();
			base.OnLoad(e);

		}

		/// <summary>
		/// The logger is closed only after the base handlers have run.
		/// </summary>
		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed(e);
			FreeLogger();
		}


		/// <summary>
		/// When the count exceeds 10000, one oldest line and its brush are removed per call, so the
		/// list stays at 10001 lines: at 10001 items one is dropped and the new one added.
		/// </summary>
		public void Log(string str, Event event_)
		{
			if (lbOutLog.Items.Count > MaxLogLines)
			{
				lbOutLog.Items.RemoveAt(0);
				flbOutColors.RemoveAt(0);
			}

			//*** Color information
			bool bColorItemAdded = false;

			switch (fMode)
			{
				case ColorMode.CodeColor:
					// Needs a code of at least three characters that equals an entry exactly:
					// "002" gives Lime, while "0020" passes the length test but matches nothing
					// and falls back to white.
					if ((event_.Code != null) && (event_.Code.Length >= 3))
					{
						for (int iC = 0; iC < CodColArray.Length; iC++)
						{
							if (event_.Code == CodColArray[iC].Code)
							{
								flbOutColors.Add(CodColArray[iC].Color);
								bColorItemAdded = true;
								break;
							}
						}
					}
					break;

				case ColorMode.Level:
					// Custom levels skip the table and fall back to white.
					if (event_.Level.IsPredefined)
					{
						for (int iC = 0; iC < LevelColArray.Length; iC++)
						{
							if (event_.Level.ID == LevelColArray[iC].LevelId)
							{
								flbOutColors.Add(LevelColArray[iC].Color);
								bColorItemAdded = true;
								break;
							}
						}
					}
					break;
			}

			// Adds exactly one brush per line, whatever the mode.
			if (!bColorItemAdded)
				flbOutColors.Add(Brushes.White);

			//*** Set horizontal extent if necessary.
			int HorizExt = (int)fOutLogGraphics.MeasureString(str, lbOutLog.Font).Width + 20;
			// The extent only grows (text width plus 20 px) and is not reduced by ClearLog.
			if (HorizExt > lbOutLog.HorizontalExtent) lbOutLog.HorizontalExtent = HorizExt;

			//*** =============================================
			lbOutLog.Items.Add(str);
			lbOutLog.SetSelected(lbOutLog.Items.Count - 1, true); // Do not SelectAll because it causes a roll-over
		}

		/// <summary>
		/// Index is -1 when there is nothing to draw; otherwise the brush is taken from the
		/// parallel list at the same index.
		/// </summary>
		private void lbOutLog_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (e.Index < 0)
				return;

			e.DrawBackground();
			Brush TB = (Brush)flbOutColors[e.Index];
			e.Graphics.DrawString(((ListBox)sender).Items[e.Index].ToString(), e.Font, TB, e.Bounds, StringFormat.GenericDefault);
			e.DrawFocusRectangle();

		}

		protected override void OnClientSizeChanged(EventArgs e)
		{
			base.OnClientSizeChanged(e);
			// Repaints the owner-drawn lines after a resize.
			lbOutLog.Refresh();
		}

		private void tsmClear_Click(object sender, EventArgs e)
		{
			ClearLog();
		}

		#endregion

		private const ushort CDefaultListenPort = 45770;

		private readonly ServiceHost fHost;
		private readonly SIPPhoneAgent fAgent;
		private readonly ushort fListenport;

		/// <summary>
		/// -1 means the window keeps its default position.
		/// </summary>
		readonly int fTop=-1, fLeft=-1;

		public MainForm(string[] args)
		{
			InitializeComponent();
			PrepareLogger(EnableFileLogging, ColorMode.Level);

			try
			{
				// Argument 0 is the port and arguments 1 and 2 are left and top, read only when at
				// least three are given. A parse failure is swallowed: a bad port leaves
				// fListenport at 0, and a bad top after a good left leaves fTop at -1.
				fListenport = args.Length > 0 ? ushort.Parse(args[0]) : CDefaultListenPort;
				if (args.Length > 2)
				{
					fLeft = int.Parse(args[1]);
					fTop = int.Parse(args[2]);
				}
			}
			catch
			{ 
			}

			// The factory builds each SoftPhone from its id, log flag and agent callbacks plus the
			// jitter-report and phone-log-level settings.
			fAgent = new SIPPhoneAgent(fListenport, this, qvSipAgent.Properties.Settings.Default.PhoneLogs,
					(ushort id, bool log, IAgentFunc af) =>
					{
						return new SoftPhone(id, // id
												log, af, 
												qvSipAgent.Properties.Settings.Default.JitterReportEnable, 
												qvSipAgent.Properties.Settings.Default.PhoneLogLevel
											);
					}
					);
			// Sends the agent's own log messages to the form logger.
			fAgent.Logger += new LevelStringLogger(fAgent_Logger);

			//** Open service host
			fHost = new ServiceHost(
				fAgent,  // service object
				new Uri(string.Format("net.tcp://localhost:{0}/SIPPhoneAgent", fListenport)) // base address
				);

			fHost.Faulted += new EventHandler(host_Faulted);
			fHost.Closed += new EventHandler(host_Closed);
			try
			{
				// If the host cannot open, an error box is shown and the process exits with code
				// -1.
				fHost.Open();
			}
			catch(Exception e)
			{
				MessageBoxEx.Show("Can not start server !"+e.Message, "Startup problem ...", MessageBoxButtons.OK, MessageBoxIcon.Error, 5000);
				System.Environment.Exit(-1);
			}
		}

		void fAgent_Logger(Level lv, string msg)
		{
			Logger.Log(lv, msg);
		}

		/// <summary>
		/// Replaces the handlers registered by Program with this form's handlers, which also report
		/// to the agent. The phone is initialized before any saved position is applied.
		/// </summary>
		private void MainForm_Load(object sender, System.EventArgs e)
		{
			Application.ThreadException -= new ThreadExceptionEventHandler(Program.OnThreadException);
			AppDomain.CurrentDomain.UnhandledException -= new UnhandledExceptionEventHandler(Program.ManagedUeHandler);
			Application.ThreadException += new ThreadExceptionEventHandler(OnThreadException);
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(ManagedUeHandler);

			Text = "qvSip Softphone Agent : " + fListenport;
			
			//** Initialize the phone interface (after the event proccesing is active?)
			fAgent.SoftPhone.Initialize();
			if (fLeft > -1)
			{
				this.Left = fLeft;
				this.Top = fTop;
			}

		}

		private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Stops the phone before the form closes and the logger is released.
			fAgent.SoftPhone.Stop();
		}

		private void tsbTest1_Click(object sender, System.EventArgs e)
		{
		}

		private void host_Closed(object sender, EventArgs e)
		{
			// Logs only when the logger exists and is open.
			if (Logger != null && Logger.IsOpen)
				Logger.Log(Ascom.Everest.LogLib.Logging.Level.Config, "Closed");
		}

		private void host_Faulted(object sender, EventArgs e)
		{
			if (Logger != null && Logger.IsOpen)
				Logger.Log(Ascom.Everest.LogLib.Logging.Level.Error, "Faulted");
		}

		/// <summary>
		/// Agent reporting is wrapped in try/catch so a failure there still lets the local log run.
		/// The thread then sleeps MaxLogLines milliseconds, i.e. 10 seconds.
		/// </summary>
		private void OnThreadException(object sender, ThreadExceptionEventArgs t)
		{
			try
			{
				fAgent.Logit(Level.Exception, "Thread Exception : " + t.Exception.Message, true);
			}
			catch { }

			Logger.Log(Level.Exception, "Thread Exception !!!!!!!!!!!!!!!");
			Logger.Log(t.Exception);
			Thread.Sleep(MaxLogLines);
		}

		/// <summary>
		/// Exceptions not derived from Exception are logged by type and value; the log is flushed
		/// before the 10-second pause.
		/// </summary>
		private void ManagedUeHandler(object sender, UnhandledExceptionEventArgs e)
		{
			string exMessage;
			Exception ex = e.ExceptionObject as Exception;
			if (ex != null)
				exMessage = string.Format("CLS exception: {0}", ex);
			else
				exMessage = string.Format("Non-CLS exception: Type={0}, {1}", e.ExceptionObject.GetType(), e.ExceptionObject);
			try
			{
				fAgent.Logit(Level.Exception, exMessage, true);
			}
			catch { }
			Logger.Log(Level.Exception, exMessage);
			Logger.Flush();
			Thread.Sleep(MaxLogLines);
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListBox lbOutLog;
		private System.Windows.Forms.ToolStripContainer tsContainer;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.ToolStripButton tsbTest1;
		private System.Windows.Forms.ToolStripStatusLabel tssStatus;
		private System.Windows.Forms.ContextMenuStrip ctxMenuLog;
		private System.Windows.Forms.ToolStripMenuItem tsmClear;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.lbOutLog = new System.Windows.Forms.ListBox();
			this.ctxMenuLog = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmClear = new System.Windows.Forms.ToolStripMenuItem();
			this.tsContainer = new System.Windows.Forms.ToolStripContainer();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.tssStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.tsbTest1 = new System.Windows.Forms.ToolStripButton();
			this.ctxMenuLog.SuspendLayout();
			this.tsContainer.BottomToolStripPanel.SuspendLayout();
			this.tsContainer.ContentPanel.SuspendLayout();
			this.tsContainer.TopToolStripPanel.SuspendLayout();
			this.tsContainer.SuspendLayout();
			this.statusStrip.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbOutLog
			// 
			this.lbOutLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbOutLog.ContextMenuStrip = this.ctxMenuLog;
			this.lbOutLog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbOutLog.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbOutLog.ForeColor = System.Drawing.Color.Lime;
			this.lbOutLog.FormattingEnabled = true;
			this.lbOutLog.HorizontalExtent = 10;
			this.lbOutLog.HorizontalScrollbar = true;
			this.lbOutLog.Location = new System.Drawing.Point(0, 0);
			this.lbOutLog.Name = "lbOutLog";
			this.lbOutLog.Size = new System.Drawing.Size(650, 147);
			this.lbOutLog.TabIndex = 0;
			this.lbOutLog.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lbOutLog_DrawItem);
			// 
			// ctxMenuLog
			// 
			this.ctxMenuLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmClear});
			this.ctxMenuLog.Name = "ctxMenuLog";
			this.ctxMenuLog.ShowImageMargin = false;
			this.ctxMenuLog.ShowItemToolTips = false;
			this.ctxMenuLog.Size = new System.Drawing.Size(77, 26);
			// 
			// tsmClear
			// 
			this.tsmClear.Name = "tsmClear";
			this.tsmClear.Size = new System.Drawing.Size(76, 22);
			this.tsmClear.Text = "Clear";
			this.tsmClear.Click += new System.EventHandler(this.tsmClear_Click);
			// 
			// tsContainer.BottomToolStripPanel
			// 
			this.tsContainer.BottomToolStripPanel.Controls.Add(this.statusStrip);
			// 
			// tsContainer.ContentPanel
			// 
			this.tsContainer.ContentPanel.Controls.Add(this.lbOutLog);
			this.tsContainer.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.tsContainer.ContentPanel.Size = new System.Drawing.Size(650, 150);
			this.tsContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tsContainer.LeftToolStripPanel.Enabled = false;
			this.tsContainer.LeftToolStripPanelVisible = false;
			this.tsContainer.Location = new System.Drawing.Point(0, 0);
			this.tsContainer.Name = "tsContainer";
			this.tsContainer.RightToolStripPanel.Enabled = false;
			this.tsContainer.RightToolStripPanelVisible = false;
			this.tsContainer.Size = new System.Drawing.Size(650, 172);
			this.tsContainer.TabIndex = 1;
			this.tsContainer.Text = "toolStripContainer1";
			this.tsContainer.TopToolStripPanel.Controls.Add(this.toolStrip);
			// 
			// statusStrip
			// 
			this.statusStrip.Dock = System.Windows.Forms.DockStyle.None;
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssStatus});
			this.statusStrip.Location = new System.Drawing.Point(0, 0);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(650, 22);
			this.statusStrip.TabIndex = 0;
			// 
			// tssStatus
			// 
			this.tssStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tssStatus.Name = "tssStatus";
			this.tssStatus.Size = new System.Drawing.Size(39, 17);
			this.tssStatus.Text = "Ready";
			// 
			// toolStrip
			// 
			this.toolStrip.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbTest1});
			this.toolStrip.Location = new System.Drawing.Point(3, 0);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Size = new System.Drawing.Size(51, 25);
			this.toolStrip.TabIndex = 0;
			this.toolStrip.Visible = false;
			// 
			// tsbTest1
			// 
			this.tsbTest1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsbTest1.Image = ((System.Drawing.Image)(resources.GetObject("tsbTest1.Image")));
			this.tsbTest1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbTest1.Name = "tsbTest1";
			this.tsbTest1.Size = new System.Drawing.Size(39, 22);
			this.tsbTest1.Text = "Test1";
			this.tsbTest1.Click += new System.EventHandler(this.tsbTest1_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(650, 172);
			this.Controls.Add(this.tsContainer);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.Text = "qvSip SoftPhone Agent";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.ctxMenuLog.ResumeLayout(false);
			this.tsContainer.BottomToolStripPanel.ResumeLayout(false);
			this.tsContainer.BottomToolStripPanel.PerformLayout();
			this.tsContainer.ContentPanel.ResumeLayout(false);
			this.tsContainer.TopToolStripPanel.ResumeLayout(false);
			this.tsContainer.TopToolStripPanel.PerformLayout();
			this.tsContainer.ResumeLayout(false);
			this.tsContainer.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.ResumeLayout(false);

		}

		private enum ColorMode
		{
			Level,
			CodeColor
		}
	}

	/// <summary>
	/// Adapts a SoftPhone to IRecPlayControl, forwarding to its Phone object and reporting events
	/// to its Agent.
	/// </summary>
	public class SoftPhoneRecorder : IRecPlayControl
	{
		private readonly SoftPhone fPhone;

		public SoftPhoneRecorder(SoftPhone phone)
		{
			fPhone = phone;
		}

		/// <summary>
		/// errMsg is always set to the error name, and SamplePlaybackStarted is sent with the
		/// current time whether or not playback started; returns true only for eeNoError.
		/// </summary>
		public bool StartPlaying(string wavFileName, bool loop, out string errMsg)
		{
			EMediaFileError ee;
			fPhone.Phone.StartStreamingSoundClip(wavFileName, out ee, loop, false);
			errMsg = ee.ToString();
			fPhone.Agent.SendLiveState(EAgentEvent.SamplePlaybackStarted, DateTime.Now.ToString());
			return (ee == EMediaFileError.eeNoError);
		}

		public void StopPlaying()
		{
			fPhone.Phone.StopStreamingSoundClip();
		}

		public string UserId
		{
			get
			{
				// Yields "username-id", e.g. "u1-3", or just the id when there is no account.
				var s = string.Empty; 
				if (fPhone.Account != null)
					s = fPhone.Account.Username+"-";
				return s + fPhone.fId;
			}
		}

		public void StartRecording(string wavFileName, uint streamRecordCounter)
		{
			// Removes the extension, e.g. "rec\a.wav" becomes "rec\a", then sends a
			// StartSpeechSample marker carrying the counter.
			fPhone.Phone.StartRecording(Path.ChangeExtension(wavFileName, null), 0, 0, 0);
			SendSpeechMarker(MarkerType.StartSpeechSample, streamRecordCounter);
		}

		public void StopRecording(uint streamRecordCounter)
		{
			fPhone.Phone.StopRecording();
			SendSpeechMarker(MarkerType.StopSpeechSample, streamRecordCounter);
		}

		public void Log(string msg)
		{
			fPhone.Log(Ascom.Everest.LogLib.Logging.Level.Debug, msg, false);
		}

		private void SendSpeechMarker(MarkerType type, uint counter)
		{
		    var agent = string.Empty;
            if (fPhone.Account != null)
                agent = fPhone.Account.Username;

			// The marker Id is the account username, or empty when there is no account.
			var m = new Marker<uint>{MType = type, Id = agent, Data = counter};
			fPhone.Agent.SendSpeechMarker(m);
		}
	}
}
