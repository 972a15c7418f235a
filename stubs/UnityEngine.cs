// Stand-in for the Unity engine, which is not rebuilt here: DropItem.cs only names this namespace.
namespace UnityEngine
{
}
