namespace Stride.Core.DataSerializers
{
    /// <summary>
    /// The serializer factory of the game's module (namespace SCP_TLH), which is this assembly.
    /// </summary>
    public static class SCP_TLHSerializerFactory
    {
    }
}
