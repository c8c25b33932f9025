extern alias mono;

using System.ComponentModel;

namespace System.IO.Ports;

/// <summary>
/// Stand-in for the members of the framework's SerialPort that Mono does not give as the
/// framework does. Setting ReceivedBytesThreshold throws NotImplementedException there: this
/// keeps the threshold (Mono raises DataReceived for every read, the threshold of 1 that Form1
/// sets). ReadExisting with nothing received waits ReadTimeout and throws there: this returns
/// the empty string at once, as the framework does. IsOpen stays true there when the device is
/// unplugged: this also asks that the device is still there. Compiled into the program, it takes
/// the place of the framework's type for Form1; all else is Mono's own SerialPort.
/// </summary>
internal class SerialPort : mono::System.IO.Ports.SerialPort
{
    private int receivedBytesThreshold = 1;

    public SerialPort(IContainer container) : base(container)
    {
    }

    public new int ReceivedBytesThreshold
    {
        get => receivedBytesThreshold;
        set => receivedBytesThreshold = value > 0 ? value : throw new ArgumentOutOfRangeException(nameof(value));
    }

    public new bool IsOpen => base.IsOpen && File.Exists(PortName);

    public new string ReadExisting() => BytesToRead > 0 ? base.ReadExisting() : "";
}
