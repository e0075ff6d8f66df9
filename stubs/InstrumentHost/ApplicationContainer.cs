// Stand-in for the instrument's application container: it answers catalog questions from the
// library's own ApplicationInfo objects; it loads and switches no application.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Agilent.Common.MemoryManager;
using Agilent.SA.InstInterfaces;

namespace InstrumentHost
{
    public class ApplicationContainer : MarshalByRefObject, IApplicationContainer
    {
        private readonly List<ApplicationInfo> _apps;

        /// <summary>
        /// The catalog; the first application is the current one.
        /// </summary>
        public ApplicationContainer(IEnumerable<ApplicationInfo> apps)
        {
            _apps = apps.ToList();
        }

        private ApplicationInfo Find(string appName)
        {
            return _apps.FirstOrDefault(a => a.Name == appName);
        }

        public IApplicationInfo GetApplicationInfo(string appName)
        {
            Host.Log("GetApplicationInfo({0})", appName);
            return Find(appName);
        }

        public string GetApplicationName(string scpiName)
        {
            Host.Log("GetApplicationName({0})", scpiName);
            ApplicationInfo app = _apps.FirstOrDefault(a => a.HasScpiName(scpiName));
            return app == null ? null : app.Name;
        }

        public string GetScpiLongName(string appName)
        {
            Host.Log("GetScpiLongName({0})", appName);
            ApplicationInfo app = Find(appName);
            return app == null ? null : app.ScpiLongName;
        }

        public bool IsPreloaded(string appName)
        {
            Host.Log("IsPreloaded({0}): False", appName);
            return false;
        }

        public Hashtable Catalog
        {
            get
            {
                Host.Log("Catalog");
                var catalog = new Hashtable();
                foreach (ApplicationInfo app in _apps) catalog[app.Name] = app;
                return catalog;
            }
        }

        public SortedList<int, IApplicationInfo> SortedCatalog
        {
            get
            {
                Host.Log("SortedCatalog");
                var sorted = new SortedList<int, IApplicationInfo>();
                foreach (ApplicationInfo app in _apps) sorted.Add(app.Order, app);
                return sorted;
            }
        }

        public Dictionary<string, string> LegacyNameToName
        {
            get
            {
                Host.Log("LegacyNameToName");
                return _apps.Where(a => !string.IsNullOrEmpty(a.LegacyName)).ToDictionary(a => a.LegacyName, a => a.Name);
            }
        }

        public IApplicationInfo CurrentApplicationInfo
        {
            get { Host.Log("CurrentApplicationInfo"); return _apps.FirstOrDefault(); }
        }

        // No application is hosted here: none executes, none is preloaded, none changes.
        public IHostedApplication GetApplication(string appName) { Host.Log("GetApplication({0})", appName); return null; }
        public List<IHostedApplication> GetExecutingApplications() { Host.Log("GetExecutingApplications"); return new List<IHostedApplication>(); }
        public List<IHostedApplication> GetPreloadedApplications() { Host.Log("GetPreloadedApplications"); return new List<IHostedApplication>(); }
        public bool ApplicationChangeInProcess { get { Host.Log("ApplicationChangeInProcess"); return false; } }
        public object CurrentApplication { get { Host.Log("CurrentApplication"); return null; } }
        public string PreviousApplication { get { Host.Log("PreviousApplication"); return null; } }
        public string LoadingApplication { get { Host.Log("LoadingApplication"); return null; } }
        public void Advise(IApplicationContainerEvents theSink, ContainerEventType theType) { Host.Log("Advise({0})", theType); }
        public void UnAdvise(IApplicationContainerEvents theSink, ContainerEventType theType) { Host.Log("UnAdvise({0})", theType); }
        public void GPIBControllerChangedEventHandler(object sender, EventArgs e) { Host.Log("GPIBControllerChangedEventHandler"); }

        // Loading, switching and licensing applications need the instrument itself.
        public IHostedApplication LoadApplication(string appName, Type fullyQualifiedType) { throw NotHere("LoadApplication"); }
        public void LoadApplication(string appName) { throw NotHere("LoadApplication"); }
        public void LoadApplication(string appName, string mesName) { throw NotHere("LoadApplication"); }
        public void CatalogBackDoorLicensedSWApp(string AppName) { throw NotHere("CatalogBackDoorLicensedSWApp"); }
        public void DecatalogBackDoorLicensedSWApp(string AppName) { throw NotHere("DecatalogBackDoorLicensedSWApp"); }
        public bool HasEnoughMemoryToLoadApp(string newAppName) { throw NotHere("HasEnoughMemoryToLoadApp"); }
        public ArrayManager<T> GetArrayManager<T>() { throw NotHere("GetArrayManager"); }
        public void SetArrayManager(ArrayManager<float> newArrManFloat, ArrayManager<double> newArrManDouble) { throw NotHere("SetArrayManager"); }

        private static NotSupportedException NotHere(string member)
        {
            Host.Log("{0}: not supported", member);
            return new NotSupportedException(member + " needs the instrument's application container");
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
