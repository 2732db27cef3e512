// Stand-in for System.Deployment (ClickOnce), which Mono does not have. The program only asks whether it runs as a
// ClickOnce deployment, and here it never does: CurrentDeployment throws, as the real one does for a program that
// was not deployed that way.
namespace System.Deployment.Application
{
    public sealed class ApplicationDeployment
    {
        private ApplicationDeployment() { }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidDeploymentException("The application is not a ClickOnce deployment."); }
        }
    }

    public class InvalidDeploymentException : SystemException
    {
        public InvalidDeploymentException(string message) : base(message) { }
    }
}
