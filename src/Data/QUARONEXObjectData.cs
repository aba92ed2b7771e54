/*
 * Holds one object's id, type and atlas element id, which are set once in the constructor and
 * afterwards exposed only through read-only properties.
 */
namespace GalsaNor.Data
{
    /// <summary>
    /// The source data record of one object of a clip.
    /// </summary>
    public class QUARONEXObjectData
    {
        private uint m_ID;
        private QUARONEXObjectType m_Type;
        private uint m_AtlasElementID;

        public uint id { get { return m_ID; } }
        public QUARONEXObjectType type { get { return m_Type; } }
        public uint atlasElementID { get { return m_AtlasElementID; } }

        /// <summary>
        /// Stores each argument as given without checks, so any id, including zero or one shared by
        /// another object, is accepted.
        /// </summary>
        public QUARONEXObjectData(uint _ID, QUARONEXObjectType _Type, uint _AtlasElementID)
        {
            m_ID = _ID;
            m_Type = _Type;
            m_AtlasElementID = _AtlasElementID;
        }
    }
}
