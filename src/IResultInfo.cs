namespace Agilent.SA.InstInterfaces
{
    //
    // Interface for what's created from the virtual measurement layer
    // for each Result. This allows a Result to potentially know about
    // its belonging View (and in the future, Mode). The virtual host
    // (currently XSYS) must guarantee that only one Result is "active"
    // per virtual instrument.
    //
    public interface IResultInfo
    {
        /// <summary>
        /// Internal name of the result.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Display label of the result.
        /// </summary>
        string Label { get; }

        // The cannonical
        // number to reference a view is the SCPI name. Don't use
        // the index (the position in the list) - this is opaque to
        // apps and no guarantees are made. It is just a bonus in
        // efficiency, unless it is just a silly "index" and not
        // a real "number". Just thinking about remote commands - 
        // the SCPI name is the true way that we ALWAYS reference a View.
        // Don't use "number" even if you got it the right way.
        //
        int Number { get; }
    }
}
