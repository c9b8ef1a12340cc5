using System;
using System.IO;
using System.IO.Pipes;
using System.Text;

// The host's part: creates the module on a pipe, then asks it to validate each server named on the
// command line (function 7, the name as NUL-terminated UTF-16) and prints the code it returns.
internal static class Program
{
    private static unsafe int Main(string[] args)
    {
        string pipeName = "RetroEx2k7-" + System.Diagnostics.Process.GetCurrentProcess().Id;
        byte[] ansiName = Encoding.ASCII.GetBytes(pipeName + "\0");
        fixed (byte* p = ansiName)
        {
            new RetroEx2k7((sbyte*)p);
        }
        using (NamedPipeClientStream client = new NamedPipeClientStream(".", pipeName, PipeDirection.InOut))
        {
            client.Connect(10000);
            BinaryWriter writer = new BinaryWriter(client);
            BinaryReader reader = new BinaryReader(client);
            foreach (string server in args)
            {
                byte[] input = Encoding.Unicode.GetBytes(server + "\0");
                writer.Write(7);
                writer.Write(input.Length);
                writer.Write(input);
                writer.Flush();
                int result = reader.ReadInt32();
                byte[] output = reader.ReadBytes((int)reader.ReadUInt32());
                Console.WriteLine("{0}: returned {1}, code 0x{2:X8}", server, result, BitConverter.ToInt32(output, 0));
            }
        }
        return 0;
    }
}
