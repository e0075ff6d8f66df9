/*
 * Declares adding and removing parameterless callbacks per notification category, and exposes the
 * active measurement's data dictionary.
 */
using System;

using Agilent.SA.Types;

namespace Agilent.SA.InstInterfaces
{
    public interface IModeMeasSwitchNotifier
    {
        void AddListener(NotificationCategory cat, Action listener);
        void RemoveListener(NotificationCategory cat, Action listener);

        // Port from HostUtilities
        IDataDictionary ActiveMeasData { get; }
    }
}
