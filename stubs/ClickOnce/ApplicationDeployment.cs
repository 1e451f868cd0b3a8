// Stand-in for System.Deployment.Application.ApplicationDeployment (ClickOnce), which Mono does
// not have: the programs here are never network-deployed.
namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        public static bool IsNetworkDeployed
        {
            get { return false; }
        }
    }
}
