/*
 * An empty MonoBehaviour that is passed to each object when it is built.
 */
using UnityEngine;

namespace GalsaNor.Core
{
    public class QUARONEXBaseObjectsManager : MonoBehaviour
    {
    }
}
