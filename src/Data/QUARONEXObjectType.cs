/*
 * The object kinds a source record carries, which are copied onto the object.
 */
namespace GalsaNor.Data
{
    public enum QUARONEXObjectType
    {
        Sprite,
        Group
    }
}
