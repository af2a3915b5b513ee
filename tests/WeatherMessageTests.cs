using System.IO;
using ProtoBuf;
using Xunit;

namespace NetMQAndProtocolBuffer.PBProtocol.Tests
{
    public class WeatherMessageTests
    {
        /// <summary>
        /// Serializes with protobuf-net into a MemoryStream and returns the bytes, so tests can
        /// compare exact wire output; Read below turns such bytes back into a message.
        /// </summary>
        private static byte[] Write(WeatherMessage message)
        {
            using (MemoryStream memStream = new MemoryStream())
            {
                Serializer.Serialize(memStream, message);
                return memStream.ToArray();
            }
        }

        private static WeatherMessage Read(byte[] bytes)
        {
            return Serializer.Deserialize<WeatherMessage>(new MemoryStream(bytes));
        }

        [Fact]
        public void PublishedMessageComesBackWhole()
        {
            WeatherMessage sent = new WeatherMessage() { Command = WeatherMessage.CommandType.Weather, Content = "10003 -12 45" };
            sent.UserLocation.Add(new WeatherMessage.Loaction() { East = 121, North = -25 });
            sent.UserLocation.Add(new WeatherMessage.Loaction() { East = 0, North = 7 });

            // Round-trips through the wire format, so each assertion below checks that a field
            // survived encoding and decoding, not just the in-memory object.
            WeatherMessage received = Read(Write(sent));

            Assert.Equal(WeatherMessage.CommandType.Weather, received.Command);
            Assert.Equal("10003 -12 45", received.Content);
            // Both entries must come back in insertion order, with index 0 holding the first
            // location added.
            Assert.Equal(2, received.UserLocation.Count);
            Assert.Equal(121, received.UserLocation[0].East);
            Assert.Equal(-25, received.UserLocation[0].North);
            Assert.Equal(0, received.UserLocation[1].East);
            Assert.Equal(7, received.UserLocation[1].North);
        }

        [Fact]
        public void RequiredCommandIsWrittenAtDebugAndEmptyContentIsNot()
        {
            // The expected array is the whole output for a default message, so the test fails if
            // any extra field is written or Command is left out.
            Assert.Equal(new byte[] { 0x08, 0x00 }, Write(new WeatherMessage()));
        }

        [Fact]
        public void UnknownFieldSurvivesReadAndWrite()
        {
            // Command = Weather, then field 9 (a string "hi") that this contract does not know
            byte[] wire = { 0x08, 0x01, 0x4A, 0x02, 0x68, 0x69 };

            // Passes only if reading keeps the unrecognized field and writing emits it again after
            // Command, byte for byte.
            Assert.Equal(wire, Write(Read(wire)));
        }
    }
}
