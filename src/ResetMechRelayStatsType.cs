/*
 * Relay identifiers with explicit values 0 through 6, used when resetting relay statistics.
 */
namespace Agilent.SA.InstInterfaces
{
    public enum ResetMechRelayStatsType
    {
        ATTA          = 0,
        ATTB          = 1,
        LNP           = 2,
        PBYP          = 3,
        INP2          = 4,
        RFPB          = 5,
        ATTC          = 6
    }
}
