/*
 * Declares two enumerations whose members take default values counting up from zero.
 */
namespace CalvaRio.SSDemo
{
	public enum PAGE
	{
		Startup,
		GameBoard
	}

	public enum DEST
	{
		LEFT,
		RIGHT
	}
}
