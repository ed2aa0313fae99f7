using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("NORRIRA.RouteFinder.XmlSearchProvider")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Northwind Corp")]
[assembly: AssemblyProduct("NORRIRA.RouteFinder.XmlSearchProvider")]
[assembly: AssemblyCopyright("Copyright © Northwind Corp 2018")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: Guid("c7f83a26-bd02-4792-ba26-2a14cda6090b")]
[assembly: AssemblyVersion("4.3.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
