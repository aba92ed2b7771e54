/*
 * Holds the serialized settings Unity keeps for one object: its name, numeric ids, behaviour and
 * object type, clip and manager references, and display options such as visibility, offset, custom
 * material, mesh size multiplier and an optional custom atlas texture rectangle. The constructor
 * copies the identity fields from a GalsaNor.Data record of the same name. After that, the custom
 * atlas element id and the atlas texture rect are the only fields with public setters; every other
 * field is read through a getter.
 */
using System;

using UnityEngine;

using GalsaNor.Attributes;
using GalsaNor.Core;
using GalsaNor.Data;

namespace GalsaNor.Objects
{
    [Serializable]
    public class QUARONEXObjectData
    {
        /// <summary>
        /// Width and height of -1 make a size no real rectangle has. This is the default for
        /// m_AtlasTextureRect, so comparing against it shows that no custom rect was ever assigned.
        /// </summary>
        public static readonly Rect invalidRect = new Rect(0.0f, 0.0f, -1, -1);

        [SerializeField]
        [HideInInspector]
        private string m_Name = string.Empty;
        [HideInInspector]
        [SerializeField]
        private int m_ID = -1;
        [SerializeField]
        [HideInInspector]
        private int m_AtlasCustomElementID = -1;
        [SerializeField]
        [HideInInspector]
        private int m_AtlasInitialElementID = -1;
        [HideInInspector]

        [SerializeField]
        private QUARONEXBaseClip m_Clip;
        [HideInInspector]
        [SerializeField]
        private QUARONEXBaseObjectsManager m_Manager;

        [QUARONEXReadOnly(true)]
        [SerializeField]
        private QUARONEXObjectType m_ObjectType;
        [SerializeField]
        private ObjectBehaviourType m_BehaviourType;

        [QUARONEXReloadable("m_Data.m_Clip")]
        [SerializeField]
        [QUARONEXReadOnly(false)]
        [Space(5)]
        private bool m_IsVisible = true;
        [QUARONEXReloadable("m_Data.m_Clip")]
        [SerializeField]
        [Space(5)]
        private Vector2 m_Offset = Vector3.zero;

        [SerializeField]
        [QUARONEXReloadable("m_Data.m_Clip")]
        [Space(5)]
        private Material m_Material = null;

        [QUARONEXReloadable("m_Data.m_Clip")]
        [SerializeField]
        private bool m_UseCustomAtlasTextureRect;
        [SerializeField]
        [QUARONEXReloadable("m_Data.m_Clip")]
        private Vector2 m_MeshSizeMultiplier = Vector2.one;
        [SerializeField]
        [QUARONEXReloadable("m_Data.m_Clip")]
        private Rect m_AtlasTextureRect = invalidRect;

        /// <summary>
        /// The id is stored signed but exposed unsigned, so the -1 default surfaces as
        /// uint.MaxValue rather than as a negative number.
        /// </summary>
        public uint objectID { get { return (uint)m_ID; } }
        public string name
        { 
            get 
            {
                return m_Name;
            }
        }

        public ObjectBehaviourType behaviourType 
        { 
            get 
            {
                return m_BehaviourType;
            }
        }

        public QUARONEXObjectType type
        {
            get
            {
                return m_ObjectType;
            }
        }

        public uint atlasElementID
        {
            get
            {
                // This is the same signed-to-unsigned cast as objectID, so an unset -1 reads as
                // 4294967295.
                return (uint)m_AtlasInitialElementID;
            }
        }

        /// <summary>
        /// Unlike atlasElementID, this stays signed and settable, so its -1 default is returned
        /// unchanged.
        /// </summary>
        public int atlasCustomElementID
        {
            get
            {
                return m_AtlasCustomElementID;
            }
            set
            {
                m_AtlasCustomElementID = value;
            }
        }

        public QUARONEXBaseClip clip
        {
            get
            {
                return m_Clip;
            }
        }

        public bool visible { get { return m_IsVisible; } }
        public Vector2 offset { get { return m_Offset; } }

        public Material customMaterial { get { return m_Material; } }
        public bool useCustomAtlasTextureRect { get { return m_UseCustomAtlasTextureRect; } }

        public Rect atlasTextureRect
        {
            get
            {
                return m_AtlasTextureRect;
            }
            set
            {
                m_AtlasTextureRect = value;
            }
        }

        public Vector2 meshSizeMultiplier { get { return m_MeshSizeMultiplier; } }

        /// <summary>
        /// _Data is the GalsaNor.Data type of the same name, so it is fully qualified. It must not
        /// be null, because it is dereferenced without a check.
        /// </summary>
        public QUARONEXObjectData(string _Name, ObjectBehaviourType _Type, QUARONEXBaseClip _Clip, QUARONEXBaseObjectsManager _Manager, GalsaNor.Data.QUARONEXObjectData _Data)
        {
            m_Name = _Name;
            m_BehaviourType = _Type;
            m_Clip = _Clip;
            m_Manager = _Manager;
            // The ids are narrowed to int for storage and widened back to uint by the getters.
            m_ID = (int)_Data.id;
            m_ObjectType = _Data.type;
            m_AtlasInitialElementID = (int)_Data.atlasElementID;
        }
    }
}
