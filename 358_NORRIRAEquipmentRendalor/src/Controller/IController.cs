/*
 * Controller contract: open, close and check the connection, and send commands or queries as CCR
 * task iterators that take a response port, with or without a timeout; controllers are disposable.
 */
using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using NORRIRA.Equipment.Rendalor.Messages;

namespace NORRIRA.Equipment.Rendalor.Controller
{
    internal interface IController : IDisposable
    {
        bool Open();

        bool Close();

        bool IsOpen { get; }

        IEnumerator<ITask> SendCommand(RendalorCommandBase command, Port<RendalorResponseBase> responsePort);
        IEnumerator<ITask> SendCommand(RendalorCommandBase command, Port<RendalorResponseBase> responsePort, TimeSpan timeout);

        IEnumerator<ITask> SendQuery(RendalorQueryBase query, Port<RendalorResponseBase> responsePort);
        IEnumerator<ITask> SendQuery(RendalorQueryBase query, Port<RendalorResponseBase> responsePort, TimeSpan timeout);
    }
}
