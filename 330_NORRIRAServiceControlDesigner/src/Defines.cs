using System;

namespace NORRIRA.ServiceControl.Designer
{
	internal class Defines
	{
		public static readonly Guid FileDialogGuid = new Guid("0663868E-A61E-4bc9-9DF6-DC3BD99E2EDF");
	}
}
