/*
 * Writes an object's public instance properties into a FormatData by reflection, as fields, nested
 * information elements and arrays. The public entry first lets a decoded message decode itself,
 * then reads each property that is not hidden and sends its value through a fixed order of checks:
 * a per-property formatter attribute, a static FormatMessage on the property type, enum, nullable,
 * primitive or string, collection, and otherwise a nested object that recurses back into
 * FormatItem. A getter that throws is traced, reported as a decoding error and skipped. Labels
 * come from DisplayName on the property, then on its type, then the member name.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using NORRIRA.Core.Trace;

namespace NORRIRA.Decoder.Framework.Text
{
	public static class ReflectionFormatter
	{
		public static void FormatItem (FormatData formatData, object value)
		{
			// A decoded message's properties hold its values once it is decoded (169's Altair formatters hand it over undecoded).
			var decodedMessage = value as NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;
			if (decodedMessage != null)
				decodedMessage.TryDecodeMessage();
			// Uses the runtime type, so properties of a subclass are written even when the caller
			// holds a base reference.
			FormatItem(formatData, value.GetType(), value);
		}

		[SuppressMessage("Microsoft.Design", "CA1031", Justification = "Catch a more specific exception than 'Exception' or rethrow the exception.")]
		static void FormatItem (FormatData formatData, Type type, object parent)
		{
			// DeclaredOnly means properties inherited from a base class are not written; only
			// those declared on this exact type.
			PropertyInfo[] props = type.GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
			
			// Make sure we respect any hidden properties
			foreach (PropertyInfo prop in props)
			{
				// Checked before reading the value, so a hidden property's getter is never called.
				if (IsPropertyHidden(prop, parent))
					continue;
				
				string name = GetName(prop);
				object propValue = null;
				
				try
				{
					propValue = prop.GetValue(parent, null);
				}
				catch (Exception exc)
				{
					Tracer.Write(TraceCategory.Error, TraceEventType.Critical, "Exception occurred in {0} while reading property {1}", exc.Message, prop.Name);
					formatData.AddDecodingError("Error occurred while decoding the property " + prop.Name);
					continue;
				}
				
				// A null value writes nothing at all, not even an empty field.
				if (propValue != null)
				{
					FormatProperty(formatData, prop, name, propValue);
				}
			}
		}

		static void FormatProperty (FormatData formatData, PropertyInfo prop, string name, object propValue)
		{
			// Looked up on the declared property type, not the value's runtime type; the attribute
			// formatter below takes precedence over it.
			MethodInfo formatter = GetCustomFormatter(prop.PropertyType);
			var customFormatter = GetCustomPropertyFormatter(prop);
			if (customFormatter != null)
			{
				customFormatter.Format(formatData, propValue, name);
			}
			else
			{
				bool flattenMessage = GetAttribute<TextDecodeFlattenAttribute>(prop) != null;
				
				if (formatter != null)
				{
					// The FormatMessage method must take exactly a FormatData and the value, in
					// that order.
					formatter.Invoke(null, new object[] { formatData, propValue });
				}
				else if (IsEnumeration(prop.PropertyType))
				{
					FormatEnumeration(formatData, prop, name, propValue);
				}
				else if (IsNullable(prop))
				{
					// A Nullable value arrives boxed as its underlying value, and nulls were
					// skipped above, so ToString gives the plain value.
					FormatPrimitive(formatData, prop, name, propValue);
				}
				else if (IsPrimitive(prop.PropertyType))
				{
					FormatPrimitive(formatData, prop, name, propValue);
				}
				else if (IsCollectionType(prop, propValue))
				{
					// Strings count as primitive and are caught above, so they are never split
					// into characters here.
					FormatCollection(formatData, name, propValue);
				}
				else
				{
					if (!flattenMessage)
					{
						formatData.BeginIE(name);
					}

					// Flatten type
					FormatItem(formatData, prop.PropertyType, propValue);

					if (!flattenMessage)
					{
						formatData.EndIE();
					}
				}
			} 
		}
		
		static void FormatCollection (FormatData formatData, string name, object propValue)
		{
			// Any collection type gets formatted the same way
			IEnumerable collection = (IEnumerable)propValue;
			// The enumerator is advanced once up front so an empty collection can return before
			// any array is opened.
			IEnumerator enumerator = collection.GetEnumerator();

			// Nothing is added if the collection is empty
			if (!enumerator.MoveNext())
				return;

			// Add a IE for the whole thing, in the future this may be made optional if flattening a collection is desired
			formatData.BeginArray(name, string.Empty);

			// The first item decides whether the items are primitive items or objects
			if (IsPrimitive(enumerator.Current.GetType()))
			{
				do
				{
					// For a list holding 3 and 5 this writes two items labelled "3" and "5" with
					// no content.
					formatData.BeginArrayItem(enumerator.Current.ToString());
					formatData.EndArrayItem();
				}
				while (enumerator.MoveNext());
			}
			else
			{
				do
				{
					// If an object, we need to format it's type
					formatData.BeginArrayItem(GetName(enumerator.Current.GetType()));
					MethodInfo customFormatter = GetCustomFormatter(enumerator.Current.GetType());
					if (customFormatter != null)
					{
						customFormatter.Invoke(null, new object[] { formatData, enumerator.Current });
					}
					else
					{
						FormatItem(formatData, enumerator.Current.GetType(), enumerator.Current);
					}
					formatData.EndArrayItem();
				}
				while (enumerator.MoveNext());
			}
			
			formatData.EndArray();
		}

		static void FormatEnumeration (FormatData formatData, PropertyInfo prop, string name, object propValue)
		{
			string propEnumValue = propValue.ToString();
			
			Type enumType = prop.PropertyType.Assembly.GetType(prop.PropertyType.Namespace + "." + prop.PropertyType.Name);
			if (enumType != null)
			{
				// A public static ToNORRIRAString taking the enum value, when present, replaces
				// the enum's default ToString text.
				MethodInfo tempsToStringMethod = enumType.GetMethod("ToNORRIRAString");
				
				if (tempsToStringMethod != null)
					propEnumValue = tempsToStringMethod.Invoke(null, new[] { propValue }) as string;
			}
			
			formatData.AddField(name, propEnumValue);
		}

		static void FormatPrimitive (FormatData formatData, PropertyInfo prop, string name, object propValue)
		{
			TextDecodeValueFormatterAttribute attrFormat = GetAttribute<TextDecodeValueFormatterAttribute>(prop);
			if (attrFormat != null)
			{
				// Invariant culture keeps output stable across machines; a format of "{0:X4}"
				// applied to 26 yields "001A".
				formatData.AddField(name, string.Format(System.Globalization.CultureInfo.InvariantCulture, attrFormat.Format, propValue));
			}
			else
			{
				formatData.AddField(name, propValue.ToString());
			}
		}

		static bool IsPropertyHidden (PropertyInfo prop, object parent)
		{
			bool isPropHidden = false;
			var attrHidden = GetAttribute<TextDecodeHiddenAttribute>(prop);
			if (attrHidden != null)
				isPropHidden = true;
			else
			{
				var attrHiddenDepend = GetAttribute<TextDecodeHiddenDependencyAttribute>(prop);
				if (attrHiddenDepend != null)
					isPropHidden = attrHiddenDepend.GetEvaluator(parent).Evaluate();
			}
			
			return isPropHidden;
		}
		
		static bool IsNullable (PropertyInfo prop)
		{
		    return prop.PropertyType.IsGenericType && prop.PropertyType.GetGenericTypeDefinition() == typeof (Nullable<>);
		}
		
		static ICustomPropertyFormatter GetCustomPropertyFormatter (PropertyInfo prop)
		{
		    ICustomPropertyFormatter formatter = null;

			TextDecodeCustomPropertyFormatterAttribute attr = GetAttribute<TextDecodeCustomPropertyFormatterAttribute>(prop);
			if (attr != null)
				formatter = Activator.CreateInstance(attr.FormatterType) as ICustomPropertyFormatter;
		    return formatter;
		}
		
		static MethodInfo GetCustomFormatter (System.Type type)
		{
			return type.GetMethod("FormatMessage", BindingFlags.Static | BindingFlags.Public);
		}

		static bool IsCollectionType (PropertyInfo prop, object propValue)
		{
			IEnumerable collection = propValue as IEnumerable;
			
			return (collection != null || prop.PropertyType.IsArray);
		}
		
		static bool IsPrimitive (System.Type propType)
		{
			// Only CLR primitives and string count; decimal, DateTime and other structs fall
			// through to the nested-object branch.
			return propType.IsPrimitive || propType == typeof(string);
		}
		
		static bool IsEnumeration (System.Type propType)
		{
			// Matches only enum types, whose base type is System.Enum.
			return propType.BaseType == typeof(Enum);
		}
		
		static string GetName (PropertyInfo prop)
		{
			// Property-level labels take precedent
			DisplayNameAttribute attrName = GetAttribute<DisplayNameAttribute>(prop);
			if (attrName == null)
			{
				// Fall back to class-level label
				attrName = GetAttribute<DisplayNameAttribute>(prop.PropertyType);
			}
			
			string name = string.Empty;
			if (attrName != null)
				name = attrName.DisplayName;
			else
				name = prop.Name;
			
			return name;
		}
		
		static string GetName (Type type)
		{
			// Class-level labels take precedent
			DisplayNameAttribute attrName = GetAttribute<DisplayNameAttribute>(type);
			
			string name = string.Empty;
			if (attrName != null)
				name = attrName.DisplayName;
			else
				name = type.Name;
			
			return name;
		}
		
		static AttrType GetAttribute<AttrType>(PropertyInfo prop) where AttrType : Attribute
		{
			AttrType attr = default(AttrType);
			
			// Inherited attributes are ignored, and only the first match is used.
			object[] attrs = prop.GetCustomAttributes(typeof(AttrType), false);
			if (attrs != null && attrs.Length > 0)
				attr = attrs[0] as AttrType;
			
			return attr;
		}
		
		static AttrType GetAttribute<AttrType>(Type type) where AttrType : Attribute
		{
			AttrType attr = default(AttrType);
			
			object[] attrs = type.GetCustomAttributes(typeof(AttrType), false);
			if (attrs != null && attrs.Length > 0)
				attr = attrs[0] as AttrType;
			
			return attr;
		}
	}
}
