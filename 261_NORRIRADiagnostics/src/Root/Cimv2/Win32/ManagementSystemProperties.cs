/*
 * Wraps a WMI management object and exposes its system properties, the ones named with a
 * double-underscore prefix, as typed read-only properties. The type converter lets a property grid
 * expand the wrapper. Each getter reads its value from the wrapped object on every access, with no
 * caching.
 */
using System.ComponentModel;
using System.Management;
using System.Collections.Specialized;
namespace Root.Cimv2.Win32
{
// Represents management system properties.
[TypeConverter(typeof(ExpandableObjectConverter))] public class ManagementSystemProperties	{
/// <summary>
/// Set once by the constructor and never replaced; every getter indexes it by property name.
/// </summary>
private ManagementBaseObject m_privateLateBoundObject;

public ManagementSystemProperties(ManagementBaseObject managedObject)	{
m_privateLateBoundObject = managedObject;
}

[Browsable(true)] public int Genus	{
get	{
// The unboxing cast throws if the stored value is null or not an int.
return (int)(m_privateLateBoundObject["__GENUS"]);
}
}

[Browsable(true)] public string Class	{
get	{
return (string)(m_privateLateBoundObject["__CLASS"]);
}
}

[Browsable(true)] public string SuperClass	{
get	{
return (string)(m_privateLateBoundObject["__SUPERCLASS"]);
}
}

[Browsable(true)] public string Dynasty	{
get	{
return (string)(m_privateLateBoundObject["__DYNASTY"]);
}
}

[Browsable(true)] public string RelativePath	{
get	{
return (string)(m_privateLateBoundObject["__RELPATH"]);
}
}

[Browsable(true)] public int Count	{
get	{
return (int)(m_privateLateBoundObject["__PROPERTY_COUNT"]);
}
}

[Browsable(true)] public System.Collections.Specialized.StringCollection Derivation	{
get	{
// A new collection is filled on each read, so edits to it never reach the wrapped object.
StringCollection stringCol = new StringCollection();
stringCol.AddRange((string[])(m_privateLateBoundObject["__DERIVATION"]));
return stringCol;
}
}

[Browsable(true)] public string Server	{
get	{
return (string)(m_privateLateBoundObject["__SERVER"]);
}
}

[Browsable(true)] public string Namespace	{
get	{
return (string)(m_privateLateBoundObject["__NAMESPACE"]);
}
}

[Browsable(true)] public string Path	{
get	{
return (string)(m_privateLateBoundObject["__PATH"]);
}
}
}
}
