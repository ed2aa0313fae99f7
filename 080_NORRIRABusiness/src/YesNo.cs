/*
 * Yes/no flag; No is zero, so default values read No.
 */
using System;

namespace NORRIRA.Business
{
	[CLSCompliant( true )]
    public enum YesNo
    {
        No = 0,
        Yes = 1
    }
}
