using Keysight.Ccl.Api.UI;

namespace Agilent.SA.InstInterfaces
{
    // These correspond to those on the Power On tab on the System Config
    // selections for power on info.
    //
    public enum PowerOnType
    {
        /// <summary>
        /// The ScpiName strings map to remote command tokens; the upper-case part is the short
        /// form.
        /// </summary>
        [ScpiName("MODE")]
        Mode,
        /// <summary>
        /// User preset state.
        /// </summary>
        [ScpiName("USER")]
        User,
        /// <summary>
        /// Last state.
        /// </summary>
        [ScpiName("LAST")]
        Last,
        /// <summary>
        /// FACTory: the short form is FACT.
        /// </summary>
        [ScpiName("FACTory")]
        Factory,
    }
}
