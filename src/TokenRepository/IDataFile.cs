namespace Zalrilio.Client.Common.TokenRepository
{
	/// <summary>
	/// To access data files in the file system.
	/// </summary>
	public interface IDataFile
	{
		/// <summary>
		/// Writes the datafile to the file system.
		/// </summary>
		void Write(byte[] data);

		/// <summary>
		/// Returns the data if the file exists. Returns null if the file doesn't exist.
		/// </summary>
		byte[] Read();

		/// <summary>
		/// Tells you whether the file exists.
		/// </summary>
		bool Exists { get; }

		/// <summary>
		/// Deletes the datafile, regardless of whether it exists.
		/// </summary>
		void Delete();

		/// <summary>
		/// Sets the datafile to be writable to any user.
		/// </summary>
		void SetGlobalAccess();
	}
}
