// Stand-in for the Boo and UnityScript runtimes (Boo.Lang.Runtime, UnityScript.Lang) that Unity ships.
// Not those libraries: only the members the game's scripts call.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		// Boo's + on an object and a string: both joined as text.
		public static string op_Addition(object lhs, object rhs)
		{
			return string.Concat(lhs, rhs);
		}
	}
}

namespace UnityScript.Lang
{
	public static class UnityBuiltins
	{
		// The whole part.
		public static int parseInt(float value)
		{
			return (int) value;
		}
	}
}
