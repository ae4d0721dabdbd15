/*
 * Checks the game assembly through reflection: its entry point must run the game and leave a
 * Discord presence set, and its module initializer must register serializers and list the assembly
 * as an engine assembly.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using DiscordRPC;
using Stride.Core.DataSerializers;
using Stride.Core.Reflection;
using Stride.Core.Serialization;
using Xunit;

namespace SCP_TLH.Tests
{
    public class LauncherTests
    {
        static readonly Assembly GameAssembly = typeof(SCP_TLHSerializerFactory).Assembly;

        [Fact]
        public void MainRunsTheGameAndSetsThePresence()
        {
            // Game.Run reads standard input to its end, so an empty reader lets Main return at
            // once.
            Console.SetIn(new StringReader(""));
            var app = GameAssembly.GetType("SCP_TLH.SCP_TLHApp");
            app.GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { Array.Empty<string>() });

            var client = (DiscordRpcClient)app.GetField("RPCClient").GetValue(null);
            Assert.True(client.IsInitialized);
            Assert.StartsWith("Playing ", client.CurrentPresence.Details);
        }

        [Fact]
        public void LoadingTheAssemblyRegistersItsSerializers()
        {
            // Runs the module's constructor so the registrations below exist before they are
            // checked.
            RuntimeHelpers.RunModuleConstructor(GameAssembly.ManifestModule.ModuleHandle);

            var serializers = DataSerializerFactory.GetAssemblySerializers(GameAssembly);
            // Profile names are sorted so the check ignores registration order.
            Assert.Equal(new[] { "Clone", "Content", "Default", "Hash" }, serializers.Profiles.Keys.OrderBy(k => k));
            Assert.Contains(typeof(Stride.Engine.Game).Module, serializers.Modules);
            Assert.Contains(GameAssembly, AssemblyRegistry.Find(AssemblyCommonCategories.Engine));
        }
    }
}
