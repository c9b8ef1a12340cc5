/*
 * Runs commands through a remote PowerShell session on an Exchange server.
 * ConnectExchRemotePowerShell must be called first, because it creates the PowerShell instance and
 * opens the runspace that every other method uses. Callers then queue a command with AddCommand,
 * attach parameters with either AddParameter overload, and call Invoke. Dispose releases the
 * runspace and the instance.
 */
using System;
using System.Collections.ObjectModel;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Security;

namespace ExRemotePS
{
    public class RemoteExPS
    {
        /// <summary>
        /// Null until a successful connect. It is shared by all methods, so commands and parameters
        /// build up on one pipeline.
        /// </summary>
        private PowerShell mPSh;

        // Connects to shell
        public bool ConnectExchRemotePowerShell(String serverName, String userName, String password)
        {
            var uri = new Uri(String.Format("http://{0}/powershell?serializationLevel=Full", serverName));
            PSCredential psCred;

            // An empty user name leaves the credential null, so Kerberos uses the caller's default
            // credentials.
            if (userName.Length > 0)
            {
                var securePassword = new SecureString();
                foreach (var ch in password.ToCharArray())
                {
                    securePassword.AppendChar(ch);
                }
                psCred = new PSCredential(userName, securePassword);
            }
            else
            {
                psCred = null;
            }

            var wsmanConnectionInfo = new WSManConnectionInfo(uri, @"http://schemas.microsoft.com/powershell/Microsoft.Exchange", psCred);
            wsmanConnectionInfo.AuthenticationMechanism = AuthenticationMechanism.Kerberos;
            try
            {
                Runspace rSpace = RunspaceFactory.CreateRunspace(wsmanConnectionInfo);
                if (rSpace != null)
                {
                    this.mPSh = PowerShell.Create();
                    mPSh.Runspace = rSpace;
                    rSpace.Open();
                }
            }
            catch (Exception)
            {
                // The null-conditional checks cover a failure in CreateRunspace, which happens
                // before mPSh is assigned.
                this.mPSh?.Runspace.Dispose();
                this.mPSh?.Dispose();
                return false;
            }

            return true;
        }
 
        public void Dispose()
        {
            this.mPSh.Runspace.Dispose();
            this.mPSh.Dispose();
        }

        // Add command
        public void AddCommand(String cmd)
        {
            this.mPSh.AddCommand(cmd);
        }

        // Add parameter
        public void AddParameter(String parameterName, String value)
        {
            // A value starting with "$" is matched case-insensitively as a boolean, so "$True"
            // becomes true. Any other "$" value adds no parameter.
            if (value.StartsWith("$"))
            {
                value = value.ToLower();
                if (value.CompareTo("$false") == 0)
                    this.mPSh.AddParameter(parameterName, false);
                else if (value.CompareTo("$true") == 0)
                    this.mPSh.AddParameter(parameterName, true);
            }
            else
            {
                this.mPSh.AddParameter(parameterName, value);
            }
        }

		// Add parameters to Powershell
		public void AddParameter(String value)
		{
			int dblDotLoc = 0;
			// Splits at the first colon, so "Confirm:$false" adds Confirm set to false. Only $true
			// or $false values are added, and text with no colon is added as a switch.
			if (-1 != (dblDotLoc = value.IndexOf(":")))
			{
				String param = value.Substring(0, dblDotLoc);
				if ((value.Length - dblDotLoc - 1) > 0)
				{
					String paramVal = value.Substring(dblDotLoc + 1, value.Length - dblDotLoc - 1);
					paramVal = paramVal.ToLower();
					if (paramVal.CompareTo("$false") == 0)
						this.mPSh.AddParameter(param, false);
					else if (paramVal.CompareTo("$true") == 0)
						this.mPSh.AddParameter(param, true);
				}
			}
			else
			{
				this.mPSh.AddParameter(value);
			}
		}


        // Invoke remote powershell 
        public Collection<PSObject> Invoke()
        {
            // Runs the queued pipeline remotely and returns its output objects.
            return this.mPSh.Invoke();
        }

    }
}
