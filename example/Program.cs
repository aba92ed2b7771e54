// Does the host's part: builds two objects from their source data records and prints them.
using System;

using UnityEngine;

using GalsaNor.Core;
using GalsaNor.Data;

// The same clip and manager instances are passed to both objects.
QUARONEXBaseClip clip = new QUARONEXBaseClip();
QUARONEXBaseObjectsManager manager = new QUARONEXBaseObjectsManager();

var body = new GalsaNor.Objects.QUARONEXObjectData("Body", ObjectBehaviourType.Animated, clip, manager, new QUARONEXObjectData(7, QUARONEXObjectType.Sprite, 2));
// 3000000000 is above int.MaxValue, so the record's object ID is unsigned; the tests compare it
// with 3000000000u.
var wing = new GalsaNor.Objects.QUARONEXObjectData("Wing", ObjectBehaviourType.Static, clip, manager, new QUARONEXObjectData(3000000000, QUARONEXObjectType.Group, 5));
// Sets a custom atlas element; the tests show that atlasElementID keeps the record's value.
wing.atlasCustomElementID = 9;
wing.atlasTextureRect = new Rect(0, 32, 64, 16);

foreach (var item in new[] { body, wing })
{
    // Only public properties are printed, because GetProperties does not list fields.
    foreach (var property in item.GetType().GetProperties())
    {
        Console.WriteLine(property.Name + ": " + property.GetValue(item));
    }
    Console.WriteLine();
}
