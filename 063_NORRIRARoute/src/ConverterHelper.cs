/*
 * Shared helpers for route conversion: argument checks, file-name handling, cloning a route file,
 * and copying service-provider data between route stores. Copying walks the provider identities,
 * then each provider's channel identities. Each part is moved either byte for byte through
 * RawCopyStream or frame by frame through CopyStream. The long copy overload reports progress
 * through two callbacks. It also polls a ManualResetEvent, so another thread can stop it between
 * channels or every 1000 frames. CloneFile copies the file, clears read-only, signs it, opens it
 * and strips the encryption certificate, in that order.
 */
namespace NORRIRA.Route
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Packaging;
    using System.Linq;
    using System.Threading;
    using System.Runtime.Serialization;
    using Microsoft.Practices.Unity;
    using NORRIRA.Business.Positioning;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Route.Storage;


    internal static class ConverterHelper
    {
        /// <summary>
        /// Throws ArgumentNullException naming parameterName when item is null; any non-null value
        /// passes, including an empty string.
        /// </summary>
        internal static void PreconditionArgumentMustNotBeNull(object item, string parameterName)
        {
            if (item == null)
            {
                throw new ArgumentNullException(parameterName);
            }
        }

        /// <summary>
        /// Rejects both null and empty strings with a plain ArgumentException whose message, not
        /// its ParamName, is parameterName; a whitespace-only string passes.
        /// </summary>
        internal static void PreconditionArgumentMustNotBeNullOrEmpty(string item, string parameterName)
        {
            if (string.IsNullOrEmpty(item))
            {
                throw new ArgumentException(parameterName);
            }
        }

        /// <summary>
        /// Clears only the ReadOnly flag and keeps every other attribute; the attributes are read
        /// again just before the write, and a missing file makes File.GetAttributes throw.
        /// </summary>
        internal static void RemoveReadOnlyAttribute(string fileName)
        {
            if ((File.GetAttributes(fileName) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
                File.SetAttributes(fileName, File.GetAttributes(fileName) & ~FileAttributes.ReadOnly);
            }
        }

        /// <summary>
        /// Hands each input store, in list order, to the filtering overload together with the same
        /// newStore and filter; an empty list copies nothing.
        /// </summary>
        internal static void CopyServiceProviders(IRouteStore newStore, List<IRouteStore> inputRoutes, ICollection<Identity> providerIdentityFilter)
        {
            foreach (var inputRoute in inputRoutes)
            {
                CopyOneServiceProvider(newStore, inputRoute, providerIdentityFilter);
            }
        }

        /// <summary>
        /// Copies each channel log frame by frame from inputStore to outputStore; the channel
        /// information part is read only to learn the frame count used for per-channel progress.
        /// File progress grows in integer steps: 3 providers give a step of 100 / 3 = 33, and a
        /// provider with 2 channels then adds 33 / 2 = 16 after each finished channel.
        /// </summary>
        internal static void CopyServiceProviders(IRouteStore inputStore, RouteStore outputStore, ManualResetEvent eventStopThread, SetCurrentFileProgress setCurrentFileProgress, SetCurrentChannelProgress setCurrentChannelProgress, IDataContractSurrogate dataContractSurrogate) {
            var serviceProviderIdentities = inputStore.GetRelationshipIdentities(PartDescriptors.ServiceProviderPartDescriptor);
            int serviceProviderProgress = 0;
            int progressStep = 0;
            // Guards the division: with no providers the step stays 0 and the loop below does not
            // run.
            if (serviceProviderIdentities.Any()) {
                progressStep = 100 / serviceProviderIdentities.Count();
            }

            foreach (string serviceProviderIdentity in serviceProviderIdentities)
            {
                var serviceProviderChannels = inputStore.GetRelationshipIdentities(PartDescriptors.ServiceProviderChannelPartDescriptor(serviceProviderIdentity));
                int serviceProviderChannelProgress = 0;
                // A provider without channels leaves the per-channel share at 0 and adds nothing
                // to file progress.
                if (serviceProviderChannels.Any())
                {
                    serviceProviderChannelProgress = progressStep / serviceProviderChannels.Count();
                }
                foreach (string serviceProviderChannelIdentity in serviceProviderChannels)
                {
                    int frameCount = 0;
                    // The using block disposes the channel information right after ElementCount is
                    // read, before the log streams are opened.
                    using (var serviceProviderChannelInformation = ServiceProviderChannelInformation.Create(inputStore.GetStream(PartDescriptors.SpecificServiceProviderChannelPartDescriptor(serviceProviderIdentity, serviceProviderChannelIdentity)), dataContractSurrogate))
                    {
                        frameCount = serviceProviderChannelInformation.ElementCount;
                    }

                    // Deleting first means the output log is created afresh rather than written
                    // over older contents.
                    outputStore.DeleteStream(PartDescriptors.SpecificServiceProviderChannelLogPartDescriptor(serviceProviderIdentity, serviceProviderChannelIdentity));
                    Stream inputStream = inputStore.GetStream(PartDescriptors.SpecificServiceProviderChannelLogPartDescriptor(serviceProviderIdentity, serviceProviderChannelIdentity), true, true, true);
                    Stream outputStream = outputStore.GetStream(PartDescriptors.SpecificServiceProviderChannelLogPartDescriptor(serviceProviderIdentity, serviceProviderChannelIdentity), true, false, true);
                    //try encrypted
                    try
                    {
                        // CopyStream flushes and closes outputStream once it finishes.
                        CopyStream(inputStream, outputStream, eventStopThread, frameCount, setCurrentChannelProgress);
                    }
                    catch (System.Security.Cryptography.CryptographicException)
                    {
                        //try unencrypted
                        inputStream = inputStore.GetStream(PartDescriptors.SpecificServiceProviderChannelLogPartDescriptor(serviceProviderIdentity, serviceProviderChannelIdentity),
                            true, true, false);
                        // The fallback reopens only the input, with the final GetStream argument
                        // false, and writes into the same outputStream object obtained above.
                        CopyStream(inputStream, outputStream, eventStopThread, frameCount, setCurrentChannelProgress);
                    }
                    // Progress is added after each channel, whether the copy ran to the end or was
                    // cut short by the stop event.
                    serviceProviderProgress += serviceProviderChannelProgress;
                    setCurrentFileProgress((int)serviceProviderProgress);
                    // WaitOne with a zero timeout only polls the event. Breaking here skips the
                    // remaining channels, and the matching check after the inner loop then skips
                    // the remaining providers.
                    if (eventStopThread.WaitOne(0, true))
                    {
                        break;
                    }
                }
                if (eventStopThread.WaitOne(0, true))
                {
                    break;
                }
            }
        }

        /// <summary>
        /// With a null filter, every provider identity listed in sourceStore is passed on.
        /// Otherwise Join keeps the source identities that equal a filter entry converted by
        /// Identity.ToRelationshipIdentity, in source order. A filter entry listed twice yields
        /// that provider twice. Each kept identity goes with both stores to the string overload.
        /// </summary>
        internal static void CopyOneServiceProvider(IRouteStore destinationStore, IRouteStore sourceStore, ICollection<Identity> providerIdentityFilter)
        {
            IEnumerable<string> serviceProviderIdentities = sourceStore.GetRelationshipIdentities(PartDescriptors.ServiceProviderPartDescriptor);
            if (providerIdentityFilter == null)
            {
                foreach (string providerIdentity in serviceProviderIdentities)
                {
                    CopyOneServiceProvider(destinationStore, sourceStore, providerIdentity);
                }
                return;
            }

            var joinedPartIdentities = serviceProviderIdentities.Join(
                from pid in providerIdentityFilter select Identity.ToRelationshipIdentity(pid),
                providerIdentity => providerIdentity,
                pid => pid,
                (providerIdentity, pid) => providerIdentity);

            foreach (string providerIdentity in joinedPartIdentities)
            {
                CopyOneServiceProvider(destinationStore, sourceStore, providerIdentity);
            }
        }

        /// <summary>
        /// Copies one provider's parts from source to target: the provider part, its service part,
        /// every channel part with its log, and every attachment. Channels and attachments are
        /// enumerated from source, and each part goes through RawCopyStream, which skips it when
        /// either stream is null.
        /// </summary>
        internal static void CopyOneServiceProvider(IRouteStore source, IRouteStore target, string providerIdentity)
        {
            // Copy provider relationship
            RawCopyStream(source.GetStream(PartDescriptors.SpecificServiceProviderPartDescriptor(providerIdentity)),
                target.GetStream(PartDescriptors.SpecificServiceProviderPartDescriptor(providerIdentity)));

            RawCopyStream(source.GetStream(PartDescriptors.SpecificServiceProviderServicePartDescriptor(providerIdentity)),
                target.GetStream(PartDescriptors.SpecificServiceProviderServicePartDescriptor(providerIdentity)));

            // Provider service channels stored
            foreach (string serviceProviderChannelIdentity in source.GetRelationshipIdentities(PartDescriptors.ServiceProviderChannelPartDescriptor(providerIdentity)))
            {
                RawCopyStream(source.GetStream(PartDescriptors.SpecificServiceProviderChannelPartDescriptor(providerIdentity, serviceProviderChannelIdentity)),
                    target.GetStream(PartDescriptors.SpecificServiceProviderChannelPartDescriptor(providerIdentity, serviceProviderChannelIdentity)));

                RawCopyStream(source.GetStream(PartDescriptors.SpecificServiceProviderChannelLogPartDescriptor(providerIdentity, serviceProviderChannelIdentity)),
                    target.GetStream(PartDescriptors.SpecificServiceProviderChannelLogPartDescriptor(providerIdentity, serviceProviderChannelIdentity)));
            }

            // Provider service attachments stored
            foreach (string serviceAttachmentIdentity in source.GetRelationshipIdentities(PartDescriptors.ServiceAttachmentPartDescriptor(providerIdentity)))
            {
                // The same variable goes by ref to both GetStream calls, so any value the source
                // call writes into it is the identity the target call receives.
                var targetServiceAttachmentIdentity = serviceAttachmentIdentity;
                RawCopyStream(source.GetStream(PartDescriptors.ServiceAttachmentPartDescriptor(providerIdentity), ref targetServiceAttachmentIdentity),
                    target.GetStream(PartDescriptors.ServiceAttachmentPartDescriptor(providerIdentity), ref targetServiceAttachmentIdentity));
            }
        }

        /// <summary>
        /// Truncates outputStream to empty, then copies from the input's current position in
        /// 2048-byte reads until Read returns 0. Neither stream is flushed, closed or rewound here,
        /// and nothing happens if either stream is null.
        /// </summary>
        internal static void RawCopyStream(Stream inputStream, Stream outputStream)
        {
            if (inputStream != null && outputStream != null)
            {
                outputStream.Position = 0;
                outputStream.SetLength(0);

                //copy all data from inputstream to outputstream
                Byte[] buffer = new byte[2048];
                int len;
                while ((len = inputStream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    outputStream.Write(buffer, 0, len);
                }
            }
        }

        /// <summary>
        /// Copies whole frames from FrameStreamReader until it returns null, then flushes and
        /// closes outputStream. Progress is reported as 0 first, then only when index * 100 /
        /// frameCount is a whole number. With frameCount 200 that is every 2nd frame; with
        /// frameCount 0 only the initial 0 is sent.
        /// </summary>
        internal static void CopyStream(Stream inputStream, Stream outputStream, ManualResetEvent eventStopThread = null, int frameCount = 0, SetCurrentChannelProgress setCurrentChannelProgress = null)
        {
            if (inputStream != null && outputStream != null)
            {
                if (setCurrentChannelProgress != null)
                {
                    setCurrentChannelProgress(0);
                }
                int index = 0;
                var frameData = FrameStreamReader.ReadFrameDataFromStream(inputStream);
                while (frameData != null)
                {
                    outputStream.Write(frameData, 0, frameData.Length);

                    frameData = FrameStreamReader.ReadFrameDataFromStream(inputStream);
                    index++;

                    if (setCurrentChannelProgress != null)
                    {
                        if (frameCount > 0)
                        {
                            double percent = (double)index / (double)frameCount * 100;
                            if (percent % 1 == 0)
                            {
                                setCurrentChannelProgress((int)percent);
                            }
                        }
                    }

                    // The stop event is polled only every 1000 frames, so up to 999 more frames
                    // may be copied after it is set; a stop still flushes and closes the output
                    // with the frames written so far.
                    if ((index % 1000 == 0) && (eventStopThread != null))
                    {
                        if (eventStopThread.WaitOne(0, true))
                        {
                            break;
                        }
                    }
                }

                outputStream.Flush();
                outputStream.Close();
            }
        }

        /// <summary>
        /// Splits only on backslash: C:\routes\a.nl2 gives a.nl2, while a name without a backslash,
        /// including one using forward slashes, comes back unchanged.
        /// </summary>
        internal static string RemovePathFromFileName(string filename)
        {
            int index = filename.LastIndexOf('\\');
            if (index == -1)
            {
                return filename;
            }

            return filename.Substring(index + 1);
        }

        /// <summary>
        /// Tries counters from 1 upward and returns the first full path that does not exist. For
        /// filename route, it returns route_1.nl2 in outputPath unless that file exists, then tries
        /// route_2.nl2, and so on. The .nl2 extension is always appended.
        /// </summary>
        internal static string AddSuffixToFileName(string outputPath, string filename)
        {
            string outputFilename;
            int fileCounter = 0;
            do
            {
                fileCounter++;
                outputFilename = filename + "_" + Convert.ToString(fileCounter, System.Globalization.CultureInfo.InvariantCulture) + ".nl2";
                outputFilename = Path.Combine(outputPath, outputFilename);
            } while (File.Exists(outputFilename));

            return outputFilename;
        }

        /// <summary>
        /// Overwrites outputFilename with a copy of the input, then clears the read-only flag that
        /// File.Copy carries over from a read-only source. It then signs the copy, opens it as a
        /// ModifiableRoute, and deletes its encryption certificate when the store is a RouteStore.
        /// errorMessage is empty whenever the method returns; failures surface as exceptions.
        /// </summary>
        internal static ModifiableRoute CloneFile(string inputFilename, string outputFilename, IDataContractSurrogate dataContractSurrogate, IUnityContainer container, out string errorMessage)
        {
            File.Copy(inputFilename, outputFilename, true);
            RemoveReadOnlyAttribute(outputFilename);

            SignatureHelper.SignStore(outputFilename, (Func<PackagePart, bool>)null);
            ModifiableRoute newRoute = new ModifiableRoute(dataContractSurrogate, container);
            newRoute.Open(new Uri(outputFilename));

            RouteStore store = newRoute.GetRouteStore() as RouteStore;
            if (store != null)
            {
                store.DeleteEncryptionCertificate();
            }

            errorMessage = string.Empty;
            return newRoute;
        }
    }
}
