namespace NORRIRA.Mediator.Common.Properties
{
   /// <summary>
   /// Defines the <see cref="ResourceStrings" />
   /// </summary>
   [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
   [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
   internal class ResourceStrings
   {
      /// <summary>
      /// Defines the resourceMan
      /// </summary>
      private static global::System.Resources.ResourceManager resourceMan;

      /// <summary>
      /// Defines the resourceCulture
      /// </summary>
      private static global::System.Globalization.CultureInfo resourceCulture;

      /// <summary>
      /// Initializes a new instance of the <see cref="ResourceStrings"/> class.
      /// </summary>
      internal ResourceStrings()
      {
      }

      /// <summary>
      /// Gets the ResourceManager
      /// Returns the cached ResourceManager instance used by this class.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
      internal static global::System.Resources.ResourceManager ResourceManager
      {
         get
         {
            if(object.ReferenceEquals(resourceMan, null))
            {
               global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(global::NORRIRA.Mediator.Common.AdditionalInformation.StringXor.XorString("", 51880), typeof(ResourceStrings).Assembly);
               resourceMan = temp;
            }
            return resourceMan;
         }
      }

      /// <summary>
      /// Gets or sets the Culture
      /// Overrides the current thread's CurrentUICulture property for all
      /// resource lookups using this strongly typed resource class.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
      internal static global::System.Globalization.CultureInfo Culture
      {
         get
         {
            return resourceCulture;
         }
         set
         {
            resourceCulture = value;
         }
      }

      /// <summary>
      /// Gets the LocalizedMessage
      /// Looks up a localized string.
      /// </summary>
      internal static string LocalizedMessage
      {
         get
         {
            return global::NORRIRA.Mediator.Common.Properties.ResourceStrings.ResourceManager.GetString(global::NORRIRA.Mediator.Common.AdditionalInformation.StringXor.XorString("ϋϮϹϷϲϸϐϾϢ", 923), global::NORRIRA.Mediator.Common.Properties.ResourceStrings.resourceCulture);
         }
      }
   }
}
