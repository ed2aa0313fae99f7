/*
 * Extension helpers for the "$type"/"$value" JSON wrapping. The writers emit a type name followed
 * by a value or an array of values. Each reader advances at least one token and checks it against
 * the expected shape. On a mismatch, the readers return null or JsonToken.None instead of
 * throwing, and the tokens they read stay consumed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace NORRIRA.Configuration.SettingsModel
{
    static class JsonExtensions
    {
        private const string TypeTag = "$type";
        private const string ValueTag = "$value";


        public static void WriteTypeProperty(this JsonWriter wr, Type type)
        {
            wr.WritePropertyName(TypeTag);
            wr.WriteValue(type.Name);
        }

        public static void WriteValuePropertyName(this JsonWriter wr)
        {
            wr.WritePropertyName(ValueTag);
        }

        public static void WriteObjectValue(this JsonTextWriter wr, object value)
        {
            var enumerator = value as IEnumerable;

            // Strings are IEnumerable of char, so they are excluded and written as scalars. Other
            // enumerables become arrays.
            if (enumerator != null && value as string == null)
            {
                WriteArrayTypeValue(wr, enumerator);
                return;
            }

            WriteTypeProperty(wr, value.GetType());
            WriteValuePropertyName(wr);
            wr.WriteValue(value);
        }

        public static string ReadPropertyName(this JsonTextReader rd)
        {
            rd.Read();
            // Advances one token and returns null unless that token is a property name.
            return rd.TokenType != JsonToken.PropertyName ? null : rd.Value.ToString();
        }

        public static string ReadTypeProperty(this JsonTextReader rd)
        {
            var propertyName = rd.ReadPropertyName();
            // The name must match "$type" exactly (ordinal). ReadAsString then consumes the next
            // token as the type name.
            return string.Compare(propertyName, TypeTag, StringComparison.Ordinal) == 0 ?
                rd.ReadAsString() : null;
        }

        public static JsonToken ReadValuePropertyType(this JsonTextReader rd)
        {
            var valuePropertyName = rd.ReadValuePropertyName();
            if (string.IsNullOrEmpty(valuePropertyName)) return JsonToken.None;

            rd.Read();
            return rd.TokenType;
        }

        /// <summary>
        /// Always consumes one token, even when it does not match.
        /// </summary>
        public static bool ReadToToken(this JsonTextReader rd, JsonToken token)
        {
            rd.Read();
            return token == rd.TokenType;
        }

        private static void WriteArrayTypeValue(this JsonTextWriter wr, IEnumerable en)
        {
            // For a List<int> the element type is Int32, so "$type" is "Int32" and the reader
            // rebuilds a List<int>.
            var type = en.AsQueryable().ElementType;

            WriteTypeProperty(wr, type);
            WriteValuePropertyName(wr);
            wr.WriteStartArray();

            foreach (var elem in en)
            {
                wr.WriteValue(elem);
            }

            wr.WriteEndArray();
        }

        private static string ReadValuePropertyName(this JsonTextReader rd)
        {
            var propertyName = rd.ReadPropertyName();
            // Returns the name only when it is exactly "$value", and null otherwise.
            return string.Compare(propertyName, ValueTag, StringComparison.Ordinal) != 0 ? null : propertyName;
        }
    }
}
