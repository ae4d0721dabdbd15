/*
 * Registers this assembly's serializers with Stride's data serialization system when the module
 * loads, links the engine and game serializer modules as dependencies, creates empty serializer
 * tables for four profiles, and then records the assembly under the engine category.
 */
using System.Reflection;
using Stride.Core;
using Stride.Core.Reflection;
using Stride.Core.Serialization;
using Stride.Core.Serialization.Serializers;

#pragma warning disable 1591

namespace Stride.Core.DataSerializers
{
    public static class SCP_TLH_WindowsSerializerFactory
    {
        /// <summary>
        /// Initializes this instance.
        /// </summary>
        [ModuleInitializer(-1000)]
        internal static void Initialize()
        {
            // Initialize serializerFactory
            var assemblySerializers = new AssemblySerializers(typeof(SCP_TLH_WindowsSerializerFactory).GetTypeInfo().Assembly);
            // Register Serializers dependencies
            assemblySerializers.Modules.Add(typeof(Stride_EngineSerializerFactory).GetTypeInfo().Module);
            // Adding these modules as dependencies means their serializers are registered along
            // with this assembly's.
            assemblySerializers.Modules.Add(typeof(SCP_TLHSerializerFactory).GetTypeInfo().Module);

            // Initialize profiles
            assemblySerializers.Profiles["Default"] = new AssemblySerializersPerProfile();
            // Each profile name gets its own empty table, and because profiles are keyed by
            // string, repeating a name would replace the earlier entry.
            assemblySerializers.Profiles["Hash"] = new AssemblySerializersPerProfile();
            assemblySerializers.Profiles["Content"] = new AssemblySerializersPerProfile();
            assemblySerializers.Profiles["Clone"] = new AssemblySerializersPerProfile();

            // Register assembly with its dependencies
            DataSerializerFactory.RegisterSerializationAssembly(assemblySerializers);

            // Register assembly in AssemblyRegistry
            AssemblyRegistry.Register(typeof(SCP_TLH_WindowsSerializerFactory).GetTypeInfo().Assembly, AssemblyCommonCategories.Engine);
        }
    }
}
