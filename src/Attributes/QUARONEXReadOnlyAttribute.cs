/*
 * Inspector attribute holding a readOnly flag, which the tests read from the m_ObjectType field.
 */
using UnityEngine;

namespace GalsaNor.Attributes
{
    public class QUARONEXReadOnlyAttribute : PropertyAttribute
    {
        public readonly bool readOnly;

        public QUARONEXReadOnlyAttribute(bool _ReadOnly)
        {
            readOnly = _ReadOnly;
        }
    }
}
