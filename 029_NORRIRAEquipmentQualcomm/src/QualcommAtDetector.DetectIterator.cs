// The rest of QualcommAtDetector.DetectIterator: its MoveNext (the body was lost in the first commit), written from
// the iterator's fields and closures: open the AT port, check it answers "AT", then ask model, revision and serial
// number (3GPP query first, the CDMA one when the first gives nothing) and the subscriber number.
namespace NORRIRA.Equipment.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Ccr.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Qualcomm.AT;

    public partial class QualcommAtDetector
    {
        private sealed partial class DetectIterator
        {
            private IEnumerator<ITask> steps;

            public bool MoveNext()
            {
                if (this.state < 0)
                {
                    return false;
                }

                if (this.steps == null)
                {
                    this.steps = this.Steps();
                }

                if (this.steps.MoveNext())
                {
                    this.state = 1;
                    this.current = this.steps.Current;
                    return true;
                }

                if (this.portHolder != null)
                {
                    this.ReleasePortLayer();
                }

                this.state = -1;
                return false;
            }

            private IEnumerator<ITask> Steps()
            {
                this.portHolder = new PortLayerHolder();
                this.portHolder.portLayer = new SerialPortLayer(this.detector.PortName, BaudRate.Baud115200);
                this.openClosure = new OpenClosure { portHolder = this.portHolder };
                this.responseClosure = new ResponseClosure
                {
                    openClosure = this.openClosure,
                    portHolder = this.portHolder,
                    atDetectorResponsePort = new Port<string>(),
                    atIsAlivePort = new Port<bool>()
                };

                this.openClosure.OnOpen(true);
                if (!this.openClosure.open)
                {
                    yield break;
                }

                this.atHandler = new QualcommAtHandler(this.portHolder.portLayer);
                this.atHandler.Attention(this.responseClosure.OnAliveResponse);
                yield return this.responseClosure.atIsAlivePort.Receive(this.responseClosure.OnAliveResult);
                if (!this.responseClosure.atIsAlive)
                {
                    yield break;
                }

                this.modelAction = this.responseClosure.OnModelResponse;
                this.modelAlternateAction = this.responseClosure.OnModelAlternateResponse;
                this.revisionAction = this.responseClosure.OnRevisionResponse;
                this.revisionAlternateAction = this.responseClosure.OnRevisionAlternateResponse;
                this.serialNumberAction = this.responseClosure.OnSerialNumberResponse;
                this.serialNumberAlternateAction = this.responseClosure.OnSerialNumberAlternateResponse;
                this.cnumAction = this.responseClosure.OnCnumResponse;
                this.modelResponseHandler = this.detector.SetModel;
                this.modelAlternateResponseHandler = this.detector.SetModelAlternate;
                this.revisionResponseHandler = this.detector.SetRevision;
                this.revisionAlternateResponseHandler = this.detector.SetRevisionAlternate;
                this.serialNumberResponseHandler = this.detector.SetSerialNumber;
                this.serialNumberAlternateResponseHandler = this.detector.SetSerialNumberAlternate;
                this.cnumResponseHandler = this.detector.SetCnum;

                Port<string> answers = this.responseClosure.atDetectorResponsePort;

                this.atHandler.QueryModelIdentification(this.modelAction);
                yield return answers.Receive(this.modelResponseHandler);
                if (string.IsNullOrEmpty(this.detector.model))
                {
                    this.atHandler.QueryCdmaModelIdentification(this.modelAlternateAction);
                    yield return answers.Receive(this.modelAlternateResponseHandler);
                }

                this.atHandler.QueryRevisionIdentification(this.revisionAction);
                yield return answers.Receive(this.revisionResponseHandler);
                if (string.IsNullOrEmpty(this.detector.revision))
                {
                    this.atHandler.QueryCdmaRevisionIdentification(this.revisionAlternateAction);
                    yield return answers.Receive(this.revisionAlternateResponseHandler);
                }

                this.atHandler.QueryProductSerialNumberIdentification(this.serialNumberAction);
                yield return answers.Receive(this.serialNumberResponseHandler);
                if (string.IsNullOrEmpty(this.detector.serialNumber))
                {
                    this.atHandler.QueryCdmaProductSerialNumberIdentification(this.serialNumberAlternateAction);
                    yield return answers.Receive(this.serialNumberAlternateResponseHandler);
                }

                this.atHandler.QuerySubscriberNumber(this.cnumAction);
                yield return answers.Receive(this.cnumResponseHandler);
            }
        }
    }
}
