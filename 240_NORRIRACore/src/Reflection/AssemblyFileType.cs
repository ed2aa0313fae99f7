namespace NORRIRA.Core.Reflection
{
    using System;

    /// <summary>
    /// The kinds of assembly file an <see cref="AssemblyLoader{TObjectType}"/> looks at.
    /// </summary>
    [Flags]
    public enum AssemblyFileType
    {
        Dll = 1,
        Exe = 2,
    }
}
