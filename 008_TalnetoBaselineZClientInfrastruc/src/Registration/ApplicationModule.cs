/*
 * Module registration contracts where each application module exposes a descriptor, and a catalog
 * lists descriptors, finds them by id, answers enabled and visible checks, and signals changes
 * through an observable.
 */
using System;
using System.Collections.Generic;
using System.Reactive;

namespace Talneto.BaselineZ.Client.Infrastructure.Registration
{
    public enum ModuleAvailability
    {
        Hidden,
        Disabled
    }

    public interface IApplicationModule : IModule
    {
        ModuleDescriptor Descriptor { get; }
    }

    public interface IModuleCatalog
    {
        IReadOnlyList<ModuleDescriptor> All { get; }
        ModuleDescriptor Find(string moduleId);
        bool IsEnabled(string moduleId);
        bool IsVisible(string moduleId);
        IObservable<Unit> Changed { get; }
    }
}
