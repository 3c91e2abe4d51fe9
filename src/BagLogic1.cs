/*
 * The one logic of the bag preview screen; it adds nothing to the base.
 */
using ShineEngine;

public class BagLogic1:GameUILogicBase
{
	public BagLogic1():base(1)
	{
	}
}
