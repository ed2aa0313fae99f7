using System.Reflection;

[assembly: AssemblyVersion("4.3.0.0")]
