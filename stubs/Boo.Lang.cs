// A stand-in for Boo.Lang, the UnityScript runtime library: the scripts name its namespace in a using and call nothing from it.
namespace Boo.Lang
{
	internal static class Placeholder
	{
	}
}
