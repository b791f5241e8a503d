/*
 * Publishes each argument as a TextEvent to a subscribed printer, then prints the bullet layer
 * with its switch on. Finally, it writes each argument's length as one byte and prints those
 * bytes.
 */
using System;
using Selvovan.NetCode.Serialization.Serializers;
using Selvovan.Standoff.Core;

Action<TextEvent> print = e => Console.WriteLine($"received: {e.Text}");
EventPublisher.Subscribe(print);
foreach (var arg in args)
{
    EventPublisher.Publish(new TextEvent { Text = arg });
}
// Arguments published after this line would not be printed.
EventPublisher.Unsubscribe(print);

Layers.UseBulletLayer = true;
Console.WriteLine($"bullet layer: {Layers.GetBulletOrDefaultLayerName()}, mask {Layers.GetBulletOrDefaultLayerMask()}");

var stream = new BinaryStream();
foreach (var arg in args)
{
    stream.WriteByte((byte)arg.Length);
}
Console.WriteLine($"bytes of the lengths: {string.Join(" ", stream.ToArray())}");

class TextEvent : BaseEvent
{
    public string Text;
}
