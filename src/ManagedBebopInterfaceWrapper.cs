/*
 * Wraps a Bebop.ManagedBebopInterface, and most members simply forward to it. setMediator,
 * setMeasurement, init and go also check the IInstrumentEventNotifier from
 * InstrumentServiceProvider. While it is recording, they copy the relevant data tables into
 * dictionaries and send them with SendBebopInformation, tagged with a state such as Created or
 * GoStarted. go sends one record before the call and one after it, and for multicarrier "ltea"
 * mediators it records each carrier by switching the active carrier table. An exception from go is
 * reported to the message service, the diagnostics service and the event log, and go returns
 * false.
 */
using Keysight.Ccl.Api;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Agilent.SA.InstInterfaces
{
    [CLSCompliant(false)]
    public class ManagedBebopInterfaceWrapper
    {

        /// <summary>
        /// The single wrapped instance that every call and property forwards to. Dispose also
        /// forwards here, so the wrapper holds no state of its own.
        /// </summary>
        private Bebop.ManagedBebopInterface _bebop;

        public ManagedBebopInterfaceWrapper(Bebop.ManagedBebopInterface bebop)
        {
            _bebop = bebop;
        }

        /// <summary>
        /// Passes through to a bound method group of _bebop, such as _bebop.getInputData. The
        /// underlying call fills clientTable, and its bool result is returned unchanged.
        /// </summary>
        private bool getDataWithTypeChecking(Func<Hashtable, bool, bool> bebopInterfaceDelegate,  Hashtable clientTable, bool IsAll)
        {
            // Type checking - DO NOT do type checking here because we are doing the type checking in Bebop.
            return bebopInterfaceDelegate(clientTable, IsAll);
              
        }

        private bool setParameterDataWithTypeChecking(Hashtable clientTable)
        {
            // Type checking - DO NOT do type checking here because we are doing the type checking in Bebop.
            return _bebop.setParameterData(clientTable);
        }

      
        
        
        /// <summary>
        /// The table properties return and assign whatever _bebop exposes, with no copy made by the
        /// wrapper.
        /// </summary>
        public Hashtable HardbopData
        {
            get
            {
                return _bebop.HardbopData;
            }
            set
            {
                _bebop.HardbopData = value;
            }
        }

        public Hashtable HWSetupData
        {
            get
            {
                return _bebop.HWSetupData;
            }
        }

        public Hashtable OutputData
        {
            get
            {
                return _bebop.OutputData;
            }
        }

        public Hashtable InputData
        {
            get
            {
                return _bebop.InputData;
            }
            set
            {
                _bebop.InputData = value;
            }
        }

        public Hashtable ParameterData
        {
            get
            {
                return _bebop.ParameterData;
            }
            set
            {
                _bebop.ParameterData = value;
            }
        }

        /// <summary>
        /// The class declares no disposable interface, so callers must call this explicitly to
        /// release the wrapped instance.
        /// </summary>
        public void Dispose()
        {
            _bebop.Dispose();
        }

        /// <summary>
        /// The record is sent before the forwarded call, so it is sent even when setMediator then
        /// returns false.
        /// </summary>
        public bool setMediator(string mediator)
        {
            IInstrumentEventNotifier notifier 
                = InstrumentServiceProvider.GetService<IInstrumentEventNotifier>();
            if (notifier.IsRecording)
            {
                Dictionary<string, object> dic = new Dictionary<string,object>();
                dic.Add("Mediator Name", mediator);
                notifier.SendBebopInformation("BebopHandler:SetMediator", dic, BebopState.Created);
            }
            return _bebop.setMediator(mediator);
        }

        /// <summary>
        /// Sends the same record as the one-argument overload. workMode goes to the wrapped call
        /// only and is not recorded.
        /// </summary>
        public bool setMediator(string mediator, string workMode)
        {
            IInstrumentEventNotifier notifier
                = InstrumentServiceProvider.GetService<IInstrumentEventNotifier>();
            if (notifier.IsRecording)
            {
                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add("Mediator Name", mediator);
                notifier.SendBebopInformation("BebopHandler:SetMediator", dic, BebopState.Created);
            }
            return _bebop.setMediator(mediator, workMode);
        }

        /// <summary>
        /// Marks the state as Initiated, unlike the Created state used when the mediator is set.
        /// </summary>
        public bool setMeasurement(string facade)
        {
            IInstrumentEventNotifier notifier
                = InstrumentServiceProvider.GetService<IInstrumentEventNotifier>();
            if (notifier.IsRecording)
            {
                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add("Facade Name", facade);
                notifier.SendBebopInformation("BebopHandler:SetMeasurement", dic, BebopState.Initiated);
            }
            return _bebop.setMeasurement(facade);
        }

        public bool setInputData(string id, object item)
        {
            return _bebop.setInputData(id, item);
        }

        public bool setInputData(string id, object item, bool copyMemory)
        {
            return _bebop.setInputData(id, item, copyMemory);
        }

        public bool setInputData(Hashtable h)
        {
            return _bebop.setInputData(h);
        }

        public string getMediator()
        {
            return _bebop.getMediator();
        }

        public string getMeasurement()
        {
            return _bebop.getMeasurement();
        }

        /// <summary>
        /// The underlying call uses out, so the caller's incoming value is always replaced,
        /// whatever the call returns.
        /// </summary>
        public bool getInputData(string id, ref Object item)
        {
            return _bebop.getInputData(id, out item);
        }

        /// <summary>
        /// Fills h in place through the underlying getInputData. IsAll is passed along unchanged.
        /// </summary>
        public bool getInputData(Hashtable h, bool IsAll)
        {
            return getDataWithTypeChecking(this._bebop.getInputData, h, IsAll);
        }

        public bool setParameterData(string id, object item)
        {
            return _bebop.setParameterData(id, item);
        }

        public bool setParameterData(Hashtable h)
        {
            return setParameterDataWithTypeChecking(h);
        }

        public bool getParameterData(string id, ref Object item)
        {
            return _bebop.getParameterData(id, out item);
        }

        public bool getParameterData(Hashtable h, bool IsAll)
        {
            return getDataWithTypeChecking(this._bebop.getParameterData, h, IsAll);
        }

        public bool getOutputData(string id, ref Object item)
        {
            return _bebop.getOutputData(id, out item);
        }

        public bool getOutputData(Hashtable h, bool IsAll)
        {
            return getDataWithTypeChecking(this._bebop.getOutputData, h, IsAll);
        }

        public bool getHWSetupData(string id, ref Object item)
        {
            return _bebop.getHWSetupData(id, out item);
        }

        public bool getHWSetupData(Hashtable h, bool IsAll)
        {
            return getDataWithTypeChecking(this._bebop.getHWSetupData, h, IsAll);
        }

        public bool setHardbopData(string id, object item)
        {
            return _bebop.setHardbopData(id, item);
        }

        public bool setHardbopData(Hashtable h)
        {
            return _bebop.setHardbopData(h);
        }

        public bool getHardbopData(string id, ref Object item)
        {
            return _bebop.getHardbopData(id, out item);
        }

        public bool getHardbopData(Hashtable h, bool IsAll)
        {
            return getDataWithTypeChecking(this._bebop.getHardbopData, h, IsAll);
        }

        /// <summary>
        /// go relies on this call to select which carrier's tables the following get calls read.
        /// </summary>
        public void switchCarrierHashtable(int carrierIndex)
        {
            _bebop.switchCarrierHashtable(carrierIndex);
        }

        public void abortMeas()
        {
            _bebop.abortMeas();
        }

        public int reportStatus()
        {
            return _bebop.reportStatus();
        }

        public int reportError()
        {
            return _bebop.reportError();
        }

        /// <summary>
        /// Snapshots ParameterData before init runs and records it with state Initialized.
        /// </summary>
        public bool init()
        {
            IInstrumentEventNotifier notifier
                = InstrumentServiceProvider.GetService<IInstrumentEventNotifier>();
            if (notifier.IsRecording)
            {
                Dictionary<string, object> dic = new Dictionary<string, object>();
                
                // Get a copy of the new Parameter dictionary from C# Bebop Table 
                // These are the information sent to C++ Bebop before init().
                AddBebopTableToDic(_bebop.ParameterData, dic);
                
                notifier.SendBebopInformation("BebopHandler:Init", 
                    dic , BebopState.Initialized );

            }
            return _bebop.init();
        }

        public bool go()
        {
            IInstrumentEventNotifier notifier
                = InstrumentServiceProvider.GetService<IInstrumentEventNotifier>();
            if (notifier.IsRecording)
            {
                // dic collects the pre-call data, and dicAfter collects the parameter data. Both
                // go out in a single StartGo record.
                Dictionary<string, object> dic = new Dictionary<string, object>();
                Hashtable bebopTable = new Hashtable();

                Dictionary<string, object> dicAfter = new Dictionary<string, object>();

                // Get a copy of the new Parameter dictionary from C# Bebop Table 
                // This will include the information sent to C++ Bebop before go()
                // For multicarrier, record the information of each carrier
                _bebop.getParameterData(bebopTable, true);
                String mediator = _bebop.getMediator();
                bool isLteaMode = false;
                
                // Only mediator names that start with "ltea" can take the per-carrier path. For
                // any other mediator, lteNumCarriers is ignored.
                if (mediator.StartsWith("ltea"))
                {
                    isLteaMode = true;
                }

                string facade = _bebop.getMeasurement();
                dic.Add("MediatorName", mediator);
                dic.Add("FacadeName", facade);

                // For multicarrier lte mode 
                int numCarriers = 1;
                // lteNumCarriers must hold a boxed int for the unboxing cast. This runs outside
                // the try block, so a cast failure leaves go without calling _bebop.go.
                if (bebopTable.ContainsKey("lteNumCarriers"))
                {
                    numCarriers = (int)bebopTable["lteNumCarriers"];
                }

                // Example: for an "ltea" mediator with lteNumCarriers 3, dic gets an input
                // dictionary for each of the keys "0" to "2", and dicAfter gets the matching
                // parameter dictionaries under the same keys.
                if (isLteaMode && numCarriers > 1)
                {
                    Hashtable[] parameterDataArray = new Hashtable[numCarriers];
                    Hashtable[] inputDataArray = new Hashtable[numCarriers];
                    Dictionary<string, object>[] parameterDic = new Dictionary<string, object>[numCarriers];
                    Dictionary<string, object>[] inputDic = new Dictionary<string, object>[numCarriers];

                    // The carrier entries are keyed "0", "1", and so on, alongside MediatorName,
                    // FacadeName and NumCarriers in the same dictionary.

                    dic.Add("NumCarriers", numCarriers);
                    // Each pass switches the carrier before reading, so the two tables belong to
                    // carrier i. After the loop, the switch to carrier numCarriers-1 is the last
                    // one made.
                    for (int i = 0; i < numCarriers; i++)
                    {
                        _bebop.switchCarrierHashtable(i);
                        parameterDataArray[i] = new Hashtable();
                        parameterDic[i] = new Dictionary<string, object>();
                        inputDic[i] = new Dictionary<string, object>();
                        inputDataArray[i] = new Hashtable();
                        _bebop.getParameterData(parameterDataArray[i], true);
                        _bebop.getInputData(inputDataArray[i], true);

                        AddBebopTableToDic(inputDataArray[i], inputDic[i]);
                        AddBebopTableToDic(parameterDataArray[i], parameterDic[i]);

                        dic.Add(i.ToString(), inputDic[i]);
                        dicAfter.Add(i.ToString(), parameterDic[i]);

                    }

                    notifier.SendBebopInformation("BebopHandler:StartGo", dic, BebopState.GoStarted, dicAfter);

                }
                else
                {
                    // For a single carrier, the full parameter table read above goes into
                    // dicAfter, and the InputData property table goes into dic.
                    AddBebopTableToDic(bebopTable, dicAfter);

                    // Get a copy of the data List that are sent as input to C++ Bebop before go()                    
                    // These are stored in _bebop.InputData in Bebop.cs 
                    AddBebopTableToDic(_bebop.InputData, dic);

                    notifier.SendBebopInformation("BebopHandler:StartGo", dic, BebopState.GoStarted, dicAfter);
                }
                
            }

            // The result stays false unless _bebop.go returns normally. Any exception is reported
            // here and not rethrown.
            bool result = false;

            try
            {
                result = _bebop.go();

            }
            catch (Exception e)
            {
                // The message service is optional, so a missing service skips only the SCPI
                // execution error. The diagnostics and event log steps still run.
                IMessageService msgService =
                    InstrumentServiceProvider.GetService<IMessageService>();
                if (msgService != null)
                {
                    msgService.PostErrorMsg(ScpiStatusNumber.ExecutionError, e.Message);
                }
                
                string errMsg = string.Format("Failed in _bepop.Go()! {0}: {1}", e.GetType().Name, e.Message);

                //---- send diagnostic exception information -----
                IDiagRuntimeData diagService = 
                    InstrumentServiceProvider.GetService<IDiagRuntimeData>();
                if (diagService != null)
                {
                    diagService.AddCodeMarker(DiagRuntimeCategory.Measure, errMsg);
                }
                // Also send native stack trace here
                var logStr = errMsg + System.Environment.NewLine + 
                           System.Environment.NewLine + 
                           "StackTrace:" + e.StackTrace;

                //-------  log exception info in event log  ------
                try {
                    // Writing under the "SA" source can itself throw. That exception is swallowed
                    // so it cannot replace the original failure.
                    System.Diagnostics.EventLog.WriteEntry("SA", logStr, EventLogEntryType.Error);
                }
                catch
                {
                }
                
                result = false;            
            }


            // The notifier is asked again after the call, so recording that starts or stops during
            // go changes whether FinishGo is sent.
            if (notifier.IsRecording)
            {
                Dictionary<string, object> dic = new Dictionary<string, object>();
                Hashtable bebopTable = new Hashtable();

                // Get the new Parameter dictionary from C# Bebop Table
                // This will include the information sent to C++ Bebop before go()
                // and any update through the Go() process
                // For multicarrier, record all the informaitons of each carriers
                string mediator = _bebop.getMediator();
                // The mediator and lteNumCarriers are read again rather than reused, because go
                // can update the parameter table.
                bool isLteaMode = false;
                
                if (mediator.StartsWith("ltea"))
                {
                    isLteaMode = true;
                }

                string facade = _bebop.getMeasurement();
                dic.Add("MediatorName", mediator);
                dic.Add("FacadeName", facade);

                // For multicarrier lte mode 
                _bebop.getParameterData(bebopTable, true);
                int numCarriers = 1;
                if (bebopTable.ContainsKey("lteNumCarriers"))
                {
                    numCarriers = (int)bebopTable["lteNumCarriers"];

                }

                if (numCarriers > 1 && isLteaMode)
                {
                    Hashtable[] outputDataArray = new Hashtable[numCarriers];
                    Dictionary<string, object>[] outputDic = new Dictionary<string, object>[numCarriers];

                    dic.Add("NumCarriers", numCarriers);
                    for (int i = 0; i < numCarriers; i++)
                    {
                        // After the loop, the last carrier selected is numCarriers-1, the same as
                        // after the pre-call loop.
                        _bebop.switchCarrierHashtable(i);
                        outputDic[i] = new Dictionary<string, object>();
                        outputDataArray[i] = new Hashtable();
                        // After go, each carrier records its output data, not its parameters.
                        _bebop.getOutputData(outputDataArray[i], true);

                        AddBebopTableToDic(outputDataArray[i], outputDic[i]);

                        dic.Add(i.ToString(), outputDic[i]);
                    }

                    // No after-dictionary is passed here, because the output data already sits in
                    // dic under the carrier keys.
                    notifier.SendBebopInformation("BebopHandler:FinishGo", dic, BebopState.GoFinished);

                }
                else
                {
                    // Get the output data from C++ Bebop
                    // These are stored in _bebop.OutputData in Bebop.cs 
                    AddBebopTableToDic(_bebop.OutputData, dic);
                    // For a single carrier, the OutputData property supplies the whole table, next
                    // to the mediator and facade names.
                    notifier.SendBebopInformation("BebopHandler:FinishGo", dic, BebopState.GoFinished);
                }
                                
            }

            return result;
        }

        public bool initFPU()
        {
            return _bebop.initFPU();
        }

        public void setDebugLevel(int level)
        {
            _bebop.setDebugLevel(level);
        }
        
        /// <summary>
        /// Copies every entry of bebopTable into data and converts Bebop vector types into Xray
        /// wrappers. Every key must be a string, or the cast throws. A key already in data makes
        /// Dictionary.Add throw, so callers pass a fresh dictionary.
        /// </summary>
        public static void AddBebopTableToDic(Hashtable bebopTable, Dictionary<string, object> data)
        {
            foreach (DictionaryEntry item in bebopTable)
            {
                string key = (string)item.Key;

                if (item.Value is Bebop.ManagedVector)
                {

                    Bebop.ManagedVector managedVector = (Bebop.ManagedVector)item.Value;
                    object obj = null;

                    // "Pointer" and "IQ_COMBINED" vectors hold arrays of vectors. Each element is
                    // wrapped separately into one list. If Data is none of the three array types,
                    // the list stays empty.
                    if (managedVector.Type == "Pointer" || managedVector.Type  == "IQ_COMBINED")
                    {
                        XRayBebopVectorList xrayList = new XRayBebopVectorList();
                        if (managedVector.Data is Bebop.ManagedVector[])
                        {
                            Bebop.ManagedVector[] managedVectors = (Bebop.ManagedVector[])managedVector.Data;

                            for (int i = 0; i < managedVectors.Length; i++)
                            {
                                xrayList.Add((IBebopVector)CreateXrayManagedVector(managedVectors[i]));
                            }
                            
                        }
                        else if (managedVector.Data is Bebop.ManagedBitVector[])
                        {
                            Bebop.ManagedBitVector[] managedBitVectors = (Bebop.ManagedBitVector[])managedVector.Data;

                            for (int i = 0; i < managedBitVectors.Length; i++)
                            {
                                xrayList.Add((IBebopVector)CreateXRayManagedBitVector(managedBitVectors[i]));
                            }
                        }
                        else if (managedVector.Data is Bebop.Managed2DVector[])
                        {
                            Bebop.Managed2DVector[] managed2dVectors = (Bebop.Managed2DVector[])managedVector.Data;

                            for (int i = 0; i < managed2dVectors.Length; i++)
                            {
                                xrayList.Add((IBebopVector)CreateXrayManaged2DVector(managed2dVectors[i]));
                            }
                        }

                        obj = xrayList;

                    } else
                    {
                        obj = CreateXrayManagedVector(managedVector);
                    }

                    // Entries that are not vectors are stored as they are, so data mixes wrapper
                    // objects with plain values.
                    data.Add(key, obj);
               
                }
                else if (item.Value is Bebop.ManagedBitVector)
                {
        
                    Bebop.ManagedBitVector managedBitVector = (Bebop.ManagedBitVector)item.Value;
                    object obj = CreateXRayManagedBitVector(managedBitVector);
                    
                    data.Add(key, obj);

                }
                else if (item.Value is Bebop.Managed2DVector)
                {
  
                    Bebop.Managed2DVector managed2dVector = (Bebop.Managed2DVector)item.Value;
                    object obj = CreateXrayManaged2DVector(managed2dVector);
                    
                    data.Add(key, obj);

                }
                else
                {
              
                    data.Add(key, item.Value);			
                }
            }
        }
        /// <summary>
        /// Closes XrayManagedVector&lt;&gt; over the runtime type of Data. For example, a double[]
        /// gives XrayManagedVector&lt;double[]&gt;. Activator then picks the constructor that
        /// matches data, length, start index and type.
        /// </summary>
        private static object CreateXrayManagedVector(Bebop.ManagedVector managedVec) 
        {

            Type xrayManagedVecType = typeof(XrayManagedVector<>);
            Type constructedVecType = xrayManagedVecType.MakeGenericType(managedVec.Data.GetType());
            return Activator.CreateInstance(constructedVecType, managedVec.Data, managedVec.Length,
                                            managedVec.DataStartIndex, managedVec.Type);                      
        }

        /// <summary>
        /// Works like CreateXrayManagedVector, but passes the code word length instead of a start
        /// index and type.
        /// </summary>
        private static object CreateXRayManagedBitVector(Bebop.ManagedBitVector bitVec)
        {
            Type xrayManagedVecType = typeof(XrayManagedBitVector<>);
            Type constructedVecType = xrayManagedVecType.MakeGenericType(bitVec.Data.GetType());
            return Activator.CreateInstance(constructedVecType, bitVec.Data, bitVec.Length,
                                            bitVec.CodeWordLength);

        }

        /// <summary>
        /// For 2D vectors the constructor arguments are data, length, columns, start index, rows
        /// and type. They must keep this order to match the generic constructor.
        /// </summary>
        private static object CreateXrayManaged2DVector(Bebop.Managed2DVector twoDVec)
        {
            Type xrayManagedVecType = typeof(XrayManaged2DVector<>);
            Type constructedVecType = xrayManagedVecType.MakeGenericType(twoDVec.Data.GetType());
            return Activator.CreateInstance(constructedVecType, twoDVec.Data, twoDVec.Length,
                                            twoDVec.Cols, twoDVec.DataStartIndex,
                                            twoDVec.Rows, twoDVec.Type);

        }


        private static void CompareTypes(Hashtable clientTable, Hashtable  serverTable)
        {
            if ((clientTable != null) && (serverTable != null))
            {
                foreach (object key in clientTable.Keys)
                {
                    if ((clientTable[key] != null) && serverTable.ContainsKey(key))
                    {
                        if (serverTable[key] != null)
                        {
                            Type left = serverTable[key].GetType();
                            Type right = clientTable[key].GetType();
                            if (left != right)
                            {
                            }
                        }
                    }
                }
            }
        }
    }
}
