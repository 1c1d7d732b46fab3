/*
 * Declares the three version parts cMajor, cMinor and cBuild, in that order.
 */
namespace CheckUpdate
{
	public enum ednVerion
	{
		cMajor,
		cMinor,
		cBuild
	}
}
