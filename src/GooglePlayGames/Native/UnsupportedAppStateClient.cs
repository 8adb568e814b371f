namespace GooglePlayGames.Native
{
    using System;
    using GooglePlayGames.BasicApi;

    /// <summary>
    /// This is a place holder app state client. AppStates is not supported on all platforms.
    /// </summary>
    internal class UnsupportedAppStateClient : AppStateClient
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnsupportedAppStateClient"/> class.
        /// </summary>
        public UnsupportedAppStateClient()
        {
        }

        /// <summary>
        /// Load the state for the given slot.
        /// </summary>
        /// <param name="slot">The state slot to load.</param>
        /// <param name="listener">The state loaded listener.</param>
        public void LoadState(int slot, OnStateLoadedListener listener)
        {
            // Always throws before touching the listener, so it is never called back. Callers must
            // catch NotImplementedException or avoid this client on this platform.
            throw new NotImplementedException("App State is not supported on this platform.");
        }

        /// <summary>
        /// Update the state for the given slot with the provided data.
        /// </summary>
        /// <param name="slot">The state slot to update.</param>
        /// <param name="data">State data to update with.</param>
        /// <param name="listener">The state loaded listener.</param>
        public void UpdateState(int slot, byte[] data, OnStateLoadedListener listener)
        {
            // Like LoadState: the slot, data and listener are ignored and nothing is stored.
            throw new NotImplementedException("App State is not supported on this platform.");
        }
    }
}
