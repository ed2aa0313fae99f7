/*
 * Serializes settings parameter containers through a swappable serializer. The abstract base has
 * public entry points that hand off to protected hooks, and holds process-wide Default and Current
 * instances; the static constructor sets both to one JSON instance. The JSON form stores each
 * container item as a named nested object holding a "$type" short type name and a "$value" (a
 * scalar or an array). On reading, a converter table picked by that type name turns raw JSON
 * values back into typed values. Only JsonException is rethrown as SerializationException;
 * conversion errors and duplicate keys pass through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace NORRIRA.Configuration.SettingsModel
{
    public abstract class SettingsParametersContainerSerializer
    {
        /// <summary>
        /// Set only by the static constructor, so it keeps the first JSON instance even after
        /// SetSerializer replaces Current.
        /// </summary>
        private static SettingsParametersContainerSerializer defaultSerializer;
        private static SettingsParametersContainerSerializer currentSerializer;

        public static SettingsParametersContainerSerializer Default
        {
            get { return defaultSerializer; }
            private set { defaultSerializer = value; }
        }

        public static SettingsParametersContainerSerializer Current
        {
            get { return currentSerializer; }
            private set
            {
                currentSerializer = value;
            }
        }

        /// <summary>
        /// Replaces Current only; Default is left unchanged.
        /// </summary>
        public static void SetSerializer(SettingsParametersContainerSerializer serializer)
        {
            Current = serializer;
        }

        /// <summary>
        /// The hook builds a plain name-to-value dictionary, and
        /// SettingsParametersContainer.FromDictionary turns it into the container.
        /// </summary>
        public SettingsParametersContainer DeserializeContainer(TextReader reader)
        {
            return SettingsParametersContainer.FromDictionary(OnDeserialize(reader));
        }

        protected abstract Dictionary<string, object> OnDeserialize(TextReader reader);

        /// <summary>
        /// Passes the container's type identity key to the hook, so the hook can stop at the first
        /// matching entry instead of building the whole dictionary.
        /// </summary>
        public string GetContainerTypeIdentity(TextReader reader)
        {
            return OnGetContainerTypeIdentity(SettingsParametersContainer.TypeIdentityProperty, reader);
        }

        protected abstract string OnGetContainerTypeIdentity(string typeIdentityProperty, TextReader reader);

        public void SerializeContainer(SettingsParametersContainer container, TextWriter writer)
        {
            // Only SerializableItems are written; other container state does not reach the output.
            OnSerialize(container.SerializableItems, writer);
        }

        protected abstract void OnSerialize(ReadOnlyDictionary<string, object> source, TextWriter writer);

        /// <summary>
        /// Current and Default start as the same instance.
        /// </summary>
        static SettingsParametersContainerSerializer()
        {
            var ser = new JsonSettingsParametersContainerSerializer();
            Current = ser;
            Default = ser;
        }
    }

    public class JsonSettingsParametersContainerSerializer : SettingsParametersContainerSerializer
    {
        /// <summary>
        /// Keyed by Type.Name, the same short name that WriteTypeProperty emits. For example,
        /// "Int32" selects the Int32 converter.
        /// </summary>
        private readonly Dictionary<string, ValueConverter> valueConverters;

        protected override Dictionary<string, object> OnDeserialize(TextReader reader)
        {
            var dictionary = new Dictionary<string, object>();

            try
            {
                using (var jsonReader = new JsonTextReader(reader))
                {
                    // Trace for {"a":{"$type":"Int32","$value":5}}: Read gives StartObject;
                    // ReadKeyValue returns ("a", 5); the next ReadKeyValue meets the outer
                    // EndObject and returns null; ReadToToken then reads past the end and fails,
                    // so the loop stops.
                    while (jsonReader.Read())
                    {
                        if (jsonReader.TokenType != JsonToken.StartObject) break;


                        while (true)
                        {
                            var pair = this.ReadKeyValue(jsonReader);
                            // A null pair means the object ended, or an entry lacked "$type" or
                            // "$value". In both cases reading stops, and any entries after it are
                            // dropped.
                            if (pair == null) break;

                            // Add throws ArgumentException on a repeated key, and the
                            // JsonException handler does not catch it.
                            dictionary.Add(pair.Item1, pair.Item2);
                        }

                        if (!jsonReader.ReadToToken(JsonToken.EndObject)) break;
                    }
                }
            }
            catch (JsonException ex)
            {
                throw new SerializationException(Properties.Resources.StringJsonSettingsParametersContainerSerializer_InvalidJsonData_Message, ex);
            }


            return dictionary;
        }

        protected override string OnGetContainerTypeIdentity(string typeIdentityProperty, TextReader reader)
        {
            try
            {
                // Disposing the JsonTextReader also closes the TextReader passed in (CloseInput
                // defaults to true), so that reader cannot be reused afterwards.
                using (var jsonReader = new JsonTextReader(reader))
                {
                    while (jsonReader.Read())
                    {
                        if (jsonReader.TokenType != JsonToken.StartObject) break;


                        while (true)
                        {
                            // Each entry is fully converted through the converter table, so an
                            // entry of unknown type before the identity key throws
                            // SerializationException.
                            var pair = this.ReadKeyValue(jsonReader);
                            if (pair == null) break;

                            if (pair.Item1 != typeIdentityProperty) continue;
                            else return pair.Item2.ToString();
                        }

                        if (!jsonReader.ReadToToken(JsonToken.EndObject)) break;
                    }
                }
            }
            catch (JsonException ex)
            {
                throw new SerializationException(Properties.Resources.StringJsonSettingsParametersContainerSerializer_InvalidJsonData_Message, ex);
            }


            // Returned when no entry with the identity key is found.
            return string.Empty;
        }

        protected override void OnSerialize(ReadOnlyDictionary<string, object> source, TextWriter writer)
        {
            try
            {
                using (var jsonWriter = new JsonTextWriter(writer))
                {
                    // Each item is written as "key": {"$type": ..., "$value": ...}, the shape that
                    // ReadKeyValue expects when reading.
                    jsonWriter.WriteStartObject();

                    foreach (var element in source)
                    {
                        jsonWriter.WritePropertyName(element.Key);
                        jsonWriter.WriteStartObject();
                        jsonWriter.WriteObjectValue(element.Value);
                        jsonWriter.WriteEndObject();
                    }

                    jsonWriter.WriteEndObject();
                }
            }
            catch (JsonException ex)
            {
                throw new SerializationException(Properties.Resources.StringJsonSettingsParametersContainerSerializer_FailErrorSerializingData_Message, ex);
            }
        }

        /// <summary>
        /// Expects a property name followed by a nested object holding the type and value, and
        /// consumes tokens through that object's EndObject. Any mismatch returns null rather than
        /// throwing.
        /// </summary>
        private Tuple<string, object> ReadKeyValue(JsonTextReader rd)
        {
            var propName = rd.ReadPropertyName();
            if (string.IsNullOrEmpty(propName)) return null;

            if (!rd.ReadToToken(JsonToken.StartObject)) return null;

            var value = this.ReadValue(rd);
            if (value == null) return null;

            return rd.ReadToToken(JsonToken.EndObject) ? Tuple.Create(propName, value) : null;
        }

        private object ReadValue(JsonTextReader rd)
        {
            var objType = rd.ReadTypeProperty();
            // A missing "$type" yields null, which ends the caller's loop.
            if (string.IsNullOrEmpty(objType)) return null;

            ValueConverter converter;
            if (!valueConverters.TryGetValue(objType, out converter))
            {
                // Raised directly as SerializationException, not through the JsonException
                // handler.
                throw new SerializationException(Properties.Resources.StringJsonSettingsParametersContainerSerializer_CannotIdentifyType_Message);
            }

            var valueType = rd.ReadValuePropertyType();
            if (valueType == JsonToken.None) return null;

            ValueConverter.ArrayBuilder arrBuilder = null;
            if (valueType == JsonToken.StartArray)
            {
                arrBuilder = converter.StartArray();
                // Each ReadToToken call consumes the next token. If the token is not EndArray, it
                // is an element, and its Value is converted and added. An empty array therefore
                // gives an empty List<T>.
                while (true)
                {
                    if (rd.ReadToToken(JsonToken.EndArray))
                    {
                        return arrBuilder.EndArray();
                    }

                    arrBuilder.AddValue(rd.Value);
                }
            }
            else return converter.ConvertValue(rd.Value);
        }

        public JsonSettingsParametersContainerSerializer()
        {
            // JsonTextReader gives integers as Int64, and Convert narrows them. For example, 300
            // read under "Byte" throws OverflowException. Color is rebuilt from an integer ARGB
            // value, TimeSpan is parsed from its text in the invariant culture, and Guid from its
            // string form.
            valueConverters = new Dictionary<string, ValueConverter>
            {
                {typeof (System.Boolean).Name,      new ValueConverter<bool>      (o => Convert.ToBoolean(o))},
                {typeof (System.Byte).Name,         new ValueConverter<byte>      (o => Convert.ToByte(o))},
                {typeof (System.DateTime).Name,     new ValueConverter<DateTime>  (o => Convert.ToDateTime(o))},
                {typeof (System.DBNull).Name,       new ValueConverter<DBNull>    (o => DBNull.Value)},
                {typeof (System.Decimal).Name,      new ValueConverter<decimal>   (o => Convert.ToDecimal(o))},
                {typeof (System.Double).Name,       new ValueConverter<double>    (o => Convert.ToDouble(o))},
                {typeof (System.Int16).Name,        new ValueConverter<Int16>     (o => Convert.ToInt16(o))},
                {typeof (System.Int32).Name,        new ValueConverter<Int32>     (o => Convert.ToInt32(o))},
                {typeof (System.Int64).Name,        new ValueConverter<Int64>     (o => Convert.ToInt64(o))},
                {typeof (System.SByte).Name,        new ValueConverter<sbyte>     (o => Convert.ToSByte(o))},
                {typeof (System.Single).Name,       new ValueConverter<float>     (o => Convert.ToSingle(o))},
                {typeof (System.String).Name,       new ValueConverter<string>    (Convert.ToString)},
                {typeof (System.TimeSpan).Name,     new ValueConverter<TimeSpan>  (o => TimeSpan.Parse(o.ToString(), CultureInfo.InvariantCulture))},
                {typeof (System.UInt16).Name,       new ValueConverter<UInt16>    (o => Convert.ToUInt16(o))},
                {typeof (System.UInt32).Name,       new ValueConverter<UInt32>    (o => Convert.ToUInt32(o))},
                {typeof (System.UInt64).Name,       new ValueConverter<UInt64>    (o => Convert.ToUInt64(o))},
                {typeof (System.Drawing.Color).Name,new ValueConverter<System.Drawing.Color>(o => System.Drawing.Color.FromArgb(Convert.ToInt32(o)))},
                {typeof (Guid).Name,                new ValueConverter<Guid>      (o => Guid.Parse(o.ToString()))},
            };
        }

        /// <summary>
        /// The non-generic base lets converters for different element types share one dictionary.
        /// </summary>
        private abstract class ValueConverter
        {
            public abstract object ConvertValue(object value);
            public abstract ArrayBuilder StartArray();

            public abstract class ArrayBuilder
            {
                public abstract void AddValue(object val);
                public abstract object EndArray();
            }
        }
        /// <summary>
        /// One conversion function serves both scalar values and array elements.
        /// </summary>
        private class ValueConverter<T> : ValueConverter
        {
            private readonly Func<object, T> valueConverter;

            public ValueConverter(Func<object, T> valueConverter)
            {
                this.valueConverter = valueConverter;
            }

            public override object ConvertValue(object value)
            {
                return valueConverter(value);
            }

            public override ArrayBuilder StartArray()
            {
                // Each array gets its own Builder and list, so arrays never share elements.
                return new Builder(this.valueConverter);
            }

            private class Builder : ArrayBuilder
            {
                private readonly Func<object, T> valueConverter;
                private readonly List<T> list;

                public Builder(Func<object,T> converter)
                {
                    this.valueConverter = converter;
                    this.list = new List<T>();
                }

                public override void AddValue(object val)
                {
                    this.list.Add(this.valueConverter(val));
                }

                public override object EndArray()
                {
                    // The result is a List<T>, not a T[].
                    return this.list;
                }
            }
        }
    }
}
