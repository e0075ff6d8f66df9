using System;
using System.Diagnostics;

namespace Agilent.SA.InstInterfaces
{
	// Interval timer to measure timing of measurement function, executed command, bebop
	// function, etc.
	public class DiagRuntimeIntervalTimer
	{
		private IDiagRuntimeData _diagStats = null;
		private DateTime _startTime;
		private string _codeSegmentName;
		private DiagRuntimeCategory _category;
		private string _defaultParamInfo = string.Empty;

		/// <summary>
		/// Records the start time, then logs a start marker at startLevel if the diagnostic service
		/// exists.
		/// </summary>
		public DiagRuntimeIntervalTimer(string codeSegmentName, DiagRuntimeCategory cat,
			TraceLevel startLevel, string paramInfo)
		{
			_codeSegmentName = codeSegmentName;
			_category = cat;
			_defaultParamInfo = paramInfo;

			// Record time at which timer is created
			_startTime = DateTime.Now;

			_diagStats = InstrumentServiceProvider.GetService<IDiagRuntimeData>();

			// Special native C++ code can call this constructor to create a time object that
			// is used only for starting the timer.  In that case, the IDiagRuntimeData won't be
			// available yet.
			if (_diagStats == null)
				return;

			_diagStats.AddCodeMarkerIf(startLevel, cat, codeSegmentName + " starting ...", paramInfo);

		}



		public DiagRuntimeIntervalTimer(string codeSegmentName, DiagRuntimeCategory cat,
			TraceLevel startLevel) : 
			this(codeSegmentName, cat, startLevel, string.Empty)
		{
		}

		public DiagRuntimeIntervalTimer(string codeSegmentName, DiagRuntimeCategory cat) : 
			this(codeSegmentName, cat, TraceLevel.Info, string.Empty)
		{
		}

		// Use these static functions to create a DiagRuntimeIntervalTimer when you aren't sure
		// if you should create it.  For example, Go() and other timed functions can make use
		// of these static functions.
		//
		// Example:
		// 
		// DiagRuntimeIntervalTimer timer = 
        //    CreateDiagTimerIf(container.DebugOptions.PerfStats, "Bebop::Go()",
        //                       DiagRuntimeCategory.Measure, TraceLevel.Info);
		//
		// This will create a timer object that will start immediately, and stop when you call
		// the Stop() function.
		//
		// or, if you don't want to store timer in a local variable:
		//
		//  var timer = CreateDiagTimerIf(true, "Go", DiagRuntimeCategory.Measure);
		//
		//
		// Note that the return will be null If create = false.  Therefore you would only use
		// such a statement in a context where you would really want to create the timer.  If it
		// didn't matter at all whether the timer was created,  then a DiagRuntimeTimer can be used
		// to gather the exact same statistics (it will detect if DiagRuntimeIntervalTimer is null,
		// and won't record stats in that case).
		//
		public static DiagRuntimeIntervalTimer CreateDiagTimerIf(bool create, string codeSegmentName, DiagRuntimeCategory cat,
			TraceLevel startLevel = TraceLevel.Info, string paramInfo = "")
		{
			if (!create)
				return null;

			DiagRuntimeIntervalTimer timer = new DiagRuntimeIntervalTimer(codeSegmentName, cat, startLevel, paramInfo);
			return timer;
		}

		// property containing paramInfo that was supplied in constructor
		public string DefaultParamInfo
		{
			get { return _defaultParamInfo;}
			set { _defaultParamInfo = value; }
		}

		// property to return code segment name
		public string CodeSegmentName { get { return _codeSegmentName; } }

		// property to return the stored code start time in case you need it
		public DateTime StartTime { get { return _startTime; } }

		// Stop at end of execution of code segment
		public void Stop()
		{
			// If the service was missing when the timer was built, every Stop records nothing.
			if (_diagStats == null)
				return;

			// Elapsed time in milliseconds
			TimeSpan elapsedTime = DateTime.Now - _startTime;

			string paramString = string.IsNullOrEmpty(_defaultParamInfo) ? string.Empty : _defaultParamInfo;

			_diagStats.AddElapsedMs(_category, _codeSegmentName, paramString, elapsedTime.TotalMilliseconds);
			
			OnStopped();
		}

		// Stop at end of execution of code segment
		// Use this if you need to specify a parameter that is determined in the
		// code segment.
		public void Stop(string paramInfo)
		{
			if (_diagStats == null)
				return;

			// Elapsed time in milliseconds
			TimeSpan elapsedTime = DateTime.Now - _startTime;

			// This overload records paramInfo as given and ignores DefaultParamInfo.
			_diagStats.AddElapsedMs(_category, _codeSegmentName, paramInfo, elapsedTime.TotalMilliseconds);

			OnStopped();
		}

		// Stop at end of execution of code segment (user specifies at what trace level). 
		public void Stop(TraceLevel stopLevel)
		{
			if (_diagStats == null)
				return;

			// Elapsed time in milliseconds
			TimeSpan elapsedTime = DateTime.Now - _startTime;
			string paramString = string.IsNullOrEmpty(_defaultParamInfo) ? string.Empty : _defaultParamInfo;

			_diagStats.AddElapsedMsIf(stopLevel ,_category, _codeSegmentName, paramString, 
				elapsedTime.TotalMilliseconds);
			
			OnStopped();
		}

		public void Stop(TraceLevel stopLevel, string paramInfo)
		{
			if (_diagStats == null)
				return;

			// Elapsed time in milliseconds
			TimeSpan elapsedTime = DateTime.Now - _startTime;

			_diagStats.AddElapsedMsIf(stopLevel, _category, _codeSegmentName, paramInfo, 
				elapsedTime.TotalMilliseconds);

			OnStopped();
		}

		// This is a hook so that derived classes can augment the behavior
		// of DiagRuntimeIntervalTimer
		protected virtual void OnStopped()
		{
		}
	}
}
