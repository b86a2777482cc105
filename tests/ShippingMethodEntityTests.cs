/*
 * Checks how ShippingMethodEntity holds its lists as text and reads them back. Option text parses
 * into ShippingOptionEntity items, and an edit to a read item shows in the next text read. Null,
 * blank and "[]" text stay distinct, metadata round-trips, and malformed text throws as soon as it
 * is set.
 */
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.ShipmentService.Entities;
using System.Collections.Generic;
using System.Text.Json;
using Xunit;

namespace GALREVAN.ShipmentService.Tests
{
    public class ShippingMethodEntityTests
    {
        [Fact]
        public void StoredOptionsReadIntoListAndChangesShowInNextRead()
        {
            // The second option has a null Order and a null ImageUrl, so these fields must read
            // back as null rather than as defaults.
            var stored = "[{\"Id\":\"11111111-1111-1111-1111-111111111111\",\"Order\":1,\"IsActive\":true,\"Name\":\"Air\",\"Description\":\"Fast\",\"ImageUrl\":\"a.png\"},"
                + "{\"Id\":\"22222222-2222-2222-2222-222222222222\",\"Order\":null,\"IsActive\":false,\"Name\":\"Sea\",\"Description\":\"Slow\",\"ImageUrl\":null}]";
            var method = new ShippingMethodEntity { ShippingOptions = stored };

            var air = method.ShippingOptionsObj[0];
            var sea = method.ShippingOptionsObj[1];
            Assert.Equal("11111111-1111-1111-1111-111111111111", air.Id.ToString());
            Assert.Equal(((int?)1, true, "Air", "Fast", "a.png"), (air.Order, air.IsActive, air.Name, air.Description, air.ImageUrl));
            Assert.Equal((null, false, "Sea", "Slow", null), (sea.Order, sea.IsActive, sea.Name, sea.Description, sea.ImageUrl));
            // Reading the list leaves the text exactly as given, so serialization keeps this
            // property order and compact form.
            Assert.Equal(stored, method.ShippingOptions);

            // Changing an item already read, with no reassignment, still changes the text, so the
            // text is built from the same item objects.
            sea.IsActive = true;
            Assert.Contains("\"IsActive\":true,\"Name\":\"Sea\"", method.ShippingOptions);
        }

        [Fact]
        public void NullBlankAndEmptyOptionsStayDistinct()
        {
            var method = new ShippingMethodEntity();
            Assert.Null(method.ShippingOptions);

            // Whitespace-only text reads as a null list, not an empty one.
            method.ShippingOptions = "  ";
            Assert.Null(method.ShippingOptionsObj);

            // An empty list writes as "[]", and "[]" reads back as an empty list rather than null.
            method.ShippingOptionsObj = new List<ShippingOptionEntity>();
            Assert.Equal("[]", method.ShippingOptions);
            method.ShippingOptions = "[]";
            Assert.Empty(method.ShippingOptionsObj);
        }

        [Fact]
        public void MetadataValuesRoundTripAndMalformedTextThrows()
        {
            var method = new ShippingMethodEntity
            {
                MetadataContentObjs = new List<MetadataValue>
                {
                    new MetadataValue { Name = "carrier", Value = "DHL" },
                    new MetadataValue { Name = "zone", Value = "EU" },
                },
            };
            // A second entity built only from the first one's text must read the same names and
            // values in the same order.
            var back = new ShippingMethodEntity { MetadataContent = method.MetadataContent }.MetadataContentObjs;
            Assert.Equal(new[] { ("carrier", "DHL"), ("zone", "EU") }, back.ConvertAll(v => (v.Name, v.Value)));

            // Truncated JSON throws JsonException in the setter itself, before any list is read.
            Assert.Throws<JsonException>(() => method.MetadataContent = "[{\"Name\":");
        }
    }
}
