namespace Agilent.SA.InstInterfaces
{
    using System;

    /// <summary> Event arguments carrying the name of a user view. </summary>
    public class UserViewEventArgs : EventArgs
    {
        /// <summary> Gets or sets the name of the user view. </summary>
        public string Name { get; set; }

        /// <summary> Constructor. </summary>
        /// <param name="name"> Name of the user view. </param>
        public UserViewEventArgs( string name )
        {
            // The name is stored as given; null is not rejected.
            Name = name;
        }
    }
}
