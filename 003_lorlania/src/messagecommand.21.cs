public sealed partial class MessageCommand : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes the enum as protobuf field 1, a varint of its integer value.
    /// </summary>
    private static void Write(lorlania.ServiceEnum value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        int number = (int)value;
        // Only values 1 through 162 are written; any other value, zero included, goes to the enum
        // exception call after the header is already written.
        if (number >= 1 && number <= 162)
        {
            ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        else
        {
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
        }
    }
}
