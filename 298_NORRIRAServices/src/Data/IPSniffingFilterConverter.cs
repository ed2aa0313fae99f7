/*
 * Lets a property grid or designer show an IPSniffingFilter as its display name and parse it back
 * from text, and offers a list of choices that depends on the settings object being edited. Both
 * directions of conversion use the filter's own display-name methods, and any other type falls
 * through to the base converter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using NORRIRA.Services.Settings;

namespace NORRIRA.Services.Data
{
   /// <summary>
   /// Converter class for IPSniffingFilter type.
   /// </summary>
   public class IPSniffingFilterConverter : TypeConverter
   {
      public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
      {
         if (destinationType == typeof(string))
            return true;

         return base.CanConvertTo(context, destinationType);
      }
      public override object ConvertTo(ITypeDescriptorContext context,
         CultureInfo culture, object value, Type destinationType)
      {
         if (destinationType == typeof(string))
         {
            // The cast assumes the value is an IPSniffingFilter whenever a string is requested.
            return ((IPSniffingFilter)value).ToDisplayName();
         }

         return base.ConvertTo(context, culture, 
            value, destinationType);
      }

      public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
      {
         if (sourceType == typeof(string))
            return true;

         return base.CanConvertFrom(context, sourceType);
      }

      public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
      {
         if (value.GetType() == typeof(string))
         {
            // Parsing goes through the None value's FromDisplayName, so the text passed in decides
            // the result.
            return IPSniffingFilter.None.FromDisplayName((string)value);
         }
         else
            return base.ConvertFrom(context, culture, value);
      }

      public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
      {
         return true;
      }

      public override TypeConverter.StandardValuesCollection
         GetStandardValues(ITypeDescriptorContext context)
      {
         var temp = new List<IPSniffingFilter>();
         // Only a StartIPSniffingSettings instance gets choices; any other instance yields an
         // empty list.
         var start = context.Instance as StartIPSniffingSettings;
         if (start != null)
         {
            // Optimized is offered, first in the list, only when the executer label equals
            // "Wireshark" exactly (case-sensitive ordinal match).
            if (start.ExecuterLabel == "Wireshark")
               temp.Add(IPSniffingFilter.Optimized);
            temp.Add(IPSniffingFilter.None);
            temp.Add(IPSniffingFilter.HeadersOnly);
         }
         return new StandardValuesCollection(temp);
      }
   }
}
