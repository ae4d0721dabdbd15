// A plain stand-in for the Stride engine's Game, which NuGet does not serve here.
using System;

namespace Stride.Engine
{
    public class Game : IDisposable
    {
        /// <summary>
        /// Stands for the game loop: returns when standard input ends, as the real one returns when its window closes.
        /// </summary>
        public void Run()
        {
            Console.WriteLine("The game is running; end standard input (Ctrl+D) to close it.");
            Console.In.ReadToEnd();
        }

        public void Dispose()
        {
        }
    }
}
