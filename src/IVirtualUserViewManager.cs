/*
 * User-view interface: events for create, rename, delete and select, plus Raise methods that take
 * the matching name. Delete carries plain EventArgs with no name.
 */
using System;

namespace Agilent.SA.InstInterfaces
{
    public interface IVirtualUserViewManager
    {
        event EventHandler<UserViewEventArgs> UserViewCreate;
        event EventHandler<UserViewEventArgs> UserViewRename;
        event EventHandler<EventArgs> UserViewDelete;
        event EventHandler<UserViewEventArgs> ViewSelect;

        void RaiseCreate(string name);
        void RaiseRename(string newName);
        void RaiseDelete();
        void RaiseSelect(string name);
    }
}
