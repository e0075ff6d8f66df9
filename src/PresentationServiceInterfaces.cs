/*
 * Declares the interfaces linking the instrument's presentation layer to its application
 * container, plus the SCPI session settings. IApplicationContainer loads, catalogs and switches
 * hosted applications. Listeners register through Advise and UnAdvise with an
 * IApplicationContainerEvents sink and a ContainerEventType bit mask that selects which of the
 * sink's four callbacks apply. IApplicationContainerRelease subscribes to an ISystemExit object
 * for its PrepareForExit event. IScpiSession is initialized from an IScpiInfo that describes the
 * remote-control ports and buffers.
 */
using System;using System.Drawing;using System.Collections;using System.Collections.Generic;using Agilent.SA.Serialize;using Agilent.SA.InstInterfaces;using System.Windows.Forms;using System.ComponentModel;using Agilent.SA.Types;
namespace Agilent.SA.InstInterfaces {
/// <summary>
/// Interface that could be implemented by some wrapper to an IDictionary.
/// </summary>
public interface IDataContainer
{
	/// <summary>
	/// Gets the container's data dictionary.
	/// </summary>
	IDataDictionary DataDictionary{ get; }
}

}
namespace Agilent.SA.BaseInterfaces {
public interface IApplicationWait
{
	void DisplayWaitSet();
	void DisplaySwitchedWaitSet();
}

public interface IApplicationContainerRelease
{
	void ReleaseApplications();
	/// <summary>
	/// Takes the ISystemExit declared below, so the releaser can react to its PrepareForExit event.
	/// </summary>
	void SubscribeToExitEvent(ISystemExit objToSubscribeTo);
}

}
namespace Agilent.SA.IACUI {
public interface ISystemView
{
	void PageUp();
	void PageDown();
}

}
namespace Agilent.SA.InstInterfaces {
public interface IContainerForm
{
	/// <summary>
	/// Both overloads return an Exception value rather than declaring a thrown one, so callers must
	/// inspect the result.
	/// </summary>
	Exception SaveScreenImage(string path);
	Exception SaveScreenImage(System.IO.Stream strm);

	event EventHandler Activated;
	bool ShowLogin();
	bool IsPopupWindowPresent();
}

public interface IFormsPresentation
{
	void UpdateViewData();
	object ActivePanelContainer {get;}
	void ControlClicked(object sender, EventArgs e);
	void ControlDoubleClicked(object sender, EventArgs e);
	string GetModeAtPosition(int position);
	void SystemDataBarVisible(bool val);
	bool FloppyIconVisible {get;set;}
	object CurrentAppView {get;}
	bool ProcessFrontPanelInput {get;set;}
}

}
namespace Agilent.SA.BaseInterfaces {
/// <summary>
/// PreLoad takes the same IApplicationInfo used by the container. The lookups and IsLoaded are
/// keyed by application name, and PreLoading exposes a flag alongside them.
/// </summary>
public interface IPreLoader 
{
	void PreLoad(InstInterfaces.IApplicationInfo ai);
	InstInterfaces.IHostedApplication GetPreLoadedApplication(string appName);
	InstInterfaces.IHostedApplication GetActivePreloadingApplication();
	bool IsLoaded(string appName);
	bool PreLoading {get; set;}
}

}
namespace Agilent.SA.InstInterfaces {
public interface IApplicationContainer
{
	/// <summary>
	/// Of the three LoadApplication overloads, only this one, which is given a Type, returns the
	/// hosted application. The others return nothing.
	/// </summary>
	IHostedApplication LoadApplication(string appName,Type fullyQualifiedType);
	
	void LoadApplication(string appName);
	
	
	void LoadApplication(string appName, string mesName);

	IHostedApplication GetApplication(string appName);
	
	string GetApplicationName(string scpiName);
	
	IApplicationInfo GetApplicationInfo(string appName);

	void CatalogBackDoorLicensedSWApp(string AppName);

	void DecatalogBackDoorLicensedSWApp(string AppName);

	bool IsPreloaded(string appName);

	bool HasEnoughMemoryToLoadApp(string newAppName);

	string GetScpiLongName(string appName);

	/// <summary>
	/// The getter is generic, but SetArrayManager accepts only float and double managers.
	/// </summary>
	Agilent.Common.MemoryManager.ArrayManager<T> GetArrayManager<T>();
	void SetArrayManager(Agilent.Common.MemoryManager.ArrayManager<float> newArrManFloat, Agilent.Common.MemoryManager.ArrayManager<double> newArrManDouble);

	List<IHostedApplication> GetExecutingApplications();
	List<IHostedApplication> GetPreloadedApplications();

	bool ApplicationChangeInProcess {get;}
	Hashtable Catalog {get;}
	/// <summary>
	/// Unlike the untyped Hashtable Catalog, this view is ordered by an integer key.
	/// </summary>
	SortedList<int,IApplicationInfo> SortedCatalog {get;}
	object CurrentApplication {get;}
	IApplicationInfo CurrentApplicationInfo {get;}
	string PreviousApplication {get;}
	string LoadingApplication {get;}
	Dictionary<string, string> LegacyNameToName{get;}
	
	/// <summary>
	/// Sets up an application container event object to receive 
	/// an application container event notification via the delegate specified.
	/// </summary>
	/// <param name="theSink">An implementation of IApplicationContainerEvents.</param>
	/// <param name="theType">A bit wise combination of one or more fields from the enumerated type ContainerEventType.</param>
	void Advise(IApplicationContainerEvents theSink, ContainerEventType theType);
	/// <summary>
	/// Stop delivery of an application container event to the delegate specified.
	/// </summary>
	/// <param name="theSink">An implementation of IApplicationContainerEvents.</param>
	/// <param name="theType">A bit wise combination of one or more fields from the enumerated type ContainerEventType.</param>
	void UnAdvise(IApplicationContainerEvents theSink, ContainerEventType theType);

	/// <summary>
	/// Has the EventHandler signature, so it can be attached directly to an event.
	/// </summary>
	void GPIBControllerChangedEventHandler(object sender, EventArgs e);
}

}
namespace Agilent.SA.BaseInterfaces {
public interface ISystemExit
{
	event EventHandler PrepareForExit;
}

public interface ISaChannelInfo
{
	int Port{get;}
	int PhysicsPort{get;}
}

public interface IScpiInfo
{
	int TelnetPort{get;}
	int SocketPort{get;}
	int GpibAddress{get;set;}
	short LanConnections{get;}
	bool DisableGpib{get;}
	bool DisableLan{get;}
	bool DisableHiSLIP{get;}
	bool DisableSocket{get;}
	bool DisableTelnet{get;}
	bool DisableUsb{get;}
	int TelnetMaxBufferSize{get;}
	short GpibInputBufferSize{get;}
	short GpibOutputBufferSize{get;}
	int LanLogicalUnit{get;}
	int LanGpibLogicalUnit{get;}
	short LanGpibAddress{get;}
	short LanInputBufferSize{get;}
	short LanOutputBufferSize{get;}
	int HiSLIPMaxBufferSize{get;}
	int SocketMaxBufferSize{get;}
	int UsbInputBufferSize{get;}
	int UsbOutputBufferSize{get;}
	bool HiSLIPKeepAlive{get;}
	int HiSlipDeviceNumber{get;set;}
	/// <summary>
	/// TelnetPort and SocketPort have only getters here, so this method is this interface's one way
	/// to change them, along with the HiSLIP port.
	/// </summary>
	void UpdatePorts(int telnet, int socket, int hislip);
}

public interface IScpiSession
{
	/// <summary>
	/// Both initializers take an IScpiInfo, and SessionInfo exposes an IScpiInfo back.
	/// </summary>
	void InitSession(IScpiInfo si);
	void InitStandaloneSession(IScpiInfo si);
	IScpiInfo SessionInfo{get;}
}

}
namespace Agilent.SA.InstInterfaces {
/// <summary>
/// Each value is a single bit matching one IApplicationContainerEvents method, so values combine
/// with bitwise OR. For example, PreApplicationSwitched | PostApplicationSwitched is 4 | 8 = 12.
/// </summary>
[Flags] public enum ContainerEventType: byte
{
    OnApplicationLoaded = 1,
    OnApplicationRemoved = 2,
    PreApplicationSwitched = 4,
    PostApplicationSwitched = 8,
		/// <summary>
		/// This is the union of all four bits: 1 + 2 + 4 + 8 = 15.
		/// </summary>
		OnAllEvents = 15
}

}
