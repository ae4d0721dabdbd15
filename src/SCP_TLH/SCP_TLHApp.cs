/*
 * Initializes a shared Discord rich-presence client, sets its status message, then runs the Stride
 * game until it exits.
 */
using DiscordRPC;
using SCP_TLH;
using Stride.Engine;

namespace SCP_TLH
{
    class SCP_TLHApp
    {
        static public DiscordRpcClient RPCClient;
        static void Main(string[] args)
        {
            RPCClient = new DiscordRpcClient("YOUR_DISCORD_APPLICATION_ID");
            RPCClient.Initialize();
            using (var game = new Game())
            {
                RPCClient.SetPresence(new RichPresence()
                {
                    Details = "Playing SCP : The Last Hope"
                });
                
                // Run returns only when the game closes, and the using block then disposes it.
                game.Run();
            }
        }
    }
}
