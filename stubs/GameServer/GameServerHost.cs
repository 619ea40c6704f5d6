// Stand-in for the game's server side (the district game server and its socket): the game is not
// given a real server, so this one runs in the same process. The client side (IxdeZo.ServerManager)
// reaches it only through GameServerHost.Connect(address) and the connection's Send/Receive of JSON
// text messages {"event": name, "data": {...}}; replies and pushes wait in the connection until the
// client reads them (on its next frame), as they would on a socket.
using System.Collections.Generic;
using UnityEngine;

namespace GameServer
{
    public static class GameServerHost
    {
        /// <summary>Address scheme of the districts this host serves ("gameserver://&lt;district id&gt;").</summary>
        public const string Scheme = "gameserver://";

        static GameWorld world;

        /// <summary>
        /// The server's state: accounts, heroes, saves and settings, kept in memory and in
        /// GameServer.json under persistentDataPath (reloaded when that folder changes).
        /// </summary>
        public static GameWorld World
        {
            get
            {
                string path = System.IO.Path.Combine(Application.persistentDataPath, "GameServer.json");
                if (world == null || world.FilePath != path)
                {
                    world = new GameWorld(path);
                }
                return world;
            }
        }

        /// <summary>Opens a connection to the district at that address; null if no such district.</summary>
        public static ServerConnection Connect(string address)
        {
            if (string.IsNullOrEmpty(address) || !address.StartsWith(Scheme))
            {
                Debug.LogError("GameServer: no server at " + address);
                return null;
            }
            return World.Open(address.Substring(Scheme.Length));
        }

        /// <summary>Cuts every open connection, as a network loss or a server restart would.</summary>
        public static void DropConnections()
        {
            World.CloseAll();
        }
    }

    /// <summary>One client's socket to the server.</summary>
    public class ServerConnection
    {
        readonly GameWorld world;
        readonly Queue<string> toClient = new Queue<string>();

        internal readonly GameWorld.Session Session;

        internal ServerConnection(GameWorld world, string districtId)
        {
            this.world = world;
            Session = new GameWorld.Session(this, districtId);
            IsOpen = true;
        }

        public bool IsOpen { get; private set; }

        /// <summary>A message from the client; the server handles it at once and queues its answer.</summary>
        public void Send(string message)
        {
            if (IsOpen)
            {
                world.Handle(Session, message);
            }
        }

        /// <summary>The next reply or push for the client, if any.</summary>
        public bool Receive(out string message)
        {
            message = null;
            if (!IsOpen || toClient.Count == 0)
            {
                return false;
            }
            message = toClient.Dequeue();
            return true;
        }

        public void Close()
        {
            if (IsOpen)
            {
                IsOpen = false;
                toClient.Clear();
                world.OnClosed(Session);
            }
        }

        internal void Deliver(string message)
        {
            if (IsOpen)
            {
                toClient.Enqueue(message);
            }
        }
    }
}
