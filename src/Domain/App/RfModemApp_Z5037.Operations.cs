using System;
using System.ComponentModel;
using RfModem.Domain.Modem;

namespace RfModem.Domain.App
{
    // The operations that start the background sequences, and the port handling around them.
    public partial class RfModemApp_Z5037
    {
        public AppResult_Z5037 Connect(RunWorkerCompletedEventHandler completed)
        {
            throw new NotImplementedException("contact-I/O unit");
        }

        public AppResult_Z5037 ConnectAndRead(RunWorkerCompletedEventHandler completed)
        {
            throw new NotImplementedException("contact-I/O unit");
        }

        public AppResult_Z5037 Write(RunWorkerCompletedEventHandler completed)
        {
            throw new NotImplementedException("contact-I/O unit");
        }

        public AppResult_Z5037 InitWrite(RunWorkerCompletedEventHandler completed)
        {
            throw new NotImplementedException("contact-I/O unit");
        }

        public AppResult_Z5037 Disconnect()
        {
            throw new NotImplementedException("contact-I/O unit");
        }

        private void PortClose()
        {
            throw new NotImplementedException("contact-I/O unit");
        }
    }
}
