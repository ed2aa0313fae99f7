using System;
using System.Runtime.InteropServices;

[assembly : CLSCompliant(false)]
[assembly : ComVisible(false)]
