// A plain stand-in for Unity's UnityEngine, which these machines lack: only the members that
// GalsaNor uses, with no engine behaviour.
using System;

namespace UnityEngine
{
    public class SerializeField : Attribute
    {
    }

    public class HideInInspector : Attribute
    {
    }

    public abstract class PropertyAttribute : Attribute
    {
    }

    public class SpaceAttribute : PropertyAttribute
    {
        public SpaceAttribute(float _Height)
        {
        }
    }

    public class MonoBehaviour
    {
    }

    public class Material
    {
    }

    public readonly record struct Rect(float x, float y, float width, float height);

    public readonly record struct Vector3(float x, float y, float z)
    {
        public static readonly Vector3 zero = new Vector3(0, 0, 0);
    }

    public readonly record struct Vector2(float x, float y)
    {
        public static readonly Vector2 one = new Vector2(1, 1);

        public static implicit operator Vector2(Vector3 _Vector)
        {
            return new Vector2(_Vector.x, _Vector.y);
        }
    }
}
