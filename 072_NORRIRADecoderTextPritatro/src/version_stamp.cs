using System;
using System.Reflection;

// Version Information for an assembly consists of the following four values:
//
//      - Major Version    using decimal digits from 0 to 99
//      - Minor Version    using decimal digits from 0 to 99
//      - Build Number     using decimal digits from 0 to 99
//      - Revision         using decimal digits from 0 to 99
//

[assembly: AssemblyVersion("4.3.0.0")]
[assembly: AssemblyFileVersion("4.3.0.0")]
