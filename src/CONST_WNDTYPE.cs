/*
 * Window type codes kept as int constants in an abstract holder.
 */
namespace PrimaryInterOp.OnlineHelp
{
	public abstract class CONST_WNDTYPE
	{
		public const int WNDTYPE_NONE = 0;
		public const int WNDTYPE_EMBEDDED = 1;
		public const int WNDTYPE_TRIPANE = 2;
	}
}
