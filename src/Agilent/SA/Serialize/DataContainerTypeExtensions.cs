using System;

namespace Agilent.SA.Serialize
{
	/// <summary>
	/// Helpers for DataContainerType.
	/// </summary>
	public static class DataContainerTypeExtensions
	{
		/// <summary>
		/// The FileType text of a DataFileHeader for this type of data: the type's name.
		/// </summary>
		public static string ToHeaderString(this DataContainerType type)
		{
			return type.ToString();
		}
	}
}
