namespace GooglePlayGames
{
    /// <summary>
    /// Plugin version information.
    /// </summary>
    public class PluginVersion
    {
        /// <summary>
        /// The current version.
        /// </summary>
        public const int VersionInt = 2320;

        /// <summary>
        /// The current version.
        /// </summary>
        public const string VersionString = "0.9.10";

        /// <summary>
        /// The minimum GmsCore version code.
        /// </summary>
        public const long MinGmsCoreVersionCode = 6111000;
    }
}
