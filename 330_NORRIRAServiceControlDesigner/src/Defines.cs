using System;

namespace NORRIRA.ServiceControl.Designer
{
	internal class Defines
	{
		public static readonly Guid FileDialogGuid = new Guid("0663868E-A61E-4bc9-9DF6-DC3BD99E2EDF");

		// Written from OpenSaveDialogHelper's use (they stood nowhere). Extensions are without the dot (the Forms
		// dialog's DefaultExt). Guess: a script is saved as a package under 251's ".scs" (ServiceControlScript.Load and
		// Save change any other extension to it), so both filters name that extension.
		public const string ScriptExtension = "scs";
		public const string PackageExtension = "scs";
		public const string ScriptFiles = "Service control scripts";
		public const string PackageFiles = "Service control script packages";
		// {0}/{2} the filters' names, {1}/{3} their extensions.
		public const string ScriptFilter = "{0} (*.{1})|*.{1}|{2} (*.{3})|*.{3}";
		// Names of the save dialog's description box and format choice (guessed from the member names).
		public const string SaveDescriptionTagName = "SaveDescription";
		public const string SaveFormatTagName = "SaveFormat";
	}
}
