/*
 * GCenter response id range, 8705 up to 8706, with no ids defined inside it.
 */
using ShineEngine;

public class GCenterResponseType
{
	public const int off=8705;
	
	public const int count=8706;

	public GCenterResponseType()
	{
	}
}
