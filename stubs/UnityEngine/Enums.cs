// Stand-in for small UnityEngine enums (Unity 5.x) that the game names.
namespace UnityEngine
{
	public enum SendMessageOptions
	{
		RequireReceiver = 0,
		DontRequireReceiver = 1,
	}

	public enum PrimitiveType
	{
		Quad = 5,
	}
}
