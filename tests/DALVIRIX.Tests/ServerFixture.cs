using DALVIRIX.API;
using DalvirixServer;
using System;
using Xunit;

namespace DALVIRIX.Tests
{
    /// <summary>
    /// Starts the stand-in service once, in-process, on the port of the tests' App.config.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public const string Phone = "13800000000";
        public const string Password = "Passw0rd!";

        public ServerFixture()
        {
            Server = new StandInServer("http://127.0.0.1:5081/");
            Server.Identity.AddAccount(Phone, Password);
            Server.Start();
        }

        public StandInServer Server { get; }

        public void Dispose() => Server.Stop();
    }

    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }

    /// <summary>
    /// Each test signs in anew, so the static client that the *Api classes use has a valid token.
    /// </summary>
    [Collection("Server")]
    public abstract class ServerTestBase
    {
        protected ServerTestBase(ServerFixture fixture)
        {
            Fixture = fixture;
            Client = DalvirixRestClient.CreateInstance(ServerFixture.Phone, ServerFixture.Password);
        }

        protected ServerFixture Fixture { get; }

        protected DalvirixRestClient Client { get; }
    }
}
