/*
 * Connects to a remote management shell with a server, user and password. It then runs one command
 * built from the remaining arguments and prints each result it returns.
 */
using System;

namespace ExRemotePS.Example
{
    // Usage: server user password command [parameter ...]
    // A parameter is "name=value" (AddParameter(name, value)) or "name:$true" / "switch"
    // (AddParameter(value)).
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine("usage: server user password command [name=value | name:$true | switch ...]");
                // Exit codes are 2 for too few arguments, 1 when the connection fails, and 0 after
                // the command has run.
                return 2;
            }
            var ps = new RemoteExPS();
            if (!ps.ConnectExchRemotePowerShell(args[0], args[1], args[2]))
            {
                Console.Error.WriteLine("Connection to {0} failed.", args[0]);
                return 1;
            }
            ps.AddCommand(args[3]);
            for (int i = 4; i < args.Length; i++)
            {
                int eq = args[i].IndexOf('=');
                // eq > 0 requires a name before '='. "Identity=box1" becomes
                // AddParameter("Identity", "box1"), while "=x" and "Confirm:$true" are passed
                // whole to AddParameter.
                if (eq > 0)
                    ps.AddParameter(args[i].Substring(0, eq), args[i].Substring(eq + 1));
                else
                    ps.AddParameter(args[i]);
            }
            foreach (var result in ps.Invoke())
                Console.WriteLine(result);
            ps.Dispose();
            return 0;
        }
    }
}
