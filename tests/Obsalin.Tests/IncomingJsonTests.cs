/*
 * Feeds hand-written JSON through DataContractJsonSerializer to check that the address and image
 * types pick up each key under its exact member name. It also checks that absent keys are left
 * null and that values keep the types they are stored in.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using Xunit;

namespace Obsalin.Tests
{
    public class IncomingJsonTests
    {
        private static T Read<T>(string json)
        {
            using MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(json));
            // Builds a serializer for the requested type and reads the UTF-8 bytes of the string.
            return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
        }

        [Fact]
        public void ShowroomAddressFieldsLandUnderTheirOwnNames()
        {
            // No addressLine2 key is given, and latitude carries a non-numeric tail.
            RealitySkShowroomAddress address = Read<RealitySkShowroomAddress>(
                "{\"Pincode\":\"560001\",\"addressLine1\":\"12 MG Road\",\"locality\":\"Ashok Nagar\","
                + "\"city\":\"Bengaluru\",\"state\":\"Karnataka\",\"latitude\":\"12.97x\",\"longitude\":\"77.59\"}");

            Assert.Equal("560001", address.Pincode);
            Assert.Equal("12 MG Road", address.addressLine1);
            // A missing key leaves the string member at its null default.
            Assert.Null(address.addressLine2);
            Assert.Equal("Ashok Nagar", address.locality);
            Assert.Equal("Bengaluru", address.city);
            Assert.Equal("Karnataka", address.state);
            // "12.97x" comes back unchanged, so latitude is read as text with no number check.
            Assert.Equal("12.97x", address.latitude);
            Assert.Equal("77.59", address.longitude);
        }

        [Fact]
        public void UserImagesArrayFillsEveryPicture()
        {
            // The first id, 5000000000, is beyond the int range, and the second image has no url.
            List<RealitySkUserImages> images = Read<List<RealitySkUserImages>>(
                "[{\"id\":5000000000,\"height\":640,\"url\":\"https://img.example/a.jpg\",\"external_id\":\"ext-1\"},"
                + "{\"id\":7,\"height\":320,\"external_id\":\"ext-2\"}]");

            Assert.Equal(2, images.Count);
            // Passing means id holds 64-bit values.
            Assert.Equal(5000000000L, images[0].id);
            Assert.Equal(640, images[0].height);
            Assert.Equal("https://img.example/a.jpg", images[0].url);
            Assert.Equal("ext-1", images[0].external_id);
            Assert.Equal(7L, images[1].id);
            Assert.Null(images[1].url);
            Assert.Equal("ext-2", images[1].external_id);
        }
    }
}
