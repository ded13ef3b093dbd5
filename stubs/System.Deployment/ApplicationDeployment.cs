/*
 * Stand-in for the framework's ClickOnce deployment API, which Mono's System.Deployment lacks:
 * the program always reports that it was not installed from the network.
 */
namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        public static bool IsNetworkDeployed => false;

        public static ApplicationDeployment CurrentDeployment => throw new InvalidOperationException("Applicazione non distribuita tramite ClickOnce.");

        public bool IsFirstRun => false;

        public Version CurrentVersion => null;
    }
}
