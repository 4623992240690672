// Stand-in for System.Deployment.Application.ApplicationDeployment: a program run under Mono is never a ClickOnce deployment.
using System;

namespace System.Deployment.Application
{
    public sealed class ApplicationDeployment
    {
        private ApplicationDeployment()
        {
        }

        public static bool IsNetworkDeployed
        {
            get { return false; }
        }

        // Like the real one when IsNetworkDeployed is false, this throws.
        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidOperationException("Application is not network-deployed."); }
        }

        public Version CurrentVersion
        {
            get { return null; }
        }
    }
}
