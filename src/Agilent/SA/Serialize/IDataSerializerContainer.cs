namespace Agilent.SA.Serialize
{
    /// <summary>
    /// Defines container for access infrastructural methods
    /// </summary>
    public interface IDataSerializerContainer
    {
        /// <summary>
        /// Finds a data serializer, having a data type
        /// </summary>
        /// <param name="type"></param>
        /// <returns>An instance of data serializer, otherwise, null</returns>
        IDataSerializer FindDataSerializer(DataContainerType type);
    }
}
