// Stand-in for the Unity engine's MonoBehaviour: the base class of components. Unity does not run here.
namespace UnityEngine;

public class MonoBehaviour
{
}
