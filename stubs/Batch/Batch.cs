// Stands in for the Batch push SDK (Com.Batch.Android, the Com.Batch.Android binding), whose Android
// library no registry here serves: a push service that records and prints the API key it is
// started with and the user identifier it is given, and sends nothing.
using System;

namespace Com.Batch.Android
{
    public static class Batch
    {
        /// <summary>The API key of the last SetConfig (stand-in record).</summary>
        public static string ApiKey { get; private set; }

        public static void SetConfig(Config config)
        {
            ApiKey = config.ApiKey;
            Console.WriteLine("[batch] push service started with the API key " + config.ApiKey);
        }

        public static class User
        {
            /// <summary>The identifier of the last saved edit (stand-in record).</summary>
            public static string Identifier { get; internal set; }

            public static BatchUserDataEditor Editor => new BatchUserDataEditor();
        }
    }

    public class Config
    {
        public Config(string apiKey)
        {
            ApiKey = apiKey;
        }

        public string ApiKey { get; }
    }

    public class BatchUserDataEditor
    {
        string _Identifier;

        public BatchUserDataEditor SetIdentifier(string identifier)
        {
            _Identifier = identifier;
            return this;
        }

        public void Save()
        {
            Batch.User.Identifier = _Identifier;
            Console.WriteLine("[batch] user identifier " + _Identifier);
        }
    }
}
