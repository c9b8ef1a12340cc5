/*
 * Serves the host over a named pipe on a background thread and dispatches each request by function
 * number to a wrapper. Each reply carries the wrapper's result and output. InitializePipe stores
 * the pipe name and starts ServePipe. ServePipe builds a new server stream for each client after
 * the previous one disconnects. HrValidateServer creates the backup API object on first use and
 * reuses it for later calls.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Threading;

internal partial class RetroEx2k7
{
    private string m_pipeName;

    /// <summary>
    /// Serves the host on the named pipe, one client at a time. Request: Int32 function number (the
    /// wrappers in declaration order), Int32 input length, input. Reply: Int32 result, UInt32 output
    /// length, output.
    /// </summary>
    private unsafe void InitializePipe(sbyte* lpszPipename)
    {
        // new string(sbyte*) reads up to the first NUL byte, and the host passes the ASCII name
        // with a trailing NUL.
        this.m_pipeName = new string(lpszPipename);
        Thread thread = new Thread(this.ServePipe);
        // The thread is a background thread, so its endless serving loop does not keep the process
        // alive after Main returns.
        thread.IsBackground = true;
        thread.Start();
    }

    private unsafe void ServePipe()
    {
        // All requests reuse one 4096-byte buffer. Each wrapper writes into it and reports through
        // outLen how many bytes to send back.
        byte[] output = new byte[4096];
        while (true)
        {
            using (NamedPipeServerStream pipe = new NamedPipeServerStream(this.m_pipeName, PipeDirection.InOut))
            {
                pipe.WaitForConnection();
                BinaryReader reader = new BinaryReader(pipe);
                BinaryWriter writer = new BinaryWriter(pipe);
                try
                {
                    // The loop runs until the client goes away. ReadInt32 at end of stream throws
                    // EndOfStreamException, which ends this client. The using block then disposes
                    // the pipe before the outer loop waits on a new one.
                    while (true)
                    {
                        int function = reader.ReadInt32();
                        byte[] input = reader.ReadBytes(reader.ReadInt32());
                        uint outLen = 0;
                        int result;
                        fixed (byte* pIn = input, pOut = output)
                        {
                            switch (function)
                            {
                                case 0: result = HrESEBackupGetDependencyInfoWrapper(pIn, pOut, &outLen); break;
                                case 1: result = HrESERestoreLoadEnvironmentWrapper(pIn, pOut, &outLen); break;
                                case 2: result = ESERestoreFreeEnvironmentWrapper(pIn, pOut, &outLen); break;
                                case 3: result = HrESERestoreGetEnvironmentWrapper(pIn, pOut, &outLen); break;
                                case 4: result = HrESERestoreAddDatabaseNSWrapper(pIn, pOut, &outLen); break;
                                case 5: result = HrESESnapshotStartWrapper(pIn, pOut, &outLen); break;
                                case 6: result = HrESESnapshotStopWrapper(pIn, pOut, &outLen); break;
                                case 7: result = HrValidateServerWrapper(pIn, pOut, &outLen); break;
                                // An unknown function number answers -1 with no output, and the
                                // connection stays open for further requests.
                                default: result = -1; break;
                            }
                        }
                        writer.Write(result);
                        writer.Write(outLen);
                        // For example, outLen 4 sends the Int32 result, then the UInt32 4, then
                        // four bytes. The host reads them in that order with ReadInt32, ReadUInt32
                        // and ReadBytes.
                        writer.Write(output, 0, (int)outLen);
                        writer.Flush();
                    }
                }
                catch (EndOfStreamException)
                {
                }
                catch (IOException)
                {
                }
            }
        }
    }

    /// <summary>
    /// Asks the ESE backup client for the backup nodes of m_machineName; 0 means the server hosts
    /// Exchange backup nodes.
    /// </summary>
    private unsafe int HrValidateServer(_BACKUP_NODE_TREE* pBackupNodeTree)
    {
        // The backup API object is created on the first validation and kept in m_pBackup for every
        // later call.
        if (this.m_pBackup == null)
        {
            this.m_pBackup = ExchBackupApi.CreateInstance();
        }
        return this.m_pBackup.HrESEBackupRestoreGetNodes(this.m_machineName, pBackupNodeTree);
    }
}
