/*
 * xUnit tests check that an object built from a source record copies its name, behaviour, type,
 * IDs and clip, and starts with fixed display defaults. They also check that a custom atlas
 * element and rect can be set without changing the initial element. Finally they check which
 * private fields carry the read-only and reloadable inspector attributes.
 */
using System.Linq;
using System.Reflection;

using UnityEngine;
using Xunit;

using GalsaNor.Attributes;
using GalsaNor.Core;
using GalsaNor.Data;

namespace GalsaNor.Tests
{
    public class QUARONEXObjectDataTests
    {
        /// <summary>
        /// This clip is shared by every test so that Assert.Same can check that the object holds
        /// this exact instance.
        /// </summary>
        private static readonly QUARONEXBaseClip s_Clip = new QUARONEXBaseClip();

        private static Objects.QUARONEXObjectData Create(uint _ID)
        {
            // Each test gets a Group record with atlas element 5 and a new manager.
            return new Objects.QUARONEXObjectData("Wing", ObjectBehaviourType.Animated, s_Clip, new QUARONEXBaseObjectsManager(), new QUARONEXObjectData(_ID, QUARONEXObjectType.Group, 5));
        }

        [Fact]
        public void CreatesObjectFromSourceRecordWithDefaultDisplay()
        {
            // 3000000000 is above int.MaxValue, so this checks that the unsigned ID comes through
            // unchanged.
            var data = Create(3000000000);

            Assert.Equal(("Wing", ObjectBehaviourType.Animated, QUARONEXObjectType.Group, 5u, 3000000000u), (data.name, data.behaviourType, data.type, data.atlasElementID, data.objectID));
            Assert.Same(s_Clip, data.clip);
            Assert.Equal((true, new Vector2(0, 0), null, false, Vector2.one, Objects.QUARONEXObjectData.invalidRect, -1), (data.visible, data.offset, data.customMaterial, data.useCustomAtlasTextureRect, data.meshSizeMultiplier, data.atlasTextureRect, data.atlasCustomElementID));
        }

        [Fact]
        public void OverridesAtlasElementAndRectKeepingInitialElement()
        {
            var data = Create(1);
            data.atlasCustomElementID = 9;
            data.atlasTextureRect = new Rect(0, 32, 64, 16);

            // The expected atlasElementID is still 5, the record's value, after the custom element
            // is set to 9.
            Assert.Equal((9, new Rect(0, 32, 64, 16), 5u), (data.atlasCustomElementID, data.atlasTextureRect, data.atlasElementID));
        }

        [Fact]
        public void FieldsCarryInspectorMetadata()
        {
            var fields = typeof(Objects.QUARONEXObjectData).GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
            var reloadable = fields.Where(_Field => _Field.IsDefined(typeof(QUARONEXReloadableAttribute)));

            // Single throws if the field is missing or appears twice, and a missing attribute
            // gives null, so either case fails the test.
            Assert.True(fields.Single(_Field => _Field.Name == "m_ObjectType").GetCustomAttribute<QUARONEXReadOnlyAttribute>().readOnly);
            // Assert.Equal compares the two sequences in order, so these names must match the
            // order in which reflection returns the fields.
            Assert.Equal(new[] { "m_IsVisible", "m_Offset", "m_Material", "m_UseCustomAtlasTextureRect", "m_MeshSizeMultiplier", "m_AtlasTextureRect" }, reloadable.Select(_Field => _Field.Name));
            Assert.All(reloadable, _Field => Assert.Equal("m_Data.m_Clip", _Field.GetCustomAttribute<QUARONEXReloadableAttribute>().clipPath));
        }
    }
}
