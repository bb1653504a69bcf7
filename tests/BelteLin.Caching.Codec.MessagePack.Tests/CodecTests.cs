/*
 * Registers the MessagePack codec on a caching builder, then checks that the serializer resolved
 * from the container is the same instance each time, is a DefaultMessagePackSerializer, and turns
 * a record into bytes and back through both Deserialize overloads.
 */
using BelteLin.Caching.Abstractions;
using Microsoft.Extensions.DependencyInjection;

namespace BelteLin.Caching.Codec.MessagePack.Tests;

/// <summary>
/// Minimal ICachingBuilder, so UseMessagePackCodec can be called and its Services chained.
/// </summary>
public record Builder(IServiceCollection Services) : ICachingBuilder;

/// <summary>
/// Record value equality lets the round-tripped copy compare equal to the original.
/// </summary>
public record Item(int Id, string Name);

[TestClass]
public class CodecTests
{
    [TestMethod]
    public void RegisteredCodecRoundTripsPlainObject()
    {
        var provider = new Builder(new ServiceCollection()).UseMessagePackCodec().Services.BuildServiceProvider();
        var serializer = provider.GetRequiredService<ICachingSerializer>();
        Assert.AreSame(serializer, provider.GetService<ICachingSerializer>());
        Assert.IsInstanceOfType<DefaultMessagePackSerializer>(serializer);
        var item = new Item(7, "seven");
        var bytes = serializer.Serialize(item);
        Assert.AreEqual(item, serializer.Deserialize<Item>(bytes));
        // The Type overload returns object; AreEqual still passes through the record's Equals.
        Assert.AreEqual(item, serializer.Deserialize(bytes, typeof(Item)));
    }
}
