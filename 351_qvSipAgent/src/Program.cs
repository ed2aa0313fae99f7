using System;
using System.Threading;
using System.Windows.Forms;

namespace qvSipAgent
{
	/// <summary>
	/// Starts the agent window. Arguments: [port [left top]], see MainForm. Until the window has
	/// loaded, exceptions are reported here; MainForm_Load then replaces these handlers by its own.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			Application.ThreadException += new ThreadExceptionEventHandler(OnThreadException);
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(ManagedUeHandler);
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm(args));
		}

		internal static void OnThreadException(object sender, ThreadExceptionEventArgs t)
		{
			Console.Error.WriteLine("Thread Exception : " + t.Exception);
		}

		internal static void ManagedUeHandler(object sender, UnhandledExceptionEventArgs e)
		{
			Console.Error.WriteLine("Unhandled exception : " + e.ExceptionObject);
		}
	}
}
