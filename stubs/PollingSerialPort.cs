// Stand-in for SerialPort's DataReceived event: Mono 6.8's SerialPort never raises it, and
// frm_Comm reads the radio only there. This subclass raises its own DataReceived from a reading
// thread while the port is open, whenever bytes are waiting. frm_Comm.Designer.cs declares and
// creates spt_Comm as this class; everything else is the framework's SerialPort.
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Threading;

namespace VR160
{
    public class PollingSerialPort : SerialPort
    {
        /// <summary>Raised on the reading thread, as the framework raises it on a pool thread.</summary>
        public new event SerialDataReceivedEventHandler DataReceived;

        public PollingSerialPort(IContainer container)
            : base(container)
        {
        }

        public new void Open()
        {
            base.Open();
            Thread reader = new Thread(Read);
            reader.IsBackground = true;
            reader.Start();
        }

        private void Read()
        {
            try
            {
                while (IsOpen)
                {
                    if (0 < BytesToRead && DataReceived != null)
                    {
                        // The handler reads what is waiting; frm_Comm's does not use the arguments.
                        DataReceived(this, null);
                    }
                    else
                    {
                        Thread.Sleep(10);
                    }
                }
            }
            catch (InvalidOperationException)
            {
                // The port was closed under the reader.
            }
            catch (System.IO.IOException)
            {
                // The device went away under the reader.
            }
        }
    }
}
