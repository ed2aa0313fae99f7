using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace NORRIRA.Common.LANSARO.Properties
{
	[DebuggerNonUserCode]
	[CompilerGenerated]
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	internal class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(Resources.resourceMan, null))
				{
					ResourceManager resourceManager = new ResourceManager("NORRIRA.Common.LANSARO.Properties.Resources", typeof(Resources).Assembly);
					Resources.resourceMan = resourceManager;
				}
				return Resources.resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return Resources.resourceCulture;
			}
			set
			{
				Resources.resourceCulture = value;
			}
		}

		internal static string StatusError
		{
			get
			{
				return Resources.ResourceManager.GetString("StatusError", Resources.resourceCulture);
			}
		}

		internal static string StatusNormal
		{
			get
			{
				return Resources.ResourceManager.GetString("StatusNormal", Resources.resourceCulture);
			}
		}

		internal static string StatusNormalHoldover
		{
			get
			{
				return Resources.ResourceManager.GetString("StatusNormalHoldover", Resources.resourceCulture);
			}
		}

		internal static string StatusPowerUpHoldover
		{
			get
			{
				return Resources.ResourceManager.GetString("StatusPowerUpHoldover", Resources.resourceCulture);
			}
		}

		internal static string StatusTracking
		{
			get
			{
				return Resources.ResourceManager.GetString("StatusTracking", Resources.resourceCulture);
			}
		}

		internal static string StatusTrained
		{
			get
			{
				return Resources.ResourceManager.GetString("StatusTrained", Resources.resourceCulture);
			}
		}

		internal static string StatusTraining
		{
			get
			{
				return Resources.ResourceManager.GetString("StatusTraining", Resources.resourceCulture);
			}
		}

		internal static string StatusUtcTimeValid
		{
			get
			{
				return Resources.ResourceManager.GetString("StatusUtcTimeValid", Resources.resourceCulture);
			}
		}

		internal static string StringWindowSearchStandard
		{
			get
			{
				return Resources.ResourceManager.GetString("StringWindowSearchStandard", Resources.resourceCulture);
			}
		}

		internal static string StringWindowSearchVeryWide
		{
			get
			{
				return Resources.ResourceManager.GetString("StringWindowSearchVeryWide", Resources.resourceCulture);
			}
		}

		internal static string StringWindowSearchWide
		{
			get
			{
				return Resources.ResourceManager.GetString("StringWindowSearchWide", Resources.resourceCulture);
			}
		}

		internal Resources()
		{
		}
	}
}
