/*
 * Config row of a model: its parts, source, collision radius and default hit rect.
 */
using ShineEngine;

public class ModelConfig:IntTableConfig<ModelConfig>
{
	public int id;
	public DIntData[] showParts;
	public string source;
	/** resource id of source, set after read */
	public int sourceT;
	public float collideRadius;
	public float[] defaultHitRect;
	
	protected override void generateAfterReadConfig()
	{
		base.generateAfterReadConfig();
		sourceT=LoadControl.getResourceIDByName(source);
	}
}
