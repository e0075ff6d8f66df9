using System.Resources;
using System.Globalization;

namespace Agilent.SA.InstInterfaces
{
    //ISAResourceManager interface, VSA UI uses this interface to get ResourceManager
    public interface ISAResourceManager
    {
        /// <summary>
        /// Message lookup by numeric ID in the current culture; the overloads below add a culture
        /// or format arguments.
        /// </summary>
        string GetMessage(short messageID);
        /// <summary>
        /// Same as the lookup above, for an explicit culture.
        /// </summary>
        string GetMessage(short messageID, CultureInfo ci);
        string GetMessage(string key);
        /// <summary>
        /// enumKey is an enum value used as the key, so enums map straight to resources.
        /// </summary>
        string GetMessageWithEnum(object enumKey);
        /// <summary>
        /// list is applied to the resource string as format arguments.
        /// </summary>
        string GetMessage(string key, params object[] list); // formatStr
        string GetMessageWithEnum(object enumKey, params object[] list); // formatStr
        string GetMessage(string key, CultureInfo ci);
        string GetMessageWithEnum(object enumKey, CultureInfo ci);
        string GetMessage(string key, CultureInfo ci, params object[] list); // formatStr
        string GetMessageWithEnum(object enumKey, CultureInfo ci, params object[] list); // formatStr
        /// <summary>
        /// Returns a non-string resource, such as an image.
        /// </summary>
        object GetObject(string key);
        object GetObjectWithEnum(object enumKey);
        object GetObject(string key, CultureInfo ci);
        object GetObjectWithEnum(object enumKey, CultureInfo ci);

        //
        // Provided to help developers find in which class the code resides.
        //
        ResourceManager GetResourceManager(string key);                    // resource manager by resource key
        /// <summary>
        /// Finds the resource manager that owns an enum key.
        /// </summary>
        ResourceManager GetResourceManagerFromEnum(object enumKey);        // resource manager by enum key
        /// <summary>
        /// Finds the resource manager that owns a message ID.
        /// </summary>
        ResourceManager GetResourceManager(short messageId);               // resource manager by message ID
        /// <summary>
        /// Maps a numeric message ID to its string key, so both lookup styles reach the same entry.
        /// </summary>
        string GetKeyFromMessageId(short messageId);
    }

    //ISAResourceManagerFactory interface, VSA UI gets a resource manager and resource files from this interface
    public interface ISAResourceManagerFactory
    {
        /// <summary>
        /// Registers a named manager bound to a resource file; GetResourceManager later fetches it
        /// by the same name.
        /// </summary>
        ISAResourceManager CreateResourceManager(string name, string resourceFileName);
        /// <summary>
        /// Fetches a manager registered by CreateResourceManager.
        /// </summary>
        ISAResourceManager GetResourceManager(string name);
    }
}
