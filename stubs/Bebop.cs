// Stand-in for the instrument's native analysis engine (namespace Bebop). It runs no analysis:
// it keeps the tables and names it is given, per carrier, so that the library's wrapper can run.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Bebop
{
    /// <summary>
    /// A one-dimensional engine vector; Type names the element type, "Pointer" for vectors of vectors.
    /// </summary>
    public class ManagedVector
    {
        public string Type { get; set; }
        public object Data { get; set; }
        public int Length { get; set; }
        public int DataStartIndex { get; set; }
    }

    public class ManagedBitVector
    {
        public object Data { get; set; }
        public int Length { get; set; }
        public int CodeWordLength { get; set; }
    }

    public class Managed2DVector
    {
        public string Type { get; set; }
        public object Data { get; set; }
        public int Length { get; set; }
        public int Rows { get; set; }
        public int Cols { get; set; }
        public int DataStartIndex { get; set; }
    }

    public class ManagedBebopInterface : IDisposable
    {
        // The tables of one carrier.
        private class CarrierTables
        {
            public Hashtable Parameter = new Hashtable();
            public Hashtable Input = new Hashtable();
            public Hashtable Output = new Hashtable();
            public Hashtable HWSetup = new Hashtable();
            public Hashtable Hardbop = new Hashtable();
        }

        private readonly List<CarrierTables> _carriers = new List<CarrierTables> { new CarrierTables() };
        private CarrierTables _current;
        private string _mediator;
        private string _measurement;
        private int _failedCalls;

        public ManagedBebopInterface()
        {
            _current = _carriers[0];
        }

        public Hashtable ParameterData { get { return _current.Parameter; } set { _current.Parameter = value; } }
        public Hashtable InputData { get { return _current.Input; } set { _current.Input = value; } }
        public Hashtable OutputData { get { return _current.Output; } }
        public Hashtable HWSetupData { get { return _current.HWSetup; } }
        public Hashtable HardbopData { get { return _current.Hardbop; } set { _current.Hardbop = value; } }

        public void switchCarrierHashtable(int carrierIndex)
        {
            while (_carriers.Count <= carrierIndex)
            {
                _carriers.Add(new CarrierTables());
            }
            _current = _carriers[carrierIndex];
        }

        public bool setMediator(string mediator)
        {
            return setMediator(mediator, null);
        }

        public bool setMediator(string mediator, string workMode)
        {
            _mediator = mediator;
            return true;
        }

        public bool setMeasurement(string facade)
        {
            _measurement = facade;
            return true;
        }

        public string getMediator()
        {
            return _mediator;
        }

        public string getMeasurement()
        {
            return _measurement;
        }

        public bool setInputData(string id, object item) { return Set(_current.Input, id, item); }
        public bool setInputData(string id, object item, bool copyMemory) { return Set(_current.Input, id, item); }
        public bool setInputData(Hashtable table) { return Set(_current.Input, table); }
        public bool getInputData(string id, out object item) { return Get(_current.Input, id, out item); }
        public bool getInputData(Hashtable table, bool isAll) { return Get(_current.Input, table, isAll); }

        public bool setParameterData(string id, object item) { return Set(_current.Parameter, id, item); }
        public bool setParameterData(Hashtable table) { return Set(_current.Parameter, table); }
        public bool getParameterData(string id, out object item) { return Get(_current.Parameter, id, out item); }
        public bool getParameterData(Hashtable table, bool isAll) { return Get(_current.Parameter, table, isAll); }

        public bool getOutputData(string id, out object item) { return Get(_current.Output, id, out item); }
        public bool getOutputData(Hashtable table, bool isAll) { return Get(_current.Output, table, isAll); }

        public bool getHWSetupData(string id, out object item) { return Get(_current.HWSetup, id, out item); }
        public bool getHWSetupData(Hashtable table, bool isAll) { return Get(_current.HWSetup, table, isAll); }

        public bool setHardbopData(string id, object item) { return Set(_current.Hardbop, id, item); }
        public bool setHardbopData(Hashtable table) { return Set(_current.Hardbop, table); }
        public bool getHardbopData(string id, out object item) { return Get(_current.Hardbop, id, out item); }
        public bool getHardbopData(Hashtable table, bool isAll) { return Get(_current.Hardbop, table, isAll); }

        public bool init()
        {
            return Run("init");
        }

        public bool go()
        {
            return Run("go");
        }

        public void abortMeas()
        {
        }

        public int reportStatus()
        {
            return 0;
        }

        /// <summary>
        /// The number of init and go calls that failed.
        /// </summary>
        public int reportError()
        {
            return _failedCalls;
        }

        public bool initFPU()
        {
            return true;
        }

        public void setDebugLevel(int level)
        {
        }

        public void Dispose()
        {
        }

        private bool Run(string call)
        {
            if (_mediator == null || _measurement == null)
            {
                _failedCalls++;
                throw new InvalidOperationException(call + "() needs a mediator and a measurement");
            }
            return true;
        }

        private static bool Set(Hashtable engineTable, string id, object item)
        {
            engineTable[id] = item;
            return true;
        }

        private static bool Set(Hashtable engineTable, Hashtable table)
        {
            foreach (DictionaryEntry entry in table)
            {
                engineTable[entry.Key] = entry.Value;
            }
            return true;
        }

        private static bool Get(Hashtable engineTable, string id, out object item)
        {
            item = engineTable[id];
            return engineTable.ContainsKey(id);
        }

        // Copies every entry when isAll; else fills only the keys the given table holds, false when one is missing.
        private static bool Get(Hashtable engineTable, Hashtable table, bool isAll)
        {
            if (isAll)
            {
                Set(table, engineTable);
                return true;
            }
            bool found = true;
            foreach (object key in new ArrayList(table.Keys))
            {
                found &= engineTable.ContainsKey(key);
                table[key] = engineTable[key];
            }
            return found;
        }
    }
}
