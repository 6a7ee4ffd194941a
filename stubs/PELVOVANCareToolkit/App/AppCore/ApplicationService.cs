// Stand-in for PELVOVANCareToolkit's ApplicationService, which can't be had here: a registry of
// service instances by type, filled by the host.
using System;
using System.Collections.Generic;

namespace PELVOVANCareToolkit.App.AppCore
{
    public static class ApplicationService
    {
        private static readonly Dictionary<Type, object> Instances = new Dictionary<Type, object>();

        public static void RegisterInstanceOf<T>(T instance)
        {
            Instances[typeof(T)] = instance;
        }

        public static T GetInstanceOf<T>()
        {
            return (T)Instances[typeof(T)];
        }
    }
}
