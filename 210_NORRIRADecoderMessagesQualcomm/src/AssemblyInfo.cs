using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

[assembly: global::System.Reflection.AssemblyTitleAttribute("NORRIRA.Decoder.Messages.Qualcomm")]
[assembly: global::System.Reflection.AssemblyDescriptionAttribute("NORRIRA.Decoder.Messages.Qualcomm")]
[assembly: global::System.Reflection.AssemblyProductAttribute("CompanyName NORRIRA.Decoder.Messages.Qualcomm")]
[assembly: global::System.Reflection.AssemblyCopyrightAttribute("Copyright (C) CompanyName 2010")]
[assembly: ComVisibleAttribute(false)]
[assembly: global::System.Runtime.InteropServices.GuidAttribute("22fe123b-4b26-4e0a-ba22-393f00b6d15d")]
[assembly: AssemblyVersionAttribute("4.3.0.0")]
[assembly: AssemblyFileVersionAttribute("4.3.0.0")]
[assembly: global::System.Security.Permissions.SecurityPermission(SecurityAction.RequestMinimum, SkipVerification=true)]
[assembly: global::System.Runtime.Versioning.TargetFramework(".NETFramework,Version=v4.5", FrameworkDisplayName=".NET Framework 4.5")]
