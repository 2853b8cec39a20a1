/*
 * Writes a COMMAND enum as protobuf field 1, encoded as a varint, but only when its integer is a
 * listed code or falls in one of two ranges.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using pxprotocol;

public sealed partial class ProjectxSerializer : TypeModel
{
    private static void Write(pxprotocol.COMMAND value, ProtoWriter writer)
    {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		int number = (int)value;
		bool known;
		switch (number)
		{
			case 4096:
			case 4097:
			case 4100:
			case 4352:
			case 4353:
			case 4354:
			case 8192:
			case 8193:
			case 12292:
			case 20480:
			case 20481:
			case 20485:
			case 24832:
				known = true;
				break;
			default:
				// Both bounds are inclusive, so 12656 passes and 12657 fails.
				known = (number >= 12544 && number <= 12656)
					|| (number >= 20736 && number <= 20848);
				break;
		}

		if (known)
		{
			ProtoWriter.WriteInt32(number, writer);
		}
		else
		{
			// The field header has already been written when this throws.
			ProtoWriter.ThrowEnumException(writer, value);
		}
	}
}
