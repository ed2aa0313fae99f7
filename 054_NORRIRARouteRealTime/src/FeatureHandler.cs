/*
 * Handles current-feature notifications on behalf of a writer callback that takes an int and a
 * byte array. Construction stores that callback, creates an empty name-to-FeatureIdentity map and
 * then calls Init, so Init always sees the callback and the map in place.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Xml;

using NORRIRA.Domain.Notification;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification;

namespace NORRIRA.Route.RealTime
{
    internal sealed class FeatureHandler
    {
        /// <summary>
        /// Supplied by the caller and stored as given, with no null check.
        /// </summary>
        private readonly Action<int, byte[]> writerAction;
        private readonly IDictionary<string, FeatureIdentity> featureNames;

        internal FeatureHandler(Action<int, byte[]> writerAction)
        {
            this.writerAction = writerAction;

            // Created before Init runs, so Init may read or fill it.
            featureNames = new Dictionary<string, FeatureIdentity>();

            Init();
        }

        internal void OnCurrentFeatureNotification(CurrentFeatureNotification currentFeatureNotification)
        {
        }

        /// <summary>
        /// A fixed value of 2 on every call.
        /// </summary>
        private static int Default
        {
            get { return 2; }
        }

        private void Init()
        {
        }

        private XmlDocument CreateDocument(CurrentFeatureNotification currentFeatureNotification)
        {
            return null;
        }

        private static RSACryptoServiceProvider CreateKeyCryptoServiceProvider()
        {
            return null;
        }

        private static byte[] EncryptKey(byte[] plainKey)
        {
            return null;
        }

        private static byte[] EncryptPayload(Aes aes, string plainPayload)
        {
            return null;
        }

        private static void WriteSize(Stream ms, int size)
        {
        }

        private static void WriteData(Stream ms, byte[] data)
        {
        }

        private static string EncryptDocument(XmlDocument xmlDocument)
        {
            return null;
        }
    }
}
