using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Framework.Properties;

namespace NORRIRA.Decoder.Framework.Text
{
	/// <summary>
	/// Utility class containing helpers when working with text.
	/// </summary>
	public static class TextUtility
	{
		/// <summary>
		/// The name of the type a text part may hold to add application-specific fields to a message's text; TUP's
		/// formatters look it up through <see cref="GetFormatMessageMethod"/>. Written from its callers.
		/// </summary>
		public const string APP_SPECIFIC_FORMAT_METHOD_NAME = "AppSpecificFormatMessage";

		/// <summary>
		/// Wraps the String.Format method and set the current culture. 
		/// Always use this when format text written to the log file.
		/// </summary>
		/// <param name="format">Format string</param>
		/// <param name="args">Arguments to be formatted</param>
		/// <returns>A String with the items of the list formatted according to the format specifier.</returns>
		public static string FormatString(string format, params object[] args)
		{
			return String.Format(CultureInfo.CurrentCulture, format, args);
		}

		/// <summary>
		/// Gets the format message method for the message type.
		/// </summary>
		/// <param name="messageTypeName">Message type name.</param>
		/// <param name="assembly">Assembly containing the message type.</param>
		/// <returns>The format message method, or null if the method does not exist.</returns>
		public static MethodInfo GetFormatMessageMethod(string messageTypeName, Assembly assembly)
		{
		    var messageType = assembly.GetType(messageTypeName);

			if (messageType != null)
			{
				Type[] argumentTypes = new Type[] { typeof(Message), typeof (FormatData), typeof(TextDecoderContext) };
				return messageType.GetMethod(Properties.Resources.FormatMessageMethodName, BindingFlags.Static | BindingFlags.Public, null, argumentTypes, null);
			}
			
			return null;
		}

		/// <summary>
		/// Gets the Get additional info text method for the message type.
		/// </summary>
		/// <param name="messageTypeName">Message type name.</param>
		/// <param name="assembly">Assembly containing the message type.</param>
		/// <returns>The Get additional info text method, or null if the method does not exist.</returns>
		public static MethodInfo GetGetAdditionalInfoTextMethod(string messageTypeName, Assembly assembly)
		{
			Type messageType = assembly.GetType(messageTypeName);

			if (messageType != null)
			{
				Type[] argumentTypes = new Type[] { typeof(Message) };
				return messageType.GetMethod(Properties.Resources.GetAdditionalInfoTextMethodName, BindingFlags.Static | BindingFlags.Public, null, argumentTypes, null);
			}

			return null;
		}

		/// <summary>
		/// Gets the format information element method for the given type.
		/// </summary>
		/// <param name="informationElement">Information element.</param>
		/// <param name="formatAssemblyName">Assembly name containing element format type.</param>
		/// <param name="elementFormatTypeName">Type name containing format method.</param>
		/// <returns>The format information element method, or null if the method does not exist.</returns>
		public static MethodInfo GetFormatIeMethod(object informationElement, string formatAssemblyName, string elementFormatTypeName)
		{
			Assembly formatAssembly = Assembly.Load(formatAssemblyName);

			if (formatAssembly != null)
			{
				Type elementFormatType = formatAssembly.GetType(elementFormatTypeName);
				if (elementFormatType != null)
				{
					Type[] argumentTypes = new Type[] { informationElement.GetType(), typeof(FormatData), typeof(TextDecoderContext) };
					return elementFormatType.GetMethod(Configuration.ObfuscatedString.Decode("", 61907), BindingFlags.Static | BindingFlags.Public, null, argumentTypes, null);
				}
			}

			return null;
		}

		/// <summary>
		/// Gets the value text method for the given information element.
		/// </summary>
		/// <param name="informationElement">Information element.</param>
		/// <param name="formatAssemblyName">Assembly name containing element format type.</param>
		/// <param name="elementFormatTypeName">Type name containing format method.</param>
		/// <returns>The value text method for the given information element, or null if the method does not exist.</returns>
		public static MethodInfo GetValueTextMethod(object informationElement, string formatAssemblyName, string elementFormatTypeName)
		{
			Assembly formatAssembly = Assembly.Load(formatAssemblyName);

			if (formatAssembly != null)
			{
				Type elementFormatType = formatAssembly.GetType(elementFormatTypeName);
				if (elementFormatType != null)
				{
					Type[] argumentTypes = new Type[] { informationElement.GetType() };
					return elementFormatType.GetMethod(Configuration.ObfuscatedString.Decode("", 59166), BindingFlags.Static | BindingFlags.Public, null, argumentTypes, null);
				}
			}

			return null;
		}

		/// <summary>
		/// Recursively gets the format message method for the message type.
		/// </summary>
		/// <param name="messageType">Message type to get the method from.</param>
		/// <returns>The format message method.</returns>
		public static MethodInfo RecursiveGetFormatMessageMethod(Type messageType)
		{
			MethodInfo method = null;

            string typeName = messageType.ToString().Replace(Configuration.ObfuscatedString.Decode("", 58444), Configuration.ObfuscatedString.Decode("", 31014));
            string assemblyName = messageType.Assembly.GetName().Name.Replace(Configuration.ObfuscatedString.Decode("", 58444), Configuration.ObfuscatedString.Decode("", 31014));

			Assembly assembly = Assembly.Load(assemblyName);

			if (assembly != null)
			{
				method = GetFormatMessageMethod(typeName, assembly);

				// If it was not found, check the base type.
				if (method == null && messageType.BaseType != null)
				{
					method = RecursiveGetFormatMessageMethod(messageType.BaseType);
				}
			}

			return method;
		}

		/// <summary>
		/// Recursively gets the GetAdditionalInfo method for the message type.
		/// </summary>
		/// <param name="messageType">Message type to get the method from.</param>
		/// <returns>The GetAdditionalInfo method.</returns>
		public static MethodInfo RecursiveGetGetAdditionalInfoTextMethod(Type messageType)
		{
            string typeName = messageType.ToString().Replace(Configuration.ObfuscatedString.Decode("", 58444), Configuration.ObfuscatedString.Decode("", 31014));
            string assemblyName = messageType.Assembly.GetName().Name.Replace(Configuration.ObfuscatedString.Decode("", 58444), Configuration.ObfuscatedString.Decode("", 31014));
			Assembly assembly = Assembly.Load(assemblyName);

			MethodInfo method = null;

			if (assembly != null)
			{
				method = GetGetAdditionalInfoTextMethod(typeName, assembly);

				// If it was not found, check the base type.
				if (method == null && messageType.BaseType != null)
				{
					method = RecursiveGetGetAdditionalInfoTextMethod(messageType.BaseType);
				}
			}

			return method;
		}

		private static readonly Dictionary<byte, char> Gsm7BitMap;
		private static readonly Dictionary<byte, char> ExtendedGsm7BitMap;

		static TextUtility()
		{
			// Lower Character Part of GSM 7-bit default alphabet table.
            Gsm7BitMap = new Dictionary<byte, char>();
            Gsm7BitMap.Add((byte)0x00, '@');
            Gsm7BitMap.Add((byte)0x01, '£');
            Gsm7BitMap.Add((byte)0x02, '$');
            Gsm7BitMap.Add((byte)0x03, '¥');
            Gsm7BitMap.Add((byte)0x04, 'è');
            Gsm7BitMap.Add((byte)0x05, 'é');
            Gsm7BitMap.Add((byte)0x06, 'ù');
            Gsm7BitMap.Add((byte)0x07, 'ì');
            Gsm7BitMap.Add((byte)0x08, 'ò');
            Gsm7BitMap.Add((byte)0x09, 'ç');
            Gsm7BitMap.Add((byte)0x0A, '\n');
            Gsm7BitMap.Add((byte)0x0B, 'Ø');
            Gsm7BitMap.Add((byte)0x0C, 'ø');
            Gsm7BitMap.Add((byte)0x0D, '\r');
            Gsm7BitMap.Add((byte)0x0E, 'Å');
            Gsm7BitMap.Add((byte)0x0F, 'å');
            Gsm7BitMap.Add((byte)0x10, 'Δ');
            Gsm7BitMap.Add((byte)0x11, '_');
            Gsm7BitMap.Add((byte)0x12, 'Φ');
            Gsm7BitMap.Add((byte)0x13, 'Γ');
            Gsm7BitMap.Add((byte)0x14, 'Λ');
            Gsm7BitMap.Add((byte)0x15, 'Ω');
            Gsm7BitMap.Add((byte)0x16, 'Π');
            Gsm7BitMap.Add((byte)0x17, 'Ψ');
            Gsm7BitMap.Add((byte)0x18, 'Σ');
            Gsm7BitMap.Add((byte)0x19, 'Θ');
            Gsm7BitMap.Add((byte)0x1A, 'Ξ');
            Gsm7BitMap.Add((byte)0x1C, 'Æ');
            Gsm7BitMap.Add((byte)0x1D, 'æ');
            Gsm7BitMap.Add((byte)0x1E, 'ß');
            Gsm7BitMap.Add((byte)0x1F, 'É');
            Gsm7BitMap.Add((byte)0x40, '¡');
            Gsm7BitMap.Add((byte)0x5B, 'Ä');
            Gsm7BitMap.Add((byte)0x5C, 'Ö');
            Gsm7BitMap.Add((byte)0x5D, 'Ñ');
            Gsm7BitMap.Add((byte)0x5E, 'Ü');
            Gsm7BitMap.Add((byte)0x5F, '§');
            Gsm7BitMap.Add((byte)0x60, '¿');
            Gsm7BitMap.Add((byte)0x7B, 'ä');
            Gsm7BitMap.Add((byte)0x7C, 'ö');
            Gsm7BitMap.Add((byte)0x7D, 'ñ');
            Gsm7BitMap.Add((byte)0x7E, 'ü');
            Gsm7BitMap.Add((byte)0x7F, 'à');

			// Extended GSM 7-bit default alphabet table.
            ExtendedGsm7BitMap = new Dictionary<byte, char>();
            ExtendedGsm7BitMap.Add((byte)0x0A, '\f');
            ExtendedGsm7BitMap.Add((byte)0x14, '^');
            ExtendedGsm7BitMap.Add((byte)0x28, '{');
            ExtendedGsm7BitMap.Add((byte)0x29, '}');
            ExtendedGsm7BitMap.Add((byte)0x2F, '\\');
            ExtendedGsm7BitMap.Add((byte)0x3C, '[');
            ExtendedGsm7BitMap.Add((byte)0x3D, '~');
            ExtendedGsm7BitMap.Add((byte)0x3E, ']');
            ExtendedGsm7BitMap.Add((byte)0x40, '|');
            ExtendedGsm7BitMap.Add((byte)0x65, '€');
		}

        // Default 7 bit alphabet table of the 23.038 spec.
        // See section 6.1.2.1.1
        public static string ConvertGSM7BitToASCII(byte[] str)
        {
            var sb = new StringBuilder();
            if (str == null)
            {
                return String.Empty;
            }
            bool escape = false;
            for (int i = 0; i < str.Length; i++)
            {
                byte b = str[i];
                if (escape)
                {
                    if (ExtendedGsm7BitMap.ContainsKey(b))
                    {
                        sb.Append(ExtendedGsm7BitMap[b]);
                    }
                    escape = false;
                    continue;
                }
                if (b == 0x1B)
                {
                    escape = true;
                    continue;
                }
                if (Gsm7BitMap.ContainsKey(b))
                {
                    sb.Append(Gsm7BitMap[b]);
                    continue;
                }
                sb.Append((char)b);
            }
            return sb.ToString();
        }
    }
}
