using System;
using System.ComponentModel;
using RfModem.Domain.Modem;

namespace RfModem.Domain.App
{
    // The operations that start the background sequences, and the port handling around them.
    public partial class RfModemApp
    {
        public AppResult Connect(RunWorkerCompletedEventHandler completed)
        {
            throw new NotImplementedException("serial link");
        }

        public AppResult ConnectAndRead(RunWorkerCompletedEventHandler completed)
        {
            throw new NotImplementedException("serial link");
        }

        public AppResult Write(RunWorkerCompletedEventHandler completed)
        {
            throw new NotImplementedException("serial link");
        }

        public AppResult InitWrite(RunWorkerCompletedEventHandler completed)
        {
            throw new NotImplementedException("serial link");
        }

        public AppResult Disconnect()
        {
            throw new NotImplementedException("serial link");
        }

        private void PortClose()
        {
            throw new NotImplementedException("serial link");
        }
    }
}
