namespace NORRIRA.Mediator.Common
{
   using System;
   using NORRIRA.Mediator.Common.AdditionalInformation;

   /// <summary>
   /// Defines the <see cref="ShortCode" />
   /// </summary>
   [Serializable]
   public sealed class ShortCode
   {
      /// <summary>
      /// Defines the shortCodeValue
      /// </summary>
      private string shortCodeValue;

      /// <summary>
      /// The Create
      /// </summary>
      /// <param name="value">The value<see cref="string"/>.</param>
      /// <returns>The <see cref="ShortCode"/>.</returns>
      public static ShortCode Create(string value)
      {
         return null;
      }

      /// <summary>
      /// Gets the Value
      /// </summary>
      public string Value
      {
         get
         {
            return null;
         }

         private set
         {
         }
      }

      /// <summary>
      /// Gets a value indicating whether IsValid
      /// </summary>
      public bool IsValid
      {
         get
         {
            return true;
         }
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="ShortCode"/> class.
      /// </summary>
      /// <param name="value">The value<see cref="string"/>.</param>
      private ShortCode(string value)
      {
         if(value == null)
         {
            throw new ArgumentNullException();
         }
         Value = value;
      }
   }
}
