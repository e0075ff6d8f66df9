namespace Agilent.SA.InstInterfaces
{
	/// <summary>
	/// A concrete implementation of the IInstrumentServices
	/// </summary>
	public sealed class InstrumentServices : IInstrumentServices
	{
		#region IInstrumentServices Members

		/// <summary>
		/// Add a service of a given type
		/// </summary>
		/// <typeparam name="T">Type of service to add</typeparam>
		/// <param name="theService">Service instance to add</param>
		public void AddService<T>(T theService)
		{
			// Thin instance wrapper: every member forwards to the static
			// InstrumentServiceProvider, so all instances share one store.
			InstrumentServiceProvider.AddService<T>(theService);
		}

		/// <summary>
		/// Get a given service
		/// </summary>
		/// <typeparam name="T">Type of service to get</typeparam>
		/// <returns>Request service instance (if it exists)</returns>
		public T GetService<T>() where T : class
		{
			return InstrumentServiceProvider.GetService<T>();
		}

        /// <summary>
        /// Get a given service
        /// </summary>
        /// <typeparam name="T">Type of service to get</typeparam>
        /// <returns>Request service instance (if it exists)</returns>
        public T SafeGetService<T>() where T : class
        {
            // Forwards to the provider's SafeGetService; the difference from GetService is
            // whatever the provider defines.
            return InstrumentServiceProvider.SafeGetService<T>();
        }

		/// <summary>
		/// Add a keyed service
		/// </summary>
		/// <param name="key">Service key</param>
		/// <param name="value">Service object</param>
		public void AddKeyValue(string key, object value)
		{
			InstrumentServiceProvider.AddKeyValue(key, value);
		}

		/// <summary>
		/// Remove a keyed service
		/// </summary>
		/// <param name="key">Service key</param>
		public void RemoveKeyValue(string key)
		{
			InstrumentServiceProvider.RemoveKeyValue(key);
		}

		/// <summary>
		/// Get a keyed service
		/// </summary>
		/// <typeparam name="T">Service type</typeparam>
		/// <param name="key">Service key</param>
		/// <returns>Request service object</returns>
		public T GetKeyValue<T>(string key)
		{
			return InstrumentServiceProvider.GetKeyValue<T>(key);
		}

		/// <summary>
		/// Clear all keyed service objects
		/// </summary>
		public void Clear()
		{
			// Clears the shared store, which affects every instance and every direct user of the
			// provider.
			InstrumentServiceProvider.Clear();
		}

		#endregion
	}
}
