/*
 * Registers the MessagePack serializer as the singleton caching serializer and returns the same
 * builder so registration calls can be chained.
 */
using BelteLin.Caching.Abstractions;
using Microsoft.Extensions.DependencyInjection;

namespace BelteLin.Caching.Codec.MessagePack;

public static class ServiceCollectionExtensions
{
    public static ICachingBuilder UseMessagePackCodec(this ICachingBuilder builder)
    {
        builder.Services.AddSingleton<ICachingSerializer, DefaultMessagePackSerializer>();

        return builder;
    }
}
