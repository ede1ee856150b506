/*
 * Tests reading a seller profile from the marketplace's JSON into OlxUser.
 */
using Newtonsoft.Json;
using Xunit;

namespace Obsalin;

/// <summary>
/// Deserializes a hand-written profile with Json.NET and checks that every field reached the nested
/// data, images and showroom_address objects. A second, minimal profile checks what happens to a
/// missing array.
/// </summary>
public class OlxUserTests
{
    [Fact]
    public void ProfileJsonFillsTheObjectTree()
    {
        const string json = @"{""data"": {
            ""name"": ""Toko Maju"", ""phone"": ""0812345"", ""has_phone"": true, ""is_business"": true,
            ""images"": [
                {""id"": 3000000000, ""url"": ""https://img.example/1.jpg""},
                {""id"": 7, ""url"": ""https://img.example/2.jpg""}],
            ""showroom_address"": {""Pincode"": ""01234"", ""city"": ""Bandung""}}}";

        var data = JsonConvert.DeserializeObject<OlxUser>(json).data;

        Assert.Equal("Toko Maju", data.name);
        Assert.Equal("0812345", data.phone);
        Assert.True(data.has_phone);
        Assert.True(data.is_business);
        Assert.Equal(2, data.images.Length);
        // 3000000000 is larger than the int range, so this passes only if the image id is read as
        // a 64-bit value.
        Assert.Equal(3000000000L, data.images[0].id);
        Assert.Equal("https://img.example/1.jpg", data.images[0].url);
        Assert.Equal("https://img.example/2.jpg", data.images[1].url);
        Assert.Equal("01234", data.showroom_address.Pincode);
        Assert.Equal("Bandung", data.showroom_address.city);

        // Only name is present here, so images stays null, which is why Program checks it before
        // looping.
        var bare = JsonConvert.DeserializeObject<OlxUser>(@"{""data"": {""name"": ""A""}}").data;
        Assert.Null(bare.images);
    }
}
