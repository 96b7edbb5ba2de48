/*
 * Checks that JsonHelper reports failures through Item2 instead of throwing, for both
 * serialization and deserialization, using a Machine whose Next property can point back to itself.
 */
using Xunit;

namespace MeldeLin.Tests
{
    public class JsonHelperTests
    {
        public class Machine
        {
            public string Name { get; set; }
            public int Port { get; set; }
            public bool Connected { get; set; }
            public Machine Next { get; set; }
        }

        [Fact]
        public void ObjectBecomesJson()
        {
            var result = JsonHelper.GetJsonStringFromObject(new Machine { Name = "Cutter", Port = 80, Connected = true });

            // Properties come out in declaration order, and an unset Next is written as null
            // rather than left out.
            Assert.Equal("{\"Name\":\"Cutter\",\"Port\":80,\"Connected\":true,\"Next\":null}", result.Item1);
            Assert.Null(result.Item2);
        }

        [Fact]
        public void ObjectThatRefersToItselfHandsBackTheError()
        {
            var machine = new Machine();
            // The object now refers to itself, so serializing it fails, and the failed call yields
            // an empty string rather than null.
            machine.Next = machine;

            var result = JsonHelper.GetJsonStringFromObject(machine);

            Assert.Equal("", result.Item1);
            Assert.IsType<Newtonsoft.Json.JsonSerializationException>(result.Item2);
        }

        [Fact]
        public void JsonBecomesTypedObject()
        {
            var result = JsonHelper.GetObjectFromJsonString<Machine>("{\"Name\":\"Cutter\",\"Port\":80,\"Connected\":true}");

            Assert.Null(result.Item2);
            Assert.Equal("Cutter", result.Item1.Name);
            Assert.Equal(80, result.Item1.Port);
            Assert.True(result.Item1.Connected);
        }

        [Fact]
        public void MalformedJsonHandsBackTheError()
        {
            var result = JsonHelper.GetObjectFromJsonString<Machine>("{\"Name\":");

            Assert.Null(result.Item1);
            // Only the Json.NET base JsonException is pinned here, not the exact subtype raised
            // for truncated input.
            Assert.IsAssignableFrom<Newtonsoft.Json.JsonException>(result.Item2);
        }
    }
}
