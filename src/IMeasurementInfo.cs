using System.Collections.Generic;

namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// Contains all of the details about a measurement or view if the measurement has none.
    /// </summary>
    public interface IMeasurementInfo
    {
        /// <summary>
        /// Name of the measurement, typically the underlying class name.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Title the measurement, typically the user see this title in any menus
        /// </summary>
        string Label { get; set; }

        /// <summary>
        /// Is the measurement enabled for any reason.
        /// </summary>
        bool Enabled { get; set; }

        /// <summary>
        /// IViewInfo that defines specific views for a given measurement.  May have
        /// only one for a mode with a single view.  May be invisible.  May be used
        /// just to carry app info to the main window.
        /// </summary>
        List<IViewInfo> ViewInfos { get; }

        /// <summary>
        /// TryGet a viewinfo out of viewinfos by name.
        /// </summary>
        /// <param name="viewName">the viewname</param>
        /// <param name="viewInfo">the out viewInfo iff true is returned.</param>
        /// <returns>returns true if the viewinfo exists</returns>
        bool TryGetViewInfo(string viewName, out IViewInfo viewInfo);

        /// <summary>
        /// Currently active viewInfo.
        /// </summary>
        IViewInfo ActiveViewInfo { get; set; }

        /// <summary>
        /// Returns the hosted view info for presentation purposes, not settable.
        /// </summary>
        IViewInfo PresetViewInfo { get; }

        /// <summary>
        /// Returns the license code if any.
        /// </summary>
        string LicenseCode { get; }

        /// <summary>
        /// Add a user defined view info
        /// </summary>
        /// <param name="info">the info to add</param>
        void AddUserViewInfo(IViewInfo info);

        /// <summary>
        /// Remove the user defined view info
        /// </summary>
        /// <param name="info">the infor to remove</param>
        void RemoveUserViewInfo(IViewInfo info);

        /// <summary>
        /// Get the SCPI name
        /// </summary>
        string ScpiName { get; }

        /// <summary>
        /// Get the mode scpi aliases
        /// </summary>
        List<string> ScpiAliasNames { get; }
    }
}
