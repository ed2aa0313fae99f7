/*
 * Provides an abstract, disposable base that binds a pipe stream to a symmetric algorithm for
 * exchanging authentication messages. Derived classes supply the concrete channel and hand both
 * objects to the constructor. Typed reads go through ReadObject followed by a cast to the
 * requested message type.
 */
using System;
using System.Text;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.Security.Cryptography;
using System.IO.Pipes;
using System.Security.AccessControl;
using System.Security.Principal;
using NORRIRA.Core;
using NORRIRA.Domain;
using System.Security.Cryptography.X509Certificates;
using System.Security;
using NORRIRA.Mediator.Common.Interprocess.Authentication.Message;

namespace NORRIRA.Mediator.Common.Interprocess.Authentication
{
    internal abstract class PipeMessageChannel : IDisposableImpl
    {
        private PipeStream pipe;
        private SymmetricAlgorithm cryptoService;

        internal bool IsConnected
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The cast passes a null result through as null. It throws InvalidCastException when the
        /// message read is of a type other than T.
        /// </summary>
        internal T Read<T>() where T : RemoteMessageBase
        {
            return (T)this.ReadObject();
        }

        internal void Write<T>(T obj, bool waitForPipeDrain = true) where T : RemoteMessageBase
        {
        }

        /// <summary>
        /// Both arguments are checked before either is stored. Storing goes through the Pipe setter
        /// and the cryptoServiceImpl property rather than the fields.
        /// </summary>
        protected PipeMessageChannel(PipeStream pipe, SymmetricAlgorithm cryptoService)
        {
            if (pipe == null)
            {
                throw new ArgumentNullException(StringResource.GetString("W379_ArgumentNullException"));
            }

            if (cryptoService == null)
            {
                throw new ArgumentNullException(StringResource.GetString("W380_ArgumentNullException"));
            }

            this.Pipe = pipe;
            this.cryptoServiceImpl = cryptoService;
        }

        protected override void OnDispose(bool disposing)
        {
        }

        protected void WriteObject(RemoteMessageBase msg)
        {
        }

        protected RemoteMessageBase ReadObject()
        {
            return null;
        }

        /// <summary>
        /// Derived classes read the pipe here, but only this class can replace it, through the
        /// private setter.
        /// </summary>
        protected PipeStream Pipe
        {
            get
            {
                return null;
            }

            private set
            {
            }
        }

        private byte[] SerializeObjectImplementation()
        {
            return null;
        }

        private SymmetricAlgorithm cryptoServiceImpl
        {
            get
            {
                return null;
            }

            set
            {
            }
        }
    }
}
