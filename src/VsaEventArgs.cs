namespace Agilent.SA.InstInterfaces
{
    using System;

    /// <summary> Generic event arguments carrying a single item. </summary>
    /// <typeparam name="T"> Type of the item. </typeparam>
    public class VsaEventArgs<T> : EventArgs
    {
        /// <summary> Constructor. </summary>
        /// <param name="item"> The item. </param>
        public VsaEventArgs( T item )
        {
            // The item is stored by reference for reference types, and null is allowed.
            Item = item;
        }

        /// <summary> Gets the item. </summary>
        public T Item { get; private set; }
    }
}
