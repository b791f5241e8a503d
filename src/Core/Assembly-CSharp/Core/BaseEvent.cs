/*
 * Empty abstract base for event types published through EventPublisher.
 */
namespace Selvovan.Standoff.Core;

public abstract class BaseEvent
{
}
