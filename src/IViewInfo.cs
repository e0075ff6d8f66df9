using System;
using System.Collections.Generic;

namespace Agilent.SA.InstInterfaces
{
    //
    // Interface for what's created from the virtual measurement layer
    // for each view. This allows a view to potentially know its parent
    // (currently does in xsys).
    //
    public interface IViewInfo
    {
        /// <summary>
        /// Name of the view.
        /// </summary>
        string Name { get; }
        /// <summary>
        /// Display label of the view.
        /// </summary>
        string Label { get; }

        /// <summary>
        /// Results that belong to this view.
        /// </summary>
        List<IResultInfo> Results { get; }

        /// <summary>
        /// License code of the view.
        /// </summary>
        string LicenseCode { get; }

        /// <summary>
        /// The one result that is active in this view.
        /// </summary>
        IResultInfo ActiveResult { get; set; }

        /// <summary>
        /// Whether the user can select this view.
        /// </summary>
        bool IsSelectable { get; set; }

        /// <summary>
        /// Returns null when it has no opinion, so callers must handle three outcomes.
        /// </summary>
        Func<IViewInfo, bool?> EnableFunc { get; set; }

        //
        // This predicate allows the provider to identify that this view is user-generated
        //
        bool IsUserGen { get; }

        /// <summary>
        /// Adds a result to the view.
        /// </summary>
        void AddResult(IResultInfo ri);
        /// <summary>
        /// Removes the result named rn.
        /// </summary>
        void RemoveResult(string rn);

        //
        // IF this ViewInfo represents a clone that got created for the sole
        // purpose of testing out any possible changes the user might make
        // in the virtual-UV-manager dialog (i.e. edit, change display name,
        // drag and drop, copy ...), then these next 2 properties will be true.
        bool IsClonedForEdit { get; set; }

        //
        // Special hack so that the Viewinterface can expose its name as a scpi
        //
        string ScpiName { get; }
    }
}
