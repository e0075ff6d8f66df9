using Keysight.Ccl.Api.UI;


namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// Defines the <see cref="IWctSTestService" />
    /// Interface for the WCT SELF TEST Service. 
    /// </summary>
    public interface IWctSTestService
    {

        /// <summary>
        /// Each Do method runs a test; the matching Get method returns its results.
        /// </summary>
        void DoRFIOSelfTest();
        /// <summary>
        /// Runs the FEC self test.
        /// </summary>
        void DoFECSelfTest();
        /// <summary>
        /// Runs the MP adapter cable test.
        /// </summary>
        void DoMPAdapterCablesTest();
        /// <summary>
        /// Runs all self tests.
        /// </summary>
        void DoAllSelfTest();
        /// <summary>
        /// Results of DoAllSelfTest.
        /// </summary>
        ListValue GetAllSelfTestResult();
        /// <summary>
        /// Results of the FEC self test.
        /// </summary>
        ListValue GetFECSelfTestResult();
        /// <summary>
        /// Results of the RFIO self test.
        /// </summary>
        ListValue GetRFIOSelfTestResult();
        /// <summary>
        /// Results of the source self test.
        /// </summary>
        ListValue GetSourceSelfTestResult();

    }
}
