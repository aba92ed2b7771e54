using UnityEngine;

namespace GalsaNor.Attributes
{
    /// <summary>
    /// Marks a field whose change reloads the clip found at clipPath, a field path resolved by name.
    /// </summary>
    public class QUARONEXReloadableAttribute : PropertyAttribute
    {
        public readonly string clipPath;

        public QUARONEXReloadableAttribute(string _ClipPath)
        {
            clipPath = _ClipPath;
        }
    }
}
