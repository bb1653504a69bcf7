// Stands in for the BelteLin.Caching.Abstractions package.
using Microsoft.Extensions.DependencyInjection;

namespace BelteLin.Caching.Abstractions;

public interface ICachingSerializer
{
    T Deserialize<T>(byte[] bytes);
    object Deserialize(byte[] bytes, Type type);
    byte[] Serialize<T>(T? value);
}

public interface ICachingBuilder
{
    IServiceCollection Services { get; }
}
