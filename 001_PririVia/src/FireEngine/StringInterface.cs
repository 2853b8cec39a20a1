/// <summary>
/// An object that can be described as text: FireStringInterfaceParser builds one from a type name
/// and "name = value" lines.
/// </summary>
public class StringInterface
{
}
