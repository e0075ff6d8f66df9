namespace Agilent.SA.InstInterfaces
{
	/// <summary>
	/// Per-instrument secure storage on a remote, reached by process configuration name. Saves must
	/// pass an authentication code.
	/// </summary>
	public interface IRemoteInstSpecificSecureStorageManager : ICommonServiceStartupComplete, IAuthenicateComponent
	{
		/// <summary>
		/// Reads a named section of the secure store for the given process configuration.
		/// </summary>
		InstSpecificSecureStorageSection GetSection(string procConfigName, string name);

		/// <summary>
		/// Validates the data content that is being saved.
		/// </summary>
		/// <param name="procConfigName">Name of the proc configuration.</param>
		/// <param name="authenticationCode">The authentication code used to determine if user is authorized to save data to this remote instrument.</param>
		/// <param name="section">The section.</param>
		/// <returns></returns>
		bool SaveSection(string procConfigName, string authenticationCode, InstSpecificSecureStorageSection section);

		/// <summary>
		/// Requests that the secure storage instance specific flash location be flushed to secured storage.
		/// </summary>
		/// <param name="procConfigName">Name of the proc configuration.</param>
		void RequestFlushtoSecureStorage(string procConfigName);

		/// <summary>
		/// Space left in secure storage, so a caller can check fit before SaveSection.
		/// </summary>
		int SecureStorageRemainingBytes { get; }

		/// <summary>
		/// True when saved data is still pending and RequestFlushtoSecureStorage has not yet
		/// written it out.
		/// </summary>
		bool RequiresFlush { get; }
	}
}
