/*
 * Describes a measurement for remote clients. MeasurementInfo holds named views, a SCPI name with
 * aliases, and enablement that depends on an optional hardware check. ViewInfo holds an ordered
 * list of results, and ResultInfo is an immutable name, label and number. When
 * AvailableInCurrentUI is false, the view queries collapse to the one static DefaultNormal view.
 * Each type returns a null lease, so its remoting proxies do not expire.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Text;
namespace Agilent.SA.InstInterfaces
{
	public class MeasurementInfo : MarshalByRefObject, IMeasurementInfo
	{
		/// <summary>
		/// Views keyed by Name. AddViewInfo keeps the first view added under a name and ignores
		/// later ones.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, IViewInfo>
		_views;
		/// <summary>
		/// Optional hardware check. A null value means the measurement counts as supported.
		/// </summary>
		private Func<bool> _supportedByHW;
		private string _scpiName;
		private IViewInfo _activeView;
		private IViewInfo _presetView;
		public static IViewInfo DefaultNormalViewInfo
		{
			get
			{
				return MeasurementInfo._defaultNormal;
			}
		}
		private bool _availableInCurrentUI = true;
		private bool _enabled = true;
		private List<string> _aliasNames = new List<string>();
		public MeasurementInfo(string name, string lbl, string licenseCode = null, Func<bool> supportedByHw = null)
		{
			Name = name;
			Label = lbl;
			_views = new System.Collections.Generic.Dictionary<string, IViewInfo>();
			LicenseCode = licenseCode;
			_supportedByHW = supportedByHw;
			ScpiName = "";
		}
		public string Name
		{
			get;
			set;
		}
		public string Label
		{
			get;
			set;
		}
		/// <summary>
		/// Returns false once it is disabled. Otherwise it runs the hardware check on every read,
		/// so the value can change without any set.
		/// </summary>
		public virtual bool Enabled
		{
			[SuppressMessage("Microsoft.Design",
							 "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
			get
			{
				if (!_enabled)
					return false;
				return SupportedByHW;
			}
			[SuppressMessage("Microsoft.Design",
							 "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
			set
			{
				this._enabled = value;
			}
		}
		public bool SupportedByHW
		{
			[SuppressMessage("Microsoft.Design",
				"CA1031:DoNotCatchGeneralExceptionTypes")]
			get
			{
				// Starts as true, so both a missing check and a check that throws count as
				// supported. The exception is only traced.
				bool retVal = true;
				if (_supportedByHW != null)
				{
					try
					{
						retVal = _supportedByHW();
					}
					catch (Exception ex)
					{
						System.Diagnostics.Trace.WriteLine(string.Format("{0} while checking HW support: {1}", ex.GetType().Name,
							ex.Message), string.Format("{0}[{1}]",
							this.GetType().Name, ScpiName));
					}
				}
				return retVal;
			}
		}
		public string ScpiName
		{
			get
			{
				return _scpiName;
			}
			set
			{
				// Example: "MEAS|ALT1| ALT2" sets the name to "MEAS" and appends "ALT1" and "ALT2"
				// as trimmed aliases. Each set adds more aliases, and a value without '|' replaces
				// only the name. The value must not be null.
				if (value.Contains("|"))
				{
					string[] names = value.Split('|');
					if (names != null)
					{
						for (int i = 0; i < names.Length; i++)
						{
							if (i == 0)
							{
								_scpiName = names[0];
							}
							else
							{
								_aliasNames.Add(names[i].Trim());
							}
						}
					}
				}
				else
				{
					_scpiName = value;
				}
			}
		}
		public System.Collections.Generic.List<string>
		ScpiAliasNames
		{
			get
			{
				// Returns a copy, so changes made by callers do not reach the stored aliases.
				System.Collections.Generic.List<string> retVal = new System.Collections.Generic.List<string>(_aliasNames.ToArray());
				return retVal;
			}
		}
		/// <summary>
		/// Builds a new list on every read. The list falls back to the shared default view when
		/// there are no views or when the measurement is unavailable in the current UI.
		/// </summary>
		public System.Collections.Generic.List<IViewInfo>
		ViewInfos
		{
			get
			{
				System.Collections.Generic.List<IViewInfo> retVal = new System.Collections.Generic.List<IViewInfo>();
				if (AvailableInCurrentUI)
				{
					foreach (System.Collections.Generic.KeyValuePair<string,
								 IViewInfo> kp in _views)
					{
						retVal.Add(kp.Value);
					}
					if (retVal.Count == 0)
					{
						retVal.Add(_defaultNormal);
					}
				}
				else
				{
					retVal.Add(_defaultNormal);
				}

				return retVal;
			}
		}
		[SuppressMessage("Microsoft.Design",
						 "CA1062:ValidateArgumentsOfPublicMethods")]
		protected void AddViewInfo(IViewInfo vi)
		{
			if (_views.ContainsKey(vi.Name))
			{
				return;
			}
			_views.Add(vi.Name, vi);
		}
		protected void RemoveViewInfo(IViewInfo vi)
		{
			if (!_views.ContainsKey(vi.Name))
			{
				return;
			}
			_views.Remove(vi.Name);
		}
		/// <summary>
		/// Adds the default only to an empty view set, and reports whether it did.
		/// </summary>
		public bool AddDefaultView()
		{
			if (_views.Count > 0)
			{
				return false;
			}
			AddViewInfo(_defaultNormal);
			return true;
		}
		/// <summary>
		/// The explicit interface members drop null views before the protected helpers read
		/// vi.Name.
		/// </summary>
		void IMeasurementInfo.AddUserViewInfo(IViewInfo view)
		{
			if (view == null)
			{
				return;
			}
			AddViewInfo(view);
		}
		void IMeasurementInfo.RemoveUserViewInfo(IViewInfo view)
		{
			if (view == null)
			{
				return;
			}
			RemoveViewInfo(view);
		}
		public void
		AddUserViewInfo(IViewInfo view)
		{
			if (view == null)
			{
				return;
			}
			if (_views.ContainsKey(view.Name))
			{
				return;
			}
			AddViewInfo(view);
		}
		/// <summary>
		/// Example: Name "SAN", Label "Swept", active default view and no license or check give
		/// "SAN: 'Swept', Active=DefaultNormal, views=DefaultNormal". An exception from the check
		/// only drops the HW part.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(this.Name);
			if (!string.IsNullOrEmpty(Label) && Label != Name)
			{
				sb.AppendFormat(": '{0}'", Label);
			}
			if (ActiveViewInfo != null)
			{
				sb.AppendFormat(", Active={0}", ActiveViewInfo.Name);
			}
			if (LicenseCode != null)
			{
				sb.AppendFormat(", Lic={0}", this.LicenseCode);
			}
			if (_supportedByHW != null)
			{
				try
				{
					sb.AppendFormat(", HW={0}", _supportedByHW());
				}
				catch
				{
				}
			}
			if (_views.Count > 0)
			{
				bool first = true;
				sb.Append(", views=");
				foreach (string key in _views.Keys)
				{
					if (first)
					{
						first = false;
					}
					else
					{
						sb.Append(",");
					}
					sb.Append(key);
				}
			}
			return sb.ToString();
		}
		public bool
		TryGetViewInfo(string viewName, out IViewInfo viewInfo)
		{
			// The out value defaults to the shared default view, so callers get a usable view even
			// when this returns false.
			viewInfo = _defaultNormal;
			if (AvailableInCurrentUI)
			{
				if (_views.ContainsKey(viewName) && _views[viewName] != null)
				{
					viewInfo = _views[viewName];
					return true;
				}
			}
			return false;
		}
		public IViewInfo ActiveViewInfo
		{
			get
			{
				if (!(this.AvailableInCurrentUI))
				{
					return _defaultNormal;
				}
				return _activeView;
			}
			set
			{
				// Membership is tested against ViewInfos, which contains the default view whenever
				// it falls back. The first accepted view also becomes the preset. An unlisted
				// value selects the default and leaves the preset as it was.
				if (ViewInfos.Contains(value))
				{
					_activeView = value;
					if (_presetView == null)
					{
						_presetView = _activeView;
					}
				}
				else
				{
					_activeView = _defaultNormal;
				}
			}
		}
		public IViewInfo PresetViewInfo
		{
			get
			{
				return _presetView;
			}
		}
		public String LicenseCode
		{
			get;
			private set;
		}
		/// <summary>
		/// One static default view shared by every measurement, so changing it affects them all.
		/// </summary>
		private static readonly ViewInfo _defaultNormal = new ViewInfo(
			"DefaultNormal", "Normal", publicView: true, licenseCode: null);
		public static IMeasurementInfo
		CreateDefaultMeasInfo(string name, string displayName)
		{
			MeasurementInfo defaultInfo = new MeasurementInfo(name,
				displayName, null, null);
			// Setting the default active here also makes it the preset, because no preset exists
			// yet.
			defaultInfo.AddDefaultView();
			defaultInfo.ActiveViewInfo = _defaultNormal;
			return defaultInfo;
		}
		public override object InitializeLifetimeService()
		{
			return null;
		}
		public bool AvailableInCurrentUI
		{
			get
			{
				return _availableInCurrentUI;
			}
			[SuppressMessage("Microsoft.Design",
							 "CA1062:ValidateArgumentsOfPublicMethods")]
			internal set
			{
				// Traces every set at verbose level. At info level it traces only sets that change
				// the value.
				if ((ApplicationInfo.DebugSwitch.TraceVerbose) || (value != _availableInCurrentUI && (ApplicationInfo.DebugSwitch.TraceInfo)))
				{
					System.Diagnostics.Trace.WriteLine(String.Format("{0}[{1}].AvailableInCurrentUI set to {2}", this.GetType().Name, this.Name, value),
						ApplicationInfo.DebugSwitch.DisplayName);
				}
				_availableInCurrentUI = value;
			}
		}
	}
	public class ViewInfo : MarshalByRefObject, IViewInfo
	{
		/// <summary>
		/// A new view is selectable when publicView is true and the IsSelectable setter has not
		/// changed it.
		/// </summary>
		public ViewInfo(string name, string label, bool publicView = true, string licenseCode = null)
		{
			this.Name = name;
			this._label = label;
			_results = new List<IResultInfo>();
			IsSelectable = publicView;
			this.LicenseCode = licenseCode;
			this.IsUserGen = false;
			((IViewInfo)this).IsClonedForEdit = false;
		}
		/// <summary>
		/// enabled becomes the stored selectable flag, used whenever enableFunc returns null.
		/// </summary>
		public ViewInfo(string name, string label, Func<IViewInfo, bool?>
						enableFunc, bool enabled = true)
			: this(name, label, enabled, null)
		{
			this.EnableFunc = enableFunc;
		}
		public string Name
		{
			get;
			private set;
		}
		private string _label;
		public string Label
		{
			get
			{
				// Views cloned for edit show " *" after the label. ToString uses this suffixed
				// label.
				if (((IViewInfo)this).IsClonedForEdit)
					return this._label + " *";
				else
					return this._label;
			}
			private set
			{
				this._label = value;
			}
		}
		public object Layout
		{
			get;
			set;
		}
		private List<IResultInfo> _results;
		public System.Collections.Generic.List<IResultInfo> Results
		{
			get
			{
				// Returns a copy in insertion order, so callers cannot change _results directly.
				System.Collections.Generic.List<IResultInfo> retVal = new System.Collections.Generic.List<IResultInfo>();
				foreach (IResultInfo ri in _results)
				{
					retVal.Add(ri);
				}
				return retVal;
			}
		}
		private void AddResultInfo(IResultInfo info)
		{
			_results.Add(info);
		}
		[SuppressMessage("Microsoft.Design",
						 "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		void IViewInfo.AddResult(IResultInfo ri)
		{
			// A result is skipped if the same object or a result with the same name is already
			// present, so names stay unique here.
			IResultInfo match = _results.Find(item => (ReferenceEquals(item, ri) || item.Name == ri.Name));
			if (match == null)
			{
				_results.Add(ri);
			}
		}
		void IViewInfo.RemoveResult(string rn)
		{
			// Removes only the first result with that name. An unknown name does nothing.
			IResultInfo match = _results.Find(item => item.Name == rn);
			if (match != null)
			{
				_results.Remove(match);
			}
		}
		public IResultInfo ActiveResult
		{
			get;
			set;
		}
		public String LicenseCode
		{
			get;
			private set;
		}
		private bool _isSelectable;
		[SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
		public bool IsSelectable
		{
			get
			{
				// A non-null answer from EnableFunc overrides the stored flag. A missing function
				// or a null answer falls back to the value set through IsSelectable.
				bool? retVal = EnableFunc?.Invoke(this);
				if (retVal == null)
					return this._isSelectable;
				return retVal.GetValueOrDefault();
			}
			set
			{
				this._isSelectable = value;
			}
		}
		public Func<IViewInfo, bool?> EnableFunc
		{
			get; set;
		}
		public bool IsUserGen
		{
			get;
			set;
		}
		public String ScpiName
		{
			get;
			set;
		}
		bool IViewInfo.IsClonedForEdit { get; set; }
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(this.Name);
			if (!string.IsNullOrEmpty(Label) && Label != Name)
			{
				sb.AppendFormat(": '{0}'", Label);
			}
			if (ActiveResult != null)
			{
				sb.AppendFormat(", Active={0}", ActiveResult.Name);
			}
			if (LicenseCode != null)
			{
				sb.AppendFormat(", Lic='{0}'",
								this.LicenseCode);
			}
			if (_results.Count > 0)
			{
				bool first = true;
				sb.Append(", results=");
				foreach (IResultInfo rinfo in _results)
				{
					if (first)
					{
						first = false;
					}
					else
					{
						sb.Append(",");
					}
					sb.Append(rinfo.Name);
				}
			}
			return sb.ToString();
		}
		public override object InitializeLifetimeService()
		{
			return null;
		}
	}
	public class ResultInfo : MarshalByRefObject, IResultInfo
	{
		public ResultInfo(string name, string lbl, int number)
		{
			this.Name = name;
			this.Label = lbl;
			this.Number = number;
		}
		public String Name
		{
			get;
			private set;
		}
		public String Label
		{
			get;
			private set;
		}
		public int Number
		{
			get;
			private set;
		}
		[SuppressMessage("Microsoft.Design",
						 "CA1062:ValidateArgumentsOfPublicMethods")]
		public override string ToString()
		{
			// Example: name "Spectrum", a null label and number 1 give "Spectrum: <null> : 1".
			return string.Format("{0}: {1} : {2}", Name ?? "<null>",
								 Label ?? "<null>", Number);
		}
		public override object InitializeLifetimeService()
		{
			return null;
		}
	}
}
