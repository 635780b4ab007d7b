namespace Welnevel.Ags.Model.Example
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Welnevel.Ags.Model.DTOs;

    /// <summary>
    /// Reads one JSON answer of the server from standard input into the DTO that KIND names,
    /// and prints it back indented.
    /// </summary>
    public static class Program
    {
        private static readonly Dictionary<string, Type> Kinds = new Dictionary<string, Type>
        {
            { "catalog", typeof(CatalogDescDTO) },
            { "service", typeof(ServiceDescDTO) },
            { "legend", typeof(LegendDescDTO) },
            { "token", typeof(TokenResponseDTO) },
            { "result", typeof(ResponseResultDTO) },
            { "replica", typeof(ReplicaInfoDTO) },
        };

        /// <summary>
        /// Entry point: example KIND &lt; answer.json
        /// </summary>
        public static int Main(string[] args)
        {
            Type type;
            if (args.Length != 1 || !Kinds.TryGetValue(args[0], out type))
            {
                Console.Error.WriteLine("usage: example KIND < answer.json, KIND one of: " + string.Join(", ", Kinds.Keys));
                return 1;
            }

            try
            {
                var dto = JsonConvert.DeserializeObject(Console.In.ReadToEnd(), type);
                Console.WriteLine(JsonConvert.SerializeObject(dto, Formatting.Indented));
                return 0;
            }
            catch (JsonException e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }
    }
}
