namespace NORRIRA.Mediator.Common.PrivateData
{
   using System.ServiceModel;
   using NORRIRA.Mediator.Common.FlxNetApi;

   /// <summary>
   /// Defines the <see cref="PrivateDataStore" />
   /// </summary>
   internal class PrivateDataStore
   {
      /// <summary>
      /// The Read
      /// </summary>
      /// <typeparam name="T">.</typeparam>
      /// <param name="index">.</param>
      /// <returns>The <see cref="Status{T}"/>.</returns>
      public Status<T> Read<T>(RecordKey index) where T : PrivateDataRecord, new()
      {
         return null;
      }

      /// <summary>
      /// The Write
      /// </summary>
      /// <typeparam name="T">.</typeparam>
      /// <param name="dataObject">.</param>
      /// <returns>The <see cref="Status{bool}"/>.</returns>
      public Status<bool> Write<T>(T dataObject) where T : PrivateDataRecord
      {
         return null;
      }

      /// <summary>
      /// The buffer size to use when retrieving data.
      /// </summary>
      private const int BufferSize = 4096;

      /// <summary>
      /// The network api client
      /// </summary>
      private readonly IFlxNetClient flxNetApi;

      /// <summary>
      /// The synchronization object
      /// </summary>
      private readonly object syncRoot;

      /// <summary>
      /// Initializes a new instance of the <see cref="PrivateDataStore"/> class.
      /// </summary>
      /// <param name="api">The api<see cref="IFlxNetClient"/>.</param>
      internal PrivateDataStore(IFlxNetClient api)
      {
         syncRoot = new object();
         flxNetApi = api;
      }
   }
}
