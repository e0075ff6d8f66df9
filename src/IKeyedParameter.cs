using System;
using System.Collections;

using Keysight.SA.Data;

namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// A collection of parameters reached by index and by key, with separate lookups for keyed and
    /// exact-key matches.
    /// </summary>
    public interface IKeyedParameter : IEnumerable
    {
        /// <summary>
        ///	We wrap the interface to allow for search-by-array and convenience methods.
        ///	Indexer merely accesses the property. Not only did
        ///	they have to add this because you can't have a C# property indexer (this[])
        ///	with no property name; you'd have to write something like:
        ///	<code>
        ///	foo.Bars[3] = something;
        ///	</code>
        ///	instead, they give it the augemented treatment as above.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        IParameter this[int index] { get; set; }

        /// <summary>
        /// Number of parameters, which bounds the index.
        /// </summary>
        int Size { get; }

        /// <summary>
        /// Raised when a keyed array is added or removed, so observers can refresh.
        /// </summary>
        event EventHandler ArrayAdded;
        event EventHandler ArrayRemoved;

        void AddKeyedParameter(string key);
        void Remove(string key);

        /// <summary>
        /// The exact-key variants are separate from the keyed ones, so existence and lookup must
        /// use the matching form.
        /// </summary>
        void AddExactKeyedParameter(string key);
        void AddExactKeyedIParameter(string key, IParameter p);

        bool KeyedParameterExists(string key);
        bool ExactKeyedParameterExists(string exactKey);

        IParameter GetKeyedIParameter(string key);
        IParameter GetExactKeyedIParameter(string key);
    }

    /// <summary>
    /// Typed form; its indexer hides the untyped one and returns IParameter&lt;TVal&gt;.
    /// </summary>
    public interface IKeyedParameter<TVal> : IKeyedParameter
    {
        /// <summary>
        /// We wrap the interface to allow for search-by-array and convenience methods.
        /// Indexer merely accesses the property. Not only did
        /// they have to add this because you can't have a C# property indexer (this[])
        /// with no property name; you'd have to write something like:
        /// <code>
        /// foo.Bars[3] = something;
        /// </code>
        /// instead, they give it the augemented treatment as above.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        new IParameter<TVal> this[int index] { get; set; }

        /// <summary>
        /// Adds a typed parameter under an exact key.
        /// </summary>
        void AddExactKeyedParameter(string key, IParameter<TVal> p);

        IParameter<TVal> GetKeyedParameter(string key);
        IParameter<TVal> GetExactKeyedParameter(string key);
    }
}
