// A plain stand-in for the Stride engine's serializer factory; the game takes only its Module.
namespace Stride.Core.DataSerializers
{
    public static class Stride_EngineSerializerFactory
    {
    }
}
