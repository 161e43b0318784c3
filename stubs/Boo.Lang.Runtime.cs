// Stand-in for the Boo runtime, not the real one: only what the scripts call.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		// Boo's "+" with a string operand: both joined as text.
		public static string op_Addition(object lhs, string rhs)
		{
			return lhs + rhs;
		}
	}
}
