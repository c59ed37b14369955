namespace Microsoft.WindowsMobile
{
    /// <summary>
    /// Describes an object that can have an application started for it.
    /// </summary>
    public interface IApplicationLauncher
    {
        string ApplicationLaunchId { get; }

        string ApplicationToLaunch { get; }

        string ApplicationArguments { get; }

        /// <summary>
        /// The three overloads add the file name and then the arguments in turn; each takes the
        /// launch id first.
        /// </summary>
        void EnableApplicationLauncher(string applicationLaunchId);

        void EnableApplicationLauncher(string applicationLaunchId, string applicationFileName);

        void EnableApplicationLauncher(string applicationLaunchId, string applicationFileName, string arguments);

        void DisableApplicationLauncher();
    }
}
