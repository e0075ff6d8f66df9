/*
 * Holds string constants used as names; because they are const, changing a value needs dependent
 * assemblies rebuilt to see it.
 */
namespace Agilent.SA.InstInterfaces
{
    public class SAResourceManagerNames
    {
        public const string Common = "common";
        public const string BaseInstrument = ("BaseInstrument");
        public const string GPSAApplication = ("GPSAApplication");
        /// <summary>
        /// Use this field rather than its name, because the stored text differs from it.
        /// </summary>
        public const string WCDMAApplication = ("WcdmaApp");
        public const string Application = ("Application");        
        public const string Preselector = ("Preselector");
        public const string RtsaApplication = ("RtsaApplication");
    }
}
