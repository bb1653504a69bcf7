/*
 * Adapts the MessagePack library to the caching serializer interface, turning cached values into
 * bytes and back through MessagePack's static serializer.
 */
namespace BelteLin.Caching.Codec.MessagePack;
using BelteLin.Caching.Abstractions;

public class DefaultMessagePackSerializer : ICachingSerializer
{
    /// <summary>
    /// Construction replaces MessagePack's process-wide default options, so any later MessagePack
    /// call that omits options, including the three methods below, uses the contractless resolver.
    /// </summary>
    public DefaultMessagePackSerializer()
    {
        // default with contractless standard resolver
        global::MessagePack.MessagePackSerializer.DefaultOptions =
            new global::MessagePack.MessagePackSerializerOptions(global::MessagePack.Resolvers.ContractlessStandardResolver.Instance);
    }

    public T Deserialize<T>(byte[] bytes)
    {
        return global::MessagePack.MessagePackSerializer.Deserialize<T>(bytes);
    }

    public object Deserialize(byte[] bytes, Type type)
    {
        return global::MessagePack.MessagePackSerializer.Deserialize(type, bytes);
    }

    public byte[] Serialize<T>(T? value)
    {
        return global::MessagePack.MessagePackSerializer.Serialize(value);
    }
}
