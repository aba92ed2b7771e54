/*
 * The two behaviour kinds an object is given when it is created.
 */
namespace GalsaNor.Core
{
    public enum ObjectBehaviourType
    {
        Static,
        Animated
    }
}
