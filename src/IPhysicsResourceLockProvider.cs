/*
 * Declares two ways to lock resources named by enum values. Independent locks are returned as
 * Guids and released by those Guids. A system lock set can be added to, checked, and released as a
 * whole or in part. Implementations are disposable.
 */
using System;
using System.Collections.Generic;

namespace Agilent.SA.InstInterfaces
{
    public interface IPhysicsResourceLockProvider : IDisposable
    {
        /// <summary>
        /// Each acquisition returns a Guid through out, and the release methods take that Guid
        /// rather than the enum.
        /// </summary>
        bool AcquireIndependentResources(List<Enum> resources, out Guid guid);
        bool AcquireIndependentResource(Enum resource, out Guid guid);

        bool ReleaseIndependentResources(List<Guid> resources);
        bool ReleaseIndependentResources(Guid resources);

        /// <summary>
        /// physicsIsIdle is optional and defaults to false here and in the related calls.
        /// </summary>
        bool AcquireSystemResourceLocks(List<Enum> resources, bool physicsIsIdle = false);
        bool ReleaseAllSystemResourceLocks();
        bool ReleaseFromSystemResourceLocks(List<Enum> resources, bool physicsIsIdle = false);

        Guid GetSystemResourceLockGuid( List<Enum> resources, bool physicsIsIdle = false );
    
        bool AreAllContainedInSystemResourceList(List<Enum> resource);
        bool AddToSystemResourceList(List<Enum> resources);
        bool RemoveFromSystemResourceList(List<Enum> resources);

        List<Enum> ToResourcesToAcquireEnumList(List<Enum> resources);

        bool ResourceLocksAcquiredByPhysics();
    }
}
