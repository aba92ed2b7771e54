/*
 * An empty MonoBehaviour; each object keeps a reference to one clip instance.
 */
using UnityEngine;

namespace GalsaNor.Core
{
    public class QUARONEXBaseClip : MonoBehaviour
    {
    }
}
