/*
 * Config row of the attributes that one first attribute of a vocation influences.
 */
using ShineEngine;

public class AttributeInfluenceConfig:IntTableConfig<AttributeInfluenceConfig>
{
	public int vocation;
	public int firstID;
	public DIntData[] influence;
}
